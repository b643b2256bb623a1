namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementTimeOffConfiguration
{
    public int Id { get; set; }
}
