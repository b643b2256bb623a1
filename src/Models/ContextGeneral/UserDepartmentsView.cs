namespace LorlaVio.Models.ContextGeneral;

public partial class UserDepartmentsView
{
    public int UserId { get; set; }

    public int DepartmentId { get; set; }
}
