namespace LorlaVio.Models.ContextGeneral;

public partial class FkAuthDepartment
{
    public string Code { get; set; }

    public string EmailAddress { get; set; }

    public string Name { get; set; }
}
