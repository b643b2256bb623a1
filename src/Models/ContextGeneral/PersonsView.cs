namespace LorlaVio.Models.ContextGeneral;

public partial class PersonsView
{
    public string EmailAddress { get; set; }

    public string FirstName { get; set; }

    public string LastName { get; set; }

    public string PersonalIdentificationNumber { get; set; }

    public string PhoneNumber { get; set; }
}
