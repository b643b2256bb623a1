namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementRolePermission
{
    public int Id { get; set; }

    public int? PermissionId { get; set; }

    public virtual LeaveManagementPermission Permission { get; set; }

    public int? RoleId { get; set; }

    public virtual LeaveManagementRole Role { get; set; }
}
