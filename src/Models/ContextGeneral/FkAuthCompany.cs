namespace LorlaVio.Models.ContextGeneral;

public partial class FkAuthCompany
{
    public string Cif { get; set; }

    public string EmailAddress { get; set; }

    public string Name { get; set; }

    public string Nirc { get; set; }

    public string PhoneNumber { get; set; }

    public decimal? SocialCapital { get; set; }

    public string Website { get; set; }
}
