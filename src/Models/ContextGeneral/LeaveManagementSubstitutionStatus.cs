namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementSubstitutionStatus
{
    public int Id { get; set; }

    public string Name { get; set; }

    public virtual ICollection<LeaveManagementSubstitutionAction> LeaveManagementSubstitutionActions { get; set; } = new List<LeaveManagementSubstitutionAction>();

    public virtual ICollection<LeaveManagementSubstitutionStatusTranslation> LeaveManagementSubstitutionStatusTranslations { get; set; } = new List<LeaveManagementSubstitutionStatusTranslation>();
}
