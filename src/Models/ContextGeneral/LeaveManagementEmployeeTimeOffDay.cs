namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementEmployeeTimeOffDay
{
    public int Id { get; set; }
}
