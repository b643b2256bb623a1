namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementTimeOffAction
{
    public int Id { get; set; }

    public string Observation { get; set; }

    public int? SpecialLeaveTypeId { get; set; }

    public virtual LeaveManagementSpecialLeaveType SpecialLeaveType { get; set; }

    public int? StatusId { get; set; }

    public virtual LeaveManagementTimeOffStatus Status { get; set; }

    public int TimeOffId { get; set; }

    public virtual LeaveManagementTimeOff TimeOff { get; set; }

    public int? TypeId { get; set; }

    public virtual LeaveManagementLeaveType Type { get; set; }
}
