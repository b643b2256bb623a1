namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementEmergency
{
    public int Id { get; set; }

    public string Name { get; set; }

    public virtual ICollection<LeaveManagementSickLeave> LeaveManagementSickLeaves { get; set; } = new List<LeaveManagementSickLeave>();
}
