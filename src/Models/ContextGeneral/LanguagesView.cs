namespace LorlaVio.Models.ContextGeneral;

public partial class LanguagesView
{
    public string Code { get; set; }

    public string FlagUrl { get; set; }

    public string Isocode { get; set; }

    public string Isoname { get; set; }

    public string NativeName { get; set; }
}
