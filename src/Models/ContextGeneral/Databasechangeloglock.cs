namespace LorlaVio.Models.ContextGeneral;

public partial class Databasechangeloglock
{
    public int Id { get; set; }

    public bool Locked { get; set; }

    public string Lockedby { get; set; }

    public DateTime? Lockgranted { get; set; }
}
