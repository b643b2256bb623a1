namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementSpecialLeaveType
{
    public int Id { get; set; }

    public string Name { get; set; }

    public virtual ICollection<LeaveManagementTimeOffAction> LeaveManagementTimeOffActions { get; set; } = new List<LeaveManagementTimeOffAction>();
}
