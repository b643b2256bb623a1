namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementSubstitution
{
    public int Id { get; set; }

    public int TimeOffId { get; set; }

    public virtual LeaveManagementTimeOff TimeOff { get; set; }

    public virtual ICollection<LeaveManagementSubstitutionAction> LeaveManagementSubstitutionActions { get; set; } = new List<LeaveManagementSubstitutionAction>();
}
