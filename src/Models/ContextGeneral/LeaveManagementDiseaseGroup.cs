namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementDiseaseGroup
{
    public string Explanation { get; set; }

    public int Id { get; set; }

    public string Value { get; set; }

    public virtual ICollection<LeaveManagementSickLeaveCertificateCode> LeaveManagementSickLeaveCertificateCodes { get; set; } = new List<LeaveManagementSickLeaveCertificateCode>();
}
