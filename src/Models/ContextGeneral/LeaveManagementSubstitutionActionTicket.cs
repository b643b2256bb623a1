namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementSubstitutionActionTicket
{
    public int SubstitutionActionId { get; set; }

    public int TicketId { get; set; }

    public virtual LeaveManagementSubstitutionAction SubstitutionAction { get; set; }
}
