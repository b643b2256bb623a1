namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementPermission
{
    public string Description { get; set; }

    public int Id { get; set; }

    public string Name { get; set; }

    public virtual ICollection<LeaveManagementRolePermission> LeaveManagementRolePermissions { get; set; } = new List<LeaveManagementRolePermission>();
}
