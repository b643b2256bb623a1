namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementSickLeaveMonthlyContribution
{
    public int Id { get; set; }

    public int SickLeaveId { get; set; }

    public virtual LeaveManagementSickLeave SickLeave { get; set; }
}
