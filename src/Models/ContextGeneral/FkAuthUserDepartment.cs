namespace LorlaVio.Models.ContextGeneral;

public partial class FkAuthUserDepartment
{
    public int UserId { get; set; }

    public int DepartmentId { get; set; }
}
