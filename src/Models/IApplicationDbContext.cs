/*
 * Gives consuming code a contract for the leave-management data that does not depend on a concrete
 * Entity Framework Core context class. Each property is a DbSet for one entity type: LINQ queries
 * run through it, and entities added or changed through it are tracked by the context behind the
 * interface. No save method is declared here, so changes are written only through the DbContext
 * returned by the inherited Instance property. Because IDbContext extends IDisposable, whoever
 * creates or resolves an implementation is responsible for disposing it.
 */
using Microsoft.EntityFrameworkCore;
using LorlaVio.Models.ContextGeneral;

namespace LorlaVio.Models;

/// <summary>
/// The interface declares only sets, so SaveChanges, transactions, change-tracker access and raw
/// SQL all have to go through Instance rather than through this contract.
/// </summary>
public interface IApplicationDbContext : IDbContext
{
    /// <summary>
    /// Every set has a public setter because Entity Framework Core assigns the DbSet properties of
    /// a context when the context is constructed; a class that implements this interface has to
    /// keep each one as a settable public property for that to happen.
    /// </summary>
    DbSet<ClientsView> ClientsViews { get; set; }

    DbSet<CompaniesView> CompaniesViews { get; set; }

    DbSet<ConsumablesView> ConsumablesViews { get; set; }

    DbSet<DepartmentsView> DepartmentsViews { get; set; }

    DbSet<FkAuthClient> FkAuthClients { get; set; }

    DbSet<FkAuthCompany> FkAuthCompanies { get; set; }

    DbSet<FkAuthConsumable> FkAuthConsumables { get; set; }

    DbSet<FkAuthDepartment> FkAuthDepartments { get; set; }

    DbSet<FkAuthLanguage> FkAuthLanguages { get; set; }

    DbSet<FkAuthPerson> FkAuthPersons { get; set; }

    DbSet<FkAuthUnit> FkAuthUnits { get; set; }

    DbSet<FkAuthUser> FkAuthUsers { get; set; }

    DbSet<FkAuthUserDepartment> FkAuthUserDepartments { get; set; }

    DbSet<LanguagesView> LanguagesViews { get; set; }

    /// <summary>
    /// Using a set whose entity type is not part of the implementing context's model makes Entity
    /// Framework Core throw when the set is queried, so each type listed here must be mapped by
    /// that context.
    /// </summary>
    DbSet<LeaveManagementContagiousDisease> LeaveManagementContagiousDiseases { get; set; }

    DbSet<LeaveManagementDepartmentRole> LeaveManagementDepartmentRoles { get; set; }

    DbSet<LeaveManagementDiseaseGroup> LeaveManagementDiseaseGroups { get; set; }

    DbSet<LeaveManagementEmergency> LeaveManagementEmergencies { get; set; }

    DbSet<LeaveManagementEmployeeTimeOffDay> LeaveManagementEmployeeTimeOffDays { get; set; }

    DbSet<LeaveManagementHealthInsuranceFund> LeaveManagementHealthInsuranceFunds { get; set; }

    DbSet<LeaveManagementLeaveType> LeaveManagementLeaveTypes { get; set; }

    DbSet<LeaveManagementLeaveTypeTranslation> LeaveManagementLeaveTypeTranslations { get; set; }

    DbSet<LeaveManagementNationalHoliday> LeaveManagementNationalHolidays { get; set; }

    DbSet<LeaveManagementNationalHolidayTranslation> LeaveManagementNationalHolidayTranslations { get; set; }

    DbSet<LeaveManagementPermission> LeaveManagementPermissions { get; set; }

    DbSet<LeaveManagementPrescriptionPlace> LeaveManagementPrescriptionPlaces { get; set; }

    DbSet<LeaveManagementRole> LeaveManagementRoles { get; set; }

    DbSet<LeaveManagementRolePermission> LeaveManagementRolePermissions { get; set; }

    DbSet<LeaveManagementScheduleTimeOff> LeaveManagementScheduleTimeOffs { get; set; }

    DbSet<LeaveManagementSickLeave> LeaveManagementSickLeaves { get; set; }

    DbSet<LeaveManagementSickLeaveCertificateCode> LeaveManagementSickLeaveCertificateCodes { get; set; }

    DbSet<LeaveManagementSickLeaveMonthlyContribution> LeaveManagementSickLeaveMonthlyContributions { get; set; }

    DbSet<LeaveManagementSpecialLeaveType> LeaveManagementSpecialLeaveTypes { get; set; }

    DbSet<LeaveManagementSubstitution> LeaveManagementSubstitutions { get; set; }

    DbSet<LeaveManagementSubstitutionAction> LeaveManagementSubstitutionActions { get; set; }

    DbSet<LeaveManagementSubstitutionActionDocument> LeaveManagementSubstitutionActionDocuments { get; set; }

    DbSet<LeaveManagementSubstitutionActionOpportunity> LeaveManagementSubstitutionActionOpportunities { get; set; }

    DbSet<LeaveManagementSubstitutionActionTicket> LeaveManagementSubstitutionActionTickets { get; set; }

    DbSet<LeaveManagementSubstitutionStatus> LeaveManagementSubstitutionStatuses { get; set; }

    DbSet<LeaveManagementSubstitutionStatusTranslation> LeaveManagementSubstitutionStatusTranslations { get; set; }

    DbSet<LeaveManagementTimeOff> LeaveManagementTimeOffs { get; set; }

    DbSet<LeaveManagementTimeOffAction> LeaveManagementTimeOffActions { get; set; }

    DbSet<LeaveManagementTimeOffConfiguration> LeaveManagementTimeOffConfigurations { get; set; }

    DbSet<LeaveManagementTimeOffStatus> LeaveManagementTimeOffStatuses { get; set; }

    DbSet<LeaveManagementTimeOffStatusTranslation> LeaveManagementTimeOffStatusTranslations { get; set; }

    DbSet<LeaveManagementUserRole> LeaveManagementUserRoles { get; set; }

    DbSet<PersonsView> PersonsViews { get; set; }

    DbSet<UnitsView> UnitsViews { get; set; }

    DbSet<UserDepartmentsView> UserDepartmentsViews { get; set; }

    DbSet<UsersView> UsersViews { get; set; }
}
