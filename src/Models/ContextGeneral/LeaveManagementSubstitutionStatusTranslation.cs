namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementSubstitutionStatusTranslation
{
    public int Id { get; set; }

    public string Name { get; set; }

    public int SubstitutionStatusId { get; set; }

    public virtual LeaveManagementSubstitutionStatus SubstitutionStatus { get; set; }
}
