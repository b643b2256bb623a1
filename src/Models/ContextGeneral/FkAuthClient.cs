namespace LorlaVio.Models.ContextGeneral;

public partial class FkAuthClient
{
    public string Description { get; set; }

    public string Name { get; set; }
}
