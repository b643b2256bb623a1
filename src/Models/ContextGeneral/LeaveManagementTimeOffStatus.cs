namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementTimeOffStatus
{
    public int Id { get; set; }

    public string Name { get; set; }

    public virtual ICollection<LeaveManagementTimeOffAction> LeaveManagementTimeOffActions { get; set; } = new List<LeaveManagementTimeOffAction>();

    public virtual ICollection<LeaveManagementTimeOffStatusTranslation> LeaveManagementTimeOffStatusTranslations { get; set; } = new List<LeaveManagementTimeOffStatusTranslation>();
}
