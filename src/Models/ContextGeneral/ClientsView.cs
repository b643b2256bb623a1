namespace LorlaVio.Models.ContextGeneral;

public partial class ClientsView
{
    public string Description { get; set; }

    public string Name { get; set; }
}
