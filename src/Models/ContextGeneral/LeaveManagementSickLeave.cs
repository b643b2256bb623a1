namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementSickLeave
{
    public string ChildPersonalCode { get; set; }

    public decimal? DailyAllowance { get; set; }

    public string DoctorName { get; set; }

    public string DoctorUnitConvention { get; set; }

    public int Id { get; set; }

    public string LeaveNumber { get; set; }

    public string LeaveSeries { get; set; }

    public string MaternalRiskOpinionNumber { get; set; }

    public string SpecializedDoctorOpinionNumber { get; set; }

    public int CertificateCodeId { get; set; }

    public virtual LeaveManagementSickLeaveCertificateCode CertificateCode { get; set; }

    public int? ContagiousDiseaseCodeId { get; set; }

    public virtual LeaveManagementContagiousDisease ContagiousDiseaseCode { get; set; }

    public int? EmergencyCodeId { get; set; }

    public virtual LeaveManagementEmergency EmergencyCode { get; set; }

    public int? HealthInsuranceFundId { get; set; }

    public virtual LeaveManagementHealthInsuranceFund HealthInsuranceFund { get; set; }

    public int LeaveTypeId { get; set; }

    public virtual LeaveManagementLeaveType LeaveType { get; set; }

    public int? ParentId { get; set; }

    public virtual LeaveManagementSickLeave Parent { get; set; }

    public int? PrescriptionPlaceId { get; set; }

    public virtual LeaveManagementPrescriptionPlace PrescriptionPlace { get; set; }

    public int? TimeOffId { get; set; }

    public virtual LeaveManagementTimeOff TimeOff { get; set; }

    public virtual ICollection<LeaveManagementSickLeave> InverseParent { get; set; } = new List<LeaveManagementSickLeave>();

    public virtual ICollection<LeaveManagementSickLeaveMonthlyContribution> LeaveManagementSickLeaveMonthlyContributions { get; set; } = new List<LeaveManagementSickLeaveMonthlyContribution>();
}
