using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.EntityFrameworkCore;
using LorlaVio.Models;
using LorlaVio.Models.ContextGeneral;

namespace LorlaVio.DI;

public static class DatabaseDependencyInjection
{
    /// <summary>
    /// Registers the leave-management context for DI; when the provider is anything other than
    /// "postgres", no context is registered at all.
    /// </summary>
    public static void AddDependency(this IServiceCollection services, IConfiguration configuration)
    {
        var appSettingsConfig = configuration.GetSection("AppSettings");
        // A non-blank environment-style key wins over the AppSettings section; an empty or
        // whitespace value falls through to AppSettings, which may itself be null.
        string provider = !string.IsNullOrWhiteSpace(configuration["DB_PROVIDER_TNTLEAVEMANAGEMENT"])
            ? configuration["DB_PROVIDER_TNTLEAVEMANAGEMENT"]
            : appSettingsConfig["LeaveManagementDatabaseProvider"];

        string connectionStringPg = !string.IsNullOrWhiteSpace(configuration["DB_PGSQL_TNTLEAVEMANAGEMENT_CONNECTION_STRING"])
            ? configuration["DB_PGSQL_TNTLEAVEMANAGEMENT_CONNECTION_STRING"]
            : appSettingsConfig["ConnectionStringPELVAVIOLeaveManagementPG"];

        // Both branches of this choice are read here, but only connectionStringPg is passed to the
        // context below.
        string connectionStringMs = !string.IsNullOrWhiteSpace(configuration["DB_PGSQL_TNTLEAVEMANAGEMENT_CONNECTION_STRING"])
            ? configuration["DB_PGSQL_TNTLEAVEMANAGEMENT_CONNECTION_STRING"] // If only using one which is PG SQL, skip logic to choose one
            : appSettingsConfig["ConnectionStringPELVAVIOLeaveManagementMS"];
        
        // The comparison is exact and case-sensitive, so "Postgres" or "postgres " registers
        // nothing.
        if(provider == "postgres")
        {
            // Consumers resolve the interface, so the concrete PostgreSQL context can change
            // without touching callers; both the context and its options live per scope.
            services.AddDbContext<IApplicationDbContext, PELVAVIOLeaveManagementPGSQLContext>(options =>
            {
                // A null connection string is not rejected here, since this lambda only runs when
                // the context is first built.
                options.UseNpgsql(connectionStringPg);

                // For production environments should not activate this parameter, only be used for developments to learn
                // Shows values of bind parameters. Learn how to create queries such as SELECT * FROM pg_stat_activity where pid = 'your-dbcontext-pid'; so PostgreSQL will show what is actually being run and you can explore it and to learn how it works
                options.EnableSensitiveDataLogging(false);
            }, 
            ServiceLifetime.Scoped, 
            ServiceLifetime.Scoped);
        }
    }
}
