namespace LorlaVio.Models.ContextGeneral;

public partial class LeaveManagementNationalHolidayTranslation
{
    public int Id { get; set; }

    public string Translation { get; set; }

    public int HolidayId { get; set; }

    public virtual LeaveManagementNationalHoliday Holiday { get; set; }
}
