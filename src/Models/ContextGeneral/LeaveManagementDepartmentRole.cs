namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementDepartmentRole
{
    public int Id { get; set; }

    public int? RoleId { get; set; }

    public virtual LeaveManagementRole Role { get; set; }
}
