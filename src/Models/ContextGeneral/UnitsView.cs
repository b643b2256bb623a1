namespace LorlaVio.Models.ContextGeneral;

public partial class UnitsView
{
    public string Uniqueidentifier { get; set; }
}
