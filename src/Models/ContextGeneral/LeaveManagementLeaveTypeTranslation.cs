namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementLeaveTypeTranslation
{
    public string Abbreviation { get; set; }

    public int Id { get; set; }

    public string Name { get; set; }

    public int LeaveTypeId { get; set; }

    public virtual LeaveManagementLeaveType LeaveType { get; set; }
}
