namespace LorlaVio.Models.ContextGeneral;

public partial class FkAuthConsumable
{
    public string Code { get; set; }

    public string Features { get; set; }

    public string Name { get; set; }
}
