/*
 * Maps a PostgreSQL database onto Entity Framework Core entity types and exposes them to callers
 * through IApplicationDbContext. Each DbSet property names one mapped type. OnModelCreating then
 * configures every type in turn: keyless types are bound to views or tables for reading, and keyed
 * types are bound to dotted table names with named primary keys, length and precision limits, and
 * named foreign keys. Only after all of those mappings does the builder go to
 * InsertInitialData.Insert, so its additions see the finished model.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using Npgsql.EntityFrameworkCore.PostgreSQL.Infrastructure;

namespace LorlaVio.Models.ContextGeneral;

/// <summary>
/// DbContext supplies tracking and querying. IApplicationDbContext is met through the Instance
/// property at the end. Each DbSet has a public setter, so the base DbContext fills these
/// properties in when the context is constructed.
/// </summary>
public class PELVAVIOLeaveManagementPGSQLContext : DbContext, IApplicationDbContext {
    /// <summary>
    /// The view-backed sets (ClientsViews through UsersViews) are configured below with HasNoKey.
    /// EF Core can query them, but SaveChanges cannot insert, update or delete through them,
    /// because tracking needs a key.
    /// </summary>
    public virtual DbSet<ClientsView> ClientsViews { get; set; }

    public virtual DbSet<CompaniesView> CompaniesViews { get; set; }

    public virtual DbSet<ConsumablesView> ConsumablesViews { get; set; }

    /// <summary>
    /// Databasechangelogs is keyless, so it can only be read. Databasechangeloglocks, on the next
    /// set, has a primary key and can be tracked and saved.
    /// </summary>
    public virtual DbSet<Databasechangelog> Databasechangelogs { get; set; }

    public virtual DbSet<Databasechangeloglock> Databasechangeloglocks { get; set; }

    public virtual DbSet<DepartmentsView> DepartmentsViews { get; set; }

    /// <summary>
    /// The FkAuth sets are mapped with ToTable rather than ToView, but they are also keyless. Like
    /// the views, they are readable and not writable through SaveChanges.
    /// </summary>
    public virtual DbSet<FkAuthClient> FkAuthClients { get; set; }

    public virtual DbSet<FkAuthCompany> FkAuthCompanies { get; set; }

    public virtual DbSet<FkAuthConsumable> FkAuthConsumables { get; set; }

    public virtual DbSet<FkAuthDepartment> FkAuthDepartments { get; set; }

    public virtual DbSet<FkAuthLanguage> FkAuthLanguages { get; set; }

    public virtual DbSet<FkAuthPerson> FkAuthPersons { get; set; }

    public virtual DbSet<FkAuthUnit> FkAuthUnits { get; set; }

    public virtual DbSet<FkAuthUser> FkAuthUsers { get; set; }

    public virtual DbSet<FkAuthUserDepartment> FkAuthUserDepartments { get; set; }

    public virtual DbSet<LanguagesView> LanguagesViews { get; set; }
    /// <summary>
    /// Every LeaveManagement set below is given a primary key in OnModelCreating. These are the
    /// sets whose entities can be tracked, changed and saved.
    /// </summary>
    public virtual DbSet<LeaveManagementContagiousDisease> LeaveManagementContagiousDiseases { get; set; }

    public virtual DbSet<LeaveManagementDepartmentRole> LeaveManagementDepartmentRoles { get; set; }

    public virtual DbSet<LeaveManagementDiseaseGroup> LeaveManagementDiseaseGroups { get; set; }

    public virtual DbSet<LeaveManagementEmergency> LeaveManagementEmergencies { get; set; }

    public virtual DbSet<LeaveManagementEmployeeTimeOffDay> LeaveManagementEmployeeTimeOffDays { get; set; }

    public virtual DbSet<LeaveManagementHealthInsuranceFund> LeaveManagementHealthInsuranceFunds { get; set; }

    public virtual DbSet<LeaveManagementLeaveType> LeaveManagementLeaveTypes { get; set; }

    public virtual DbSet<LeaveManagementLeaveTypeTranslation> LeaveManagementLeaveTypeTranslations { get; set; }

    public virtual DbSet<LeaveManagementNationalHoliday> LeaveManagementNationalHolidays { get; set; }

    public virtual DbSet<LeaveManagementNationalHolidayTranslation> LeaveManagementNationalHolidayTranslations { get; set; }

    public virtual DbSet<LeaveManagementPermission> LeaveManagementPermissions { get; set; }

    public virtual DbSet<LeaveManagementPrescriptionPlace> LeaveManagementPrescriptionPlaces { get; set; }

    public virtual DbSet<LeaveManagementRole> LeaveManagementRoles { get; set; }

    public virtual DbSet<LeaveManagementRolePermission> LeaveManagementRolePermissions { get; set; }

    public virtual DbSet<LeaveManagementScheduleTimeOff> LeaveManagementScheduleTimeOffs { get; set; }

    public virtual DbSet<LeaveManagementSickLeave> LeaveManagementSickLeaves { get; set; }

    public virtual DbSet<LeaveManagementSickLeaveCertificateCode> LeaveManagementSickLeaveCertificateCodes { get; set; }

    public virtual DbSet<LeaveManagementSickLeaveMonthlyContribution> LeaveManagementSickLeaveMonthlyContributions { get; set; }

    public virtual DbSet<LeaveManagementSpecialLeaveType> LeaveManagementSpecialLeaveTypes { get; set; }

    public virtual DbSet<LeaveManagementSubstitution> LeaveManagementSubstitutions { get; set; }

    public virtual DbSet<LeaveManagementSubstitutionAction> LeaveManagementSubstitutionActions { get; set; }

    public virtual DbSet<LeaveManagementSubstitutionActionDocument> LeaveManagementSubstitutionActionDocuments { get; set; }

    public virtual DbSet<LeaveManagementSubstitutionActionOpportunity> LeaveManagementSubstitutionActionOpportunities { get; set; }

    public virtual DbSet<LeaveManagementSubstitutionActionTicket> LeaveManagementSubstitutionActionTickets { get; set; }

    public virtual DbSet<LeaveManagementSubstitutionStatus> LeaveManagementSubstitutionStatuses { get; set; }

    public virtual DbSet<LeaveManagementSubstitutionStatusTranslation> LeaveManagementSubstitutionStatusTranslations { get; set; }

    public virtual DbSet<LeaveManagementTimeOff> LeaveManagementTimeOffs { get; set; }

    public virtual DbSet<LeaveManagementTimeOffAction> LeaveManagementTimeOffActions { get; set; }

    public virtual DbSet<LeaveManagementTimeOffConfiguration> LeaveManagementTimeOffConfigurations { get; set; }

    public virtual DbSet<LeaveManagementTimeOffStatus> LeaveManagementTimeOffStatuses { get; set; }

    public virtual DbSet<LeaveManagementTimeOffStatusTranslation> LeaveManagementTimeOffStatusTranslations { get; set; }

    public virtual DbSet<LeaveManagementUserRole> LeaveManagementUserRoles { get; set; }

    public virtual DbSet<PersonsView> PersonsViews { get; set; }

    public virtual DbSet<UnitsView> UnitsViews { get; set; }

    public virtual DbSet<UserDepartmentsView> UserDepartmentsViews { get; set; }

    public virtual DbSet<UsersView> UsersViews { get; set; }

    /// <summary>
    /// EF Core calls this when it builds the model for this context type and caches the result.
    /// Nothing here can vary from one instance of the context to the next.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder) {
        // Migrations generated from this model include a step that creates the postgres_fdw
        // extension if it is not already present. Runtime queries are not affected.
        modelBuilder.HasPostgresExtension("postgres_fdw");

        modelBuilder.Entity<ClientsView>(entity =>
        {
            // ToView tells migrations not to create or alter this object, and HasNoKey makes its
            // rows read-only. The view must already exist in the database for queries to work.
            entity
                .HasNoKey()
                .ToView("clients_view");

            // With Npgsql a string length becomes a character varying(n) limit. For example, a
            // 1501-character Description would be rejected wherever PostgreSQL enforces that type.
            entity.Property(e => e.Description).HasMaxLength(1500);
            entity.Property(e => e.Name).HasMaxLength(500);
        });

        modelBuilder.Entity<CompaniesView>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("companies_view");

            // Only Cif and Nirc get an explicit lower-case column name in this type. The other
            // properties keep whatever column name EF derives for them.
            entity.Property(e => e.Cif)
                .HasMaxLength(20)
                .HasColumnName("cif");
            entity.Property(e => e.EmailAddress).HasMaxLength(100);
            entity.Property(e => e.Name).HasMaxLength(200);
            entity.Property(e => e.Nirc)
                .HasMaxLength(20)
                .HasColumnName("nirc");
            entity.Property(e => e.PhoneNumber).HasMaxLength(20);
            // Precision 16 with scale 2 leaves 14 digits before the decimal point. The largest
            // storable value is 99,999,999,999,999.99, and values are kept to two decimal places.
            entity.Property(e => e.SocialCapital).HasPrecision(16, 2);
            entity.Property(e => e.Website).HasMaxLength(1000);
        });

        modelBuilder.Entity<ConsumablesView>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("consumables_view");

            entity.Property(e => e.Code).HasMaxLength(200);
            entity.Property(e => e.Features).HasMaxLength(100);
            entity.Property(e => e.Name).HasMaxLength(20);
        });

        modelBuilder.Entity<Databasechangelog>(entity =>
        {
            // Maps a real table, yet the type is keyless, so rows can be read but EF will not
            // write them.
            entity
                .HasNoKey()
                .ToTable("databasechangelog");

            entity.Property(e => e.Author)
                .HasMaxLength(255)
                .HasColumnName("author");
            entity.Property(e => e.Comments)
                .HasMaxLength(255)
                .HasColumnName("comments");
            entity.Property(e => e.Contexts)
                .HasMaxLength(255)
                .HasColumnName("contexts");
            // A timestamp without time zone stores date and time with no offset. Values read back
            // from this column carry no time-zone information.
            entity.Property(e => e.Dateexecuted)
                .HasColumnType("timestamp without time zone")
                .HasColumnName("dateexecuted");
            entity.Property(e => e.DeploymentId)
                .HasMaxLength(10)
                .HasColumnName("deployment_id");
            entity.Property(e => e.Description)
                .HasMaxLength(255)
                .HasColumnName("description");
            entity.Property(e => e.Exectype)
                .HasMaxLength(10)
                .HasColumnName("exectype");
            entity.Property(e => e.Filename)
                .HasMaxLength(255)
                .HasColumnName("filename");
            // Id is an ordinary string column here, not a key, because the type is keyless. EF
            // neither relies on it being unique nor checks it.
            entity.Property(e => e.Id)
                .HasMaxLength(255)
                .HasColumnName("id");
            entity.Property(e => e.Labels)
                .HasMaxLength(255)
                .HasColumnName("labels");
            entity.Property(e => e.Liquibase)
                .HasMaxLength(20)
                .HasColumnName("liquibase");
            entity.Property(e => e.Md5sum)
                .HasMaxLength(35)
                .HasColumnName("md5sum");
            entity.Property(e => e.Orderexecuted).HasColumnName("orderexecuted");
            entity.Property(e => e.Tag)
                .HasMaxLength(255)
                .HasColumnName("tag");
        });

        modelBuilder.Entity<Databasechangeloglock>(entity =>
        {
            // The key gets an explicit constraint name. Migrations use it as given instead of
            // generating one.
            entity.HasKey(e => e.Id).HasName("databasechangeloglock_pkey");

            entity.ToTable("databasechangeloglock");

            // ValueGeneratedNever makes EF send Id exactly as the entity holds it on insert. The
            // caller must set it; an unset Id is written as its CLR default.
            entity.Property(e => e.Id)
                .ValueGeneratedNever()
                .HasColumnName("id");
            entity.Property(e => e.Locked).HasColumnName("locked");
            entity.Property(e => e.Lockedby)
                .HasMaxLength(255)
                .HasColumnName("lockedby");
            entity.Property(e => e.Lockgranted)
                .HasColumnType("timestamp without time zone")
                .HasColumnName("lockgranted");
        });

        // Same view pattern as above: keyless and read-only, with lengths that describe the view's
        // columns.
        modelBuilder.Entity<DepartmentsView>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("departments_view");

            entity.Property(e => e.Code).HasMaxLength(10);
            entity.Property(e => e.EmailAddress).HasMaxLength(200);
            entity.Property(e => e.Name).HasMaxLength(200);
        });

        modelBuilder.Entity<FkAuthClient>(entity =>
        {
            // Same as the view-backed types, except the object is a table. Being keyless, these
            // rows can only be read through this context.
            entity
                .HasNoKey()
                .ToTable("fk_auth_clients");

            entity.Property(e => e.Description).HasMaxLength(1500);
            entity.Property(e => e.Name).HasMaxLength(500);
        });

        modelBuilder.Entity<FkAuthCompany>(entity =>
        {
            entity
                .HasNoKey()
                .ToTable("fk_auth_companies");

            // These settings repeat those of CompaniesView. Changing a length here without
            // changing it there would make the two mappings disagree.
            entity.Property(e => e.Cif)
                .HasMaxLength(20)
                .HasColumnName("cif");
            entity.Property(e => e.EmailAddress).HasMaxLength(100);
            entity.Property(e => e.Name).HasMaxLength(200);
            entity.Property(e => e.Nirc)
                .HasMaxLength(20)
                .HasColumnName("nirc");
            entity.Property(e => e.PhoneNumber).HasMaxLength(20);
            entity.Property(e => e.SocialCapital).HasPrecision(16, 2);
            entity.Property(e => e.Website).HasMaxLength(1000);
        });

        modelBuilder.Entity<FkAuthConsumable>(entity =>
        {
            entity
                .HasNoKey()
                .ToTable("fk_auth_consumables");

            entity.Property(e => e.Code).HasMaxLength(200);
            entity.Property(e => e.Features).HasMaxLength(100);
            entity.Property(e => e.Name).HasMaxLength(20);
        });

        modelBuilder.Entity<FkAuthDepartment>(entity =>
        {
            entity
                .HasNoKey()
                .ToTable("fk_auth_departments");

            entity.Property(e => e.Code).HasMaxLength(10);
            entity.Property(e => e.EmailAddress).HasMaxLength(200);
            entity.Property(e => e.Name).HasMaxLength(200);
        });

        modelBuilder.Entity<FkAuthLanguage>(entity =>
        {
            entity
                .HasNoKey()
                .ToTable("fk_auth_languages");

            entity.Property(e => e.Code).HasMaxLength(5);
            // Npgsql quotes identifiers, so the mixed-case names FlagURL, ISOCode and ISOName must
            // match the database columns letter for letter.
            entity.Property(e => e.FlagUrl)
                .HasMaxLength(500)
                .HasColumnName("FlagURL");
            entity.Property(e => e.Isocode)
                .HasMaxLength(50)
                .HasColumnName("ISOCode");
            entity.Property(e => e.Isoname)
                .HasMaxLength(50)
                .HasColumnName("ISOName");
            entity.Property(e => e.NativeName).HasMaxLength(50);
        });

        modelBuilder.Entity<FkAuthPerson>(entity =>
        {
            entity
                .HasNoKey()
                .ToTable("fk_auth_persons");

            entity.Property(e => e.EmailAddress).HasMaxLength(100);
            entity.Property(e => e.FirstName).HasMaxLength(200);
            entity.Property(e => e.LastName).HasMaxLength(200);
            entity.Property(e => e.PersonalIdentificationNumber).HasMaxLength(200);
            entity.Property(e => e.PhoneNumber).HasMaxLength(20);
        });

        modelBuilder.Entity<FkAuthUnit>(entity =>
        {
            entity
                .HasNoKey()
                .ToTable("fk_auth_units");

            entity.Property(e => e.Uniqueidentifier).HasMaxLength(200);
        });

        modelBuilder.Entity<FkAuthUser>(entity =>
        {
            entity
                .HasNoKey()
                .ToTable("fk_auth_users");

            entity.Property(e => e.EmailAddress).HasMaxLength(250);
            entity.Property(e => e.UserName).HasMaxLength(250);
        });

        // No property settings are given, so every column of this table uses EF's defaults.
        modelBuilder.Entity<FkAuthUserDepartment>(entity =>
        {
            entity
                .HasNoKey()
                .ToTable("fk_auth_user_departments");
        });

        modelBuilder.Entity<LanguagesView>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("languages_view");

            entity.Property(e => e.Code).HasMaxLength(5);
            entity.Property(e => e.FlagUrl)
                .HasMaxLength(500)
                .HasColumnName("FlagURL");
            entity.Property(e => e.Isocode)
                .HasMaxLength(50)
                .HasColumnName("ISOCode");
            entity.Property(e => e.Isoname)
                .HasMaxLength(50)
                .HasColumnName("ISOName");
            entity.Property(e => e.NativeName).HasMaxLength(50);
        });

        modelBuilder.Entity<LeaveManagementContagiousDisease>(entity =>
        {
            // The primary-key constraint name contains a dot. It is used verbatim as one
            // identifier.
            entity.HasKey(e => e.Id).HasName("leave_management.contagious_disease_pk");

            // The whole dotted string is passed as the table name, with no separate schema
            // argument. EF treats leave_management.contagious_disease as a single name, and every
            // leave_management table below follows this pattern.
            entity.ToTable("leave_management.contagious_disease");

            entity.Property(e => e.Name).HasMaxLength(500);
        });

        modelBuilder.Entity<LeaveManagementDepartmentRole>(entity =>
        {
            // Like the keys that follow, the constraint name is given in full. It must match the
            // name the database actually uses if migrations are to line up.
            entity.HasKey(e => e.Id).HasName("leave_management.department_roles_pkey");

            entity.ToTable("leave_management.department_roles");

            // Each department role points to one Role, and that Role lists it in
            // LeaveManagementDepartmentRoles. No OnDelete is set, so EF's default delete behaviour
            // for the foreign key's nullability applies.
            entity.HasOne(d => d.Role).WithMany(p => p.LeaveManagementDepartmentRoles)
                .HasForeignKey(d => d.RoleId)
                .HasConstraintName("fk_leave_management_department_role_role");
        });

        modelBuilder.Entity<LeaveManagementDiseaseGroup>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("leave_management.disease_group_pk");

            entity.ToTable("leave_management.disease_group");

            entity.Property(e => e.Explanation).HasMaxLength(150);
            entity.Property(e => e.Value).HasMaxLength(10);
        });

        modelBuilder.Entity<LeaveManagementEmergency>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("leave_management.emergency_pk");

            entity.ToTable("leave_management.emergency");

            entity.Property(e => e.Name).HasMaxLength(200);
        });

        modelBuilder.Entity<LeaveManagementEmployeeTimeOffDay>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("leave_management.employee_time_off_day_pk");

            entity.ToTable("leave_management.employee_time_off_day");
        });

        modelBuilder.Entity<LeaveManagementHealthInsuranceFund>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("leave_management.health_insurance_funds_pk");

            entity.ToTable("leave_management.health_insurance_funds");

            // Code allows at most two characters, so a three-character code is rejected where the
            // column type is enforced.
            entity.Property(e => e.Code).HasMaxLength(2);
            entity.Property(e => e.Name).HasMaxLength(30);
        });

        modelBuilder.Entity<LeaveManagementLeaveType>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("leave_management.leave_type_pk");

            entity.ToTable("leave_management.leave_type");

            entity.Property(e => e.Code).HasMaxLength(10);
            entity.Property(e => e.Name).HasMaxLength(250);
        });

        modelBuilder.Entity<LeaveManagementLeaveTypeTranslation>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("leave_management.leave_type_translation_pk");

            entity.ToTable("leave_management.leave_type_translation");

            entity.Property(e => e.Abbreviation).HasMaxLength(10);
            entity.Property(e => e.Name).HasMaxLength(50);

            // ClientSetNull means deleting a tracked LeaveType clears LeaveTypeId on translations
            // already loaded in the context. The database foreign key gets no cascade action, so a
            // delete fails while unloaded rows still reference it.
            entity.HasOne(d => d.LeaveType).WithMany(p => p.LeaveManagementLeaveTypeTranslations)
                .HasForeignKey(d => d.LeaveTypeId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("fk_leave_type_translation_leave_type");
        });

        modelBuilder.Entity<LeaveManagementNationalHoliday>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("leave_management.national_holiday_pk");

            entity.ToTable("leave_management.national_holiday");

            entity.Property(e => e.Comments).HasMaxLength(500);
            entity.Property(e => e.Name).HasMaxLength(500);
        });

        modelBuilder.Entity<LeaveManagementNationalHolidayTranslation>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("leave_management.national_holiday_translation_pk");

            entity.ToTable("leave_management.national_holiday_translation");

            entity.Property(e => e.Translation).HasMaxLength(200);

            // Links each translation to one national holiday through HolidayId. The delete rule is
            // the same as for the leave type translations above.
            entity.HasOne(d => d.Holiday).WithMany(p => p.LeaveManagementNationalHolidayTranslations)
                .HasForeignKey(d => d.HolidayId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("fk_national_holiday_translation_national_holiday");
        });

        modelBuilder.Entity<LeaveManagementPermission>(entity =>
        {
            // This key name uses underscores, not a dot, unlike most keys here. Both naming
            // patterns coexist and each must be written exactly as the database has it.
            entity.HasKey(e => e.Id).HasName("leave_management_permissions_pkey");

            entity.ToTable("leave_management.permissions");

            entity.Property(e => e.Description).HasMaxLength(500);
            entity.Property(e => e.Name).HasMaxLength(50);
        });

        modelBuilder.Entity<LeaveManagementPrescriptionPlace>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("leave_management.prescription_place_pk");

            entity.ToTable("leave_management.prescription_place");

            entity.Property(e => e.Name).HasMaxLength(20);
        });

        modelBuilder.Entity<LeaveManagementRole>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("leave_management_roles_pkey");

            entity.ToTable("leave_management.roles");

            entity.Property(e => e.Description).HasMaxLength(500);
            entity.Property(e => e.Name).HasMaxLength(50);
        });

        modelBuilder.Entity<LeaveManagementRolePermission>(entity =>
        {
            // The row has its own Id key instead of a key over RoleId and PermissionId. The model
            // itself does not stop the same role-permission pair from appearing twice.
            entity.HasKey(e => e.Id).HasName("leave_management_role_permissions_pkey");

            entity.ToTable("leave_management.role_permissions");

            // Both sides of the role-permission link are ordinary one-to-many relationships. A
            // role reaches its permissions, and a permission reaches its roles, through
            // LeaveManagementRolePermissions.
            entity.HasOne(d => d.Permission).WithMany(p => p.LeaveManagementRolePermissions)
                .HasForeignKey(d => d.PermissionId)
                .HasConstraintName("fk_leave_management_role_permissions_permission");

            entity.HasOne(d => d.Role).WithMany(p => p.LeaveManagementRolePermissions)
                .HasForeignKey(d => d.RoleId)
                .HasConstraintName("fk_leave_management_role_permissions_roles");
        });

        modelBuilder.Entity<LeaveManagementScheduleTimeOff>(entity =>
        {
            // Only a key and a table name are set; every column uses EF's defaults.
            entity.HasKey(e => e.Id).HasName("leave_management.schedule_time_off_pk");

            entity.ToTable("leave_management.schedule_time_off");
        });

        modelBuilder.Entity<LeaveManagementSickLeave>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("leave_management.sick_leave_pk");

            entity.ToTable("leave_management.sick_leave");

            // Several short limits apply to sick-leave text fields. For example, ChildPersonalCode
            // holds at most 15 characters and LeaveSeries at most 10.
            entity.Property(e => e.ChildPersonalCode).HasMaxLength(15);
            // Precision 18 with scale 2 allows 16 digits before the decimal point. The largest
            // storable value is 9,999,999,999,999,999.99.
            entity.Property(e => e.DailyAllowance).HasPrecision(18, 2);
            entity.Property(e => e.DoctorName).HasMaxLength(50);
            entity.Property(e => e.DoctorUnitConvention).HasMaxLength(50);
            entity.Property(e => e.LeaveNumber).HasMaxLength(50);
            entity.Property(e => e.LeaveSeries).HasMaxLength(10);
            entity.Property(e => e.MaternalRiskOpinionNumber).HasMaxLength(20);
            entity.Property(e => e.SpecializedDoctorOpinionNumber).HasMaxLength(20);

            // A sick leave references a certificate code, a contagious disease, an emergency, an
            // insurance fund, a leave type, a prescription place, a parent sick leave and a time
            // off. Only the certificate code and leave type links set ClientSetNull explicitly.
            entity.HasOne(d => d.CertificateCode).WithMany(p => p.LeaveManagementSickLeaves)
                .HasForeignKey(d => d.CertificateCodeId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("fk_sick_leave_sick_leave_certificate_code");

            entity.HasOne(d => d.ContagiousDiseaseCode).WithMany(p => p.LeaveManagementSickLeaves)
                .HasForeignKey(d => d.ContagiousDiseaseCodeId)
                .HasConstraintName("fk_sick_leave_contagious_disease");

            entity.HasOne(d => d.EmergencyCode).WithMany(p => p.LeaveManagementSickLeaves)
                .HasForeignKey(d => d.EmergencyCodeId)
                .HasConstraintName("fk_sick_leave_emergency");

            entity.HasOne(d => d.HealthInsuranceFund).WithMany(p => p.LeaveManagementSickLeaves)
                .HasForeignKey(d => d.HealthInsuranceFundId)
                .HasConstraintName("fk_sick_leave_health_insurance_funds");

            entity.HasOne(d => d.LeaveType).WithMany(p => p.LeaveManagementSickLeaves)
                .HasForeignKey(d => d.LeaveTypeId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("fk_sick_leave_leave_type");

            // Self-reference: ParentId points at another sick leave, and that one lists its
            // children in InverseParent. Chains of any depth can form, and nothing here stops a
            // cycle.
            entity.HasOne(d => d.Parent).WithMany(p => p.InverseParent)
                .HasForeignKey(d => d.ParentId)
                .HasConstraintName("fk_sick_leave_sick_leave");

            entity.HasOne(d => d.PrescriptionPlace).WithMany(p => p.LeaveManagementSickLeaves)
                .HasForeignKey(d => d.PrescriptionPlaceId)
                .HasConstraintName("fk_sick_leave_prescription_place");

            entity.HasOne(d => d.TimeOff).WithMany(p => p.LeaveManagementSickLeaves)
                .HasForeignKey(d => d.TimeOffId)
                .HasConstraintName("fk_sick_leave_time_off");
        });

        modelBuilder.Entity<LeaveManagementSickLeaveCertificateCode>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("leave_management.sick_leave_certificate_pk");

            entity.ToTable("leave_management.sick_leave_certificate_code");

            entity.Property(e => e.Code).HasMaxLength(2);
            entity.Property(e => e.Name).HasMaxLength(500);

            // Each certificate code belongs to a disease group and a leave type. Both links use
            // ClientSetNull, so the database does not cascade deletes from either side.
            entity.HasOne(d => d.DiseaseGroup).WithMany(p => p.LeaveManagementSickLeaveCertificateCodes)
                .HasForeignKey(d => d.DiseaseGroupId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("fk_sick_leave_certificate_code_disease_group");

            entity.HasOne(d => d.LeaveType).WithMany(p => p.LeaveManagementSickLeaveCertificateCodes)
                .HasForeignKey(d => d.LeaveTypeId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("fk_sick_leave_certificate_code_leave_type");
        });

        modelBuilder.Entity<LeaveManagementSickLeaveMonthlyContribution>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("leave_management.sick_leave_monthly_contributions_pk");

            entity.ToTable("leave_management.sick_leave_monthly_contributions");

            // Monthly contribution rows hang off one sick leave. Deleting a tracked sick leave
            // clears SickLeaveId only on contributions already loaded.
            entity.HasOne(d => d.SickLeave).WithMany(p => p.LeaveManagementSickLeaveMonthlyContributions)
                .HasForeignKey(d => d.SickLeaveId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("fk_sick_leave_monthly_contributions_sick_leave");
        });

        modelBuilder.Entity<LeaveManagementSpecialLeaveType>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("leave_management.special_leave_type_pk");

            entity.ToTable("leave_management.special_leave_type");

            // Name allows up to 4000 characters, the longest limit set on any property in this
            // model.
            entity.Property(e => e.Name).HasMaxLength(4000);
        });

        modelBuilder.Entity<LeaveManagementSubstitution>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("leave_management.substitution_pk");

            entity.ToTable("leave_management.substitution");

            // Each substitution belongs to a time off through TimeOffId. Substitution actions then
            // hang off the substitution.
            entity.HasOne(d => d.TimeOff).WithMany(p => p.LeaveManagementSubstitutions)
                .HasForeignKey(d => d.TimeOffId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("fk_substitution_time_off");
        });

        modelBuilder.Entity<LeaveManagementSubstitutionAction>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("leave_management.substitution_action_pk");

            entity.ToTable("leave_management.substitution_action");

            // A substitution action has a status and a parent substitution. Only the substitution
            // link sets ClientSetNull explicitly.
            entity.HasOne(d => d.Status).WithMany(p => p.LeaveManagementSubstitutionActions)
                .HasForeignKey(d => d.StatusId)
                .HasConstraintName("fk_substitution_action_substitution_status");

            entity.HasOne(d => d.Substitution).WithMany(p => p.LeaveManagementSubstitutionActions)
                .HasForeignKey(d => d.SubstitutionId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("fk_substitution_action_substitution");
        });

        modelBuilder.Entity<LeaveManagementSubstitutionActionDocument>(entity =>
        {
            // Composite key over DocumentId then SubstitutionActionId, in that column order. The
            // pair is unique: document 5 may join actions 1 and 2, but the pair (5, 1) can exist
            // only once.
            entity.HasKey(e => new { e.DocumentId, e.SubstitutionActionId }).HasName("pk_substitution_action_document");

            entity.ToTable("leave_management.substitution_action_document");

            entity.HasOne(d => d.SubstitutionAction).WithMany(p => p.LeaveManagementSubstitutionActionDocuments)
                .HasForeignKey(d => d.SubstitutionActionId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("fk_substitution_action_document_substitution_action");
        });

        modelBuilder.Entity<LeaveManagementSubstitutionActionOpportunity>(entity =>
        {
            // Same composite pattern with OpportunityId as the first key column. One opportunity
            // may link to many actions, but only once per action.
            entity.HasKey(e => new { e.OpportunityId, e.SubstitutionActionId }).HasName("pk_substitution_action_opportunity_substitution_action_id");

            entity.ToTable("leave_management.substitution_action_opportunity");

            entity.HasOne(d => d.SubstitutionAction).WithMany(p => p.LeaveManagementSubstitutionActionOpportunities)
                .HasForeignKey(d => d.SubstitutionActionId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("fk_substitution_action_opportunity_substitution_action");
        });

        modelBuilder.Entity<LeaveManagementSubstitutionActionTicket>(entity =>
        {
            // Same composite pattern with TicketId as the first key column. Each ticket-action
            // pair is stored at most once.
            entity.HasKey(e => new { e.TicketId, e.SubstitutionActionId }).HasName("pk_substitution_action_ticket");

            entity.ToTable("leave_management.substitution_action_ticket");

            entity.HasOne(d => d.SubstitutionAction).WithMany(p => p.LeaveManagementSubstitutionActionTickets)
                .HasForeignKey(d => d.SubstitutionActionId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("fk_substitution_action_ticket_substitution_action");
        });

        modelBuilder.Entity<LeaveManagementSubstitutionStatus>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("leave_management.substitution_status_pk");

            entity.ToTable("leave_management.substitution_status");

            // The status name is capped at 50 characters, the same cap used by its translation
            // rows.
            entity.Property(e => e.Name).HasMaxLength(50);
        });

        modelBuilder.Entity<LeaveManagementSubstitutionStatusTranslation>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("leave_management.substitution_status_translation_pk");

            entity.ToTable("leave_management.substitution_status_translation");

            entity.Property(e => e.Name).HasMaxLength(50);

            // Translations belong to one substitution status. Deleting a tracked status clears
            // SubstitutionStatusId on loaded translations, with no cascade in the database.
            entity.HasOne(d => d.SubstitutionStatus).WithMany(p => p.LeaveManagementSubstitutionStatusTranslations)
                .HasForeignKey(d => d.SubstitutionStatusId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("fk_substitution_status_translation_substitution_status");
        });

        modelBuilder.Entity<LeaveManagementTimeOff>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("leave_management.time_off_pk");

            entity.ToTable("leave_management.time_off");

            // Description holds up to 4000 characters. The time off row is the principal for
            // substitutions, sick leaves and time off actions.
            entity.Property(e => e.Description).HasMaxLength(4000);
        });

        modelBuilder.Entity<LeaveManagementTimeOffAction>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("leave_management.time_off_action_pk");

            entity.ToTable("leave_management.time_off_action");

            entity.Property(e => e.Observation).HasMaxLength(4000);

            // A time off action can reference a special leave type, a status, a time off and a
            // Type, each through its own foreign key. Only the TimeOff link sets ClientSetNull.
            entity.HasOne(d => d.SpecialLeaveType).WithMany(p => p.LeaveManagementTimeOffActions)
                .HasForeignKey(d => d.SpecialLeaveTypeId)
                .HasConstraintName("fk_time_off_action_special_leave_type");

            entity.HasOne(d => d.Status).WithMany(p => p.LeaveManagementTimeOffActions)
                .HasForeignKey(d => d.StatusId)
                .HasConstraintName("fk_time_off_action_time_off_status");

            entity.HasOne(d => d.TimeOff).WithMany(p => p.LeaveManagementTimeOffActions)
                .HasForeignKey(d => d.TimeOffId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("fk_time_off_action_time_off");

            // Type is linked through TypeId under the constraint name
            // fk_time_off_action_leave_type. The other side's collection is
            // LeaveManagementTimeOffActions.
            entity.HasOne(d => d.Type).WithMany(p => p.LeaveManagementTimeOffActions)
                .HasForeignKey(d => d.TypeId)
                .HasConstraintName("fk_time_off_action_leave_type");
        });

        modelBuilder.Entity<LeaveManagementTimeOffConfiguration>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("leave_management.time_off_configuration_pk");

            // Only a key and a table name are set; every column uses EF's defaults.
            entity.ToTable("leave_management.time_off_configuration");
        });

        modelBuilder.Entity<LeaveManagementTimeOffStatus>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("leave_management.time_off_status_pk");

            entity.ToTable("leave_management.time_off_status");

            entity.Property(e => e.Name).HasMaxLength(50);
        });

        modelBuilder.Entity<LeaveManagementTimeOffStatusTranslation>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("leave_management.time_off_status_translation_pk");

            entity.ToTable("leave_management.time_off_status_translation");

            entity.Property(e => e.Name).HasMaxLength(50);

            // Each translation belongs to one time off status. The ClientSetNull rule matches the
            // other translation tables.
            entity.HasOne(d => d.TimeOffStatus).WithMany(p => p.LeaveManagementTimeOffStatusTranslations)
                .HasForeignKey(d => d.TimeOffStatusId)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("fk_time_off_status_translation_time_off_status");
        });

        modelBuilder.Entity<LeaveManagementUserRole>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("leave_management.user_roles_pkey");

            entity.ToTable("leave_management.user_roles");

            // Each user role points to one Role, and that Role lists it in
            // LeaveManagementUserRoles. As with the department roles, no delete behaviour is set
            // explicitly.
            entity.HasOne(d => d.Role).WithMany(p => p.LeaveManagementUserRoles)
                .HasForeignKey(d => d.RoleId)
                .HasConstraintName("fk_leave_management_user_role_role");
        });

        modelBuilder.Entity<PersonsView>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("persons_view");

            // These limits repeat those of FkAuthPerson. Keeping the two in step avoids
            // conflicting metadata for the same data.
            entity.Property(e => e.EmailAddress).HasMaxLength(100);
            entity.Property(e => e.FirstName).HasMaxLength(200);
            entity.Property(e => e.LastName).HasMaxLength(200);
            entity.Property(e => e.PersonalIdentificationNumber).HasMaxLength(200);
            entity.Property(e => e.PhoneNumber).HasMaxLength(20);
        });

        modelBuilder.Entity<UnitsView>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("units_view");

            entity.Property(e => e.Uniqueidentifier).HasMaxLength(200);
        });

        modelBuilder.Entity<UserDepartmentsView>(entity =>
        {
            // Keyless view with no property settings, so all of its columns use EF's defaults.
            entity
                .HasNoKey()
                .ToView("user_departments_view");
        });

        modelBuilder.Entity<UsersView>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("users_view");

            entity.Property(e => e.EmailAddress).HasMaxLength(250);
            entity.Property(e => e.UserName).HasMaxLength(250);
        });

        // Runs after every entity mapping above. Whatever InsertInitialData.Insert adds applies to
        // a model where all keys, tables and relationships already exist.
        OnModelCreatingPartial(modelBuilder);
    }

    /// <summary>
    /// Hands the model builder to InsertInitialData.Insert and adds nothing of its own. Being
    /// private, it is reached only from the end of OnModelCreating.
    /// </summary>
    private void OnModelCreatingPartial(ModelBuilder modelBuilder)
    {
        InsertInitialData.Insert(modelBuilder);
    }

    /// <summary>
    /// Calls the base DbContext constructor with no options, so no provider or connection is passed
    /// in through this path.
    /// </summary>
    public PELVAVIOLeaveManagementPGSQLContext()
    {
    }

    /// <summary>
    /// Passes the options to DbContext, which uses them for the provider, connection and other
    /// settings of this instance.
    /// </summary>
    public PELVAVIOLeaveManagementPGSQLContext(DbContextOptions<PELVAVIOLeaveManagementPGSQLContext> options)
        : base(options)
    {
        // Resolves IDatabaseCreator from the context's services, which makes the context build its
        // internal service provider. A configuration problem therefore shows up in the constructor
        // rather than at the first query; the returned object is not kept.
        Database.GetService<IDatabaseCreator>();
    }

    /// <summary>
    /// Returns this same context as a plain DbContext for code that holds only the
    /// IApplicationDbContext interface.
    /// </summary>
    public DbContext Instance => this;
}
