namespace LorlaVio.Models.ContextGeneral;

public partial class DepartmentsView
{
    public string Code { get; set; }

    public string EmailAddress { get; set; }

    public string Name { get; set; }
}
