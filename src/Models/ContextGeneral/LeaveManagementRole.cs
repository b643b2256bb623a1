namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementRole
{
    public string Description { get; set; }

    public int Id { get; set; }

    public string Name { get; set; }

    public virtual ICollection<LeaveManagementDepartmentRole> LeaveManagementDepartmentRoles { get; set; } = new List<LeaveManagementDepartmentRole>();

    public virtual ICollection<LeaveManagementRolePermission> LeaveManagementRolePermissions { get; set; } = new List<LeaveManagementRolePermission>();

    public virtual ICollection<LeaveManagementUserRole> LeaveManagementUserRoles { get; set; } = new List<LeaveManagementUserRole>();
}
