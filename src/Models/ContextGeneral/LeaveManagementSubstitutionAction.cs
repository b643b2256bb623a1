namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementSubstitutionAction
{
    public int Id { get; set; }

    public int? StatusId { get; set; }

    public virtual LeaveManagementSubstitutionStatus Status { get; set; }

    public int SubstitutionId { get; set; }

    public virtual LeaveManagementSubstitution Substitution { get; set; }

    public virtual ICollection<LeaveManagementSubstitutionActionDocument> LeaveManagementSubstitutionActionDocuments { get; set; } = new List<LeaveManagementSubstitutionActionDocument>();

    public virtual ICollection<LeaveManagementSubstitutionActionOpportunity> LeaveManagementSubstitutionActionOpportunities { get; set; } = new List<LeaveManagementSubstitutionActionOpportunity>();

    public virtual ICollection<LeaveManagementSubstitutionActionTicket> LeaveManagementSubstitutionActionTickets { get; set; } = new List<LeaveManagementSubstitutionActionTicket>();
}
