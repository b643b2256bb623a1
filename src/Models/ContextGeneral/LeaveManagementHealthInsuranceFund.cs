namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementHealthInsuranceFund
{
    public string Code { get; set; }

    public int Id { get; set; }

    public string Name { get; set; }

    public virtual ICollection<LeaveManagementSickLeave> LeaveManagementSickLeaves { get; set; } = new List<LeaveManagementSickLeave>();
}
