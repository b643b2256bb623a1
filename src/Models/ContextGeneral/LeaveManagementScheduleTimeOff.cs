namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementScheduleTimeOff
{
    public int Id { get; set; }
}
