namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementLeaveType
{
    public string Code { get; set; }

    public int Id { get; set; }

    public string Name { get; set; }

    public virtual ICollection<LeaveManagementLeaveTypeTranslation> LeaveManagementLeaveTypeTranslations { get; set; } = new List<LeaveManagementLeaveTypeTranslation>();

    public virtual ICollection<LeaveManagementSickLeave> LeaveManagementSickLeaves { get; set; } = new List<LeaveManagementSickLeave>();

    public virtual ICollection<LeaveManagementSickLeaveCertificateCode> LeaveManagementSickLeaveCertificateCodes { get; set; } = new List<LeaveManagementSickLeaveCertificateCode>();

    public virtual ICollection<LeaveManagementTimeOffAction> LeaveManagementTimeOffActions { get; set; } = new List<LeaveManagementTimeOffAction>();
}
