namespace LorlaVio.Models.ContextGeneral;

public partial class UsersView
{
    public string EmailAddress { get; set; }

    public string UserName { get; set; }
}
