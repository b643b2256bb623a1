namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementNationalHoliday
{
    public string Comments { get; set; }

    public int Id { get; set; }

    public string Name { get; set; }

    public virtual ICollection<LeaveManagementNationalHolidayTranslation> LeaveManagementNationalHolidayTranslations { get; set; } = new List<LeaveManagementNationalHolidayTranslation>();
}
