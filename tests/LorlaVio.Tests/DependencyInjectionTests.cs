using LorlaVio.Models;
using LorlaVio.Models.ContextGeneral;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace LorlaVio.Tests;

public class DependencyInjectionTests
{
    private const string EnvironmentConnection = "Host=127.0.0.1;Database=from_environment;Username=postgres";
    private const string SectionConnection = "Host=127.0.0.1;Database=from_section;Username=postgres";

    private static string ResolvedConnectionString(ServiceProvider provider)
    {
        using var scope = provider.CreateScope();
        var context = Assert.IsType<PELVAVIOLeaveManagementPGSQLContext>(scope.Context());
        return context.Database.GetConnectionString();
    }

    [Fact]
    public void EnvironmentKeysRegisterTheScopedPostgresContext()
    {
        using var provider = TestDatabase.Register(new()
        {
            ["DB_PROVIDER_TNTLEAVEMANAGEMENT"] = "postgres",
            ["DB_PGSQL_TNTLEAVEMANAGEMENT_CONNECTION_STRING"] = EnvironmentConnection,
        });

        Assert.Equal(EnvironmentConnection, ResolvedConnectionString(provider));
        using var first = provider.CreateScope();
        using var second = provider.CreateScope();
        var context = first.Context();
        Assert.Same(context, first.Context());
        Assert.NotSame(context, second.Context());
    }

    [Fact]
    public void BlankEnvironmentKeysFallThroughToTheAppSettingsSection()
    {
        using var provider = TestDatabase.Register(new()
        {
            ["DB_PROVIDER_TNTLEAVEMANAGEMENT"] = "  ",
            ["DB_PGSQL_TNTLEAVEMANAGEMENT_CONNECTION_STRING"] = "",
            ["AppSettings:LeaveManagementDatabaseProvider"] = "postgres",
            ["AppSettings:ConnectionStringPELVAVIOLeaveManagementPG"] = SectionConnection,
        });

        Assert.Equal(SectionConnection, ResolvedConnectionString(provider));
    }

    [Fact]
    public void NonBlankEnvironmentKeysWinOverTheAppSettingsSection()
    {
        using var provider = TestDatabase.Register(new()
        {
            ["DB_PROVIDER_TNTLEAVEMANAGEMENT"] = "postgres",
            ["DB_PGSQL_TNTLEAVEMANAGEMENT_CONNECTION_STRING"] = EnvironmentConnection,
            ["AppSettings:LeaveManagementDatabaseProvider"] = "mssql",
            ["AppSettings:ConnectionStringPELVAVIOLeaveManagementPG"] = SectionConnection,
        });

        Assert.Equal(EnvironmentConnection, ResolvedConnectionString(provider));
    }

    [Theory]
    [InlineData("Postgres")]
    [InlineData(null)]
    public void AnyProviderButExactlyPostgresRegistersNothing(string provider)
    {
        using var services = TestDatabase.Register(new()
        {
            ["AppSettings:LeaveManagementDatabaseProvider"] = provider,
            ["AppSettings:ConnectionStringPELVAVIOLeaveManagementPG"] = SectionConnection,
        });

        using var scope = services.CreateScope();
        Assert.Null(scope.ServiceProvider.GetService<IApplicationDbContext>());
    }
}
