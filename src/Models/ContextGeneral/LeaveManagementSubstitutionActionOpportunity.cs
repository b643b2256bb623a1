namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementSubstitutionActionOpportunity
{
    public int OpportunityId { get; set; }

    public int SubstitutionActionId { get; set; }

    public virtual LeaveManagementSubstitutionAction SubstitutionAction { get; set; }
}
