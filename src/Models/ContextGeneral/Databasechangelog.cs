namespace LorlaVio.Models.ContextGeneral;

public partial class Databasechangelog
{
    public string Author { get; set; }

    public string Comments { get; set; }

    public string Contexts { get; set; }

    public DateTime Dateexecuted { get; set; }

    public string DeploymentId { get; set; }

    public string Description { get; set; }

    public string Exectype { get; set; }

    public string Filename { get; set; }

    public string Id { get; set; }

    public string Labels { get; set; }

    public string Liquibase { get; set; }

    public string Md5sum { get; set; }

    public int Orderexecuted { get; set; }

    public string Tag { get; set; }
}
