namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementSickLeaveCertificateCode
{
    public string Code { get; set; }

    public int Id { get; set; }

    public string Name { get; set; }

    public int DiseaseGroupId { get; set; }

    public virtual LeaveManagementDiseaseGroup DiseaseGroup { get; set; }

    public int LeaveTypeId { get; set; }

    public virtual LeaveManagementLeaveType LeaveType { get; set; }

    public virtual ICollection<LeaveManagementSickLeave> LeaveManagementSickLeaves { get; set; } = new List<LeaveManagementSickLeave>();
}
