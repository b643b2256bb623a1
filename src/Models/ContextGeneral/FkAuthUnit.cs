namespace LorlaVio.Models.ContextGeneral;

public partial class FkAuthUnit
{
    public string Uniqueidentifier { get; set; }
}
