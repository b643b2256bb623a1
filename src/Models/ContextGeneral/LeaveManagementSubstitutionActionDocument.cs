namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementSubstitutionActionDocument
{
    public int DocumentId { get; set; }

    public int SubstitutionActionId { get; set; }

    public virtual LeaveManagementSubstitutionAction SubstitutionAction { get; set; }
}
