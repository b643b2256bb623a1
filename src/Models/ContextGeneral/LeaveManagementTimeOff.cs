namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementTimeOff
{
    public string Description { get; set; }

    public int Id { get; set; }

    public virtual ICollection<LeaveManagementSickLeave> LeaveManagementSickLeaves { get; set; } = new List<LeaveManagementSickLeave>();

    public virtual ICollection<LeaveManagementSubstitution> LeaveManagementSubstitutions { get; set; } = new List<LeaveManagementSubstitution>();

    public virtual ICollection<LeaveManagementTimeOffAction> LeaveManagementTimeOffActions { get; set; } = new List<LeaveManagementTimeOffAction>();
}
