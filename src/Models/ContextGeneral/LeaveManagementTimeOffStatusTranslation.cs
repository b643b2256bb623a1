namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementTimeOffStatusTranslation
{
    public int Id { get; set; }

    public string Name { get; set; }

    public int LanguageId { get; set; }

    public int TimeOffStatusId { get; set; }

    public virtual LeaveManagementTimeOffStatus TimeOffStatus { get; set; }
}
