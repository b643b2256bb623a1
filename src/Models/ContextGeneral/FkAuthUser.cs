namespace LorlaVio.Models.ContextGeneral;

public partial class FkAuthUser
{
    public string EmailAddress { get; set; }

    public string UserName { get; set; }
}
