using LorlaVio.DI;
using LorlaVio.Models;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Npgsql;

namespace LorlaVio.Tests;

/// <summary>
/// Gives a test a fresh database of its own on the server that with-postgres.sh configures, with the
/// context registered through AddDependency as a host registers it.
/// </summary>
internal static class TestDatabase
{
    public static ServiceProvider Create(string name)
    {
        var configured = Environment.GetEnvironmentVariable("DB_PGSQL_TNTLEAVEMANAGEMENT_CONNECTION_STRING");
        if (string.IsNullOrWhiteSpace(configured))
        {
            throw new InvalidOperationException("No database is configured: run the tests through ./with-postgres.sh.");
        }

        var provider = Register(new()
        {
            ["DB_PROVIDER_TNTLEAVEMANAGEMENT"] = "postgres",
            ["DB_PGSQL_TNTLEAVEMANAGEMENT_CONNECTION_STRING"] = new NpgsqlConnectionStringBuilder(configured) { Database = name }.ConnectionString,
        });

        using var scope = provider.CreateScope();
        var database = scope.Context().Instance.Database;
        database.EnsureDeleted();
        database.EnsureCreated();
        return provider;
    }

    /// <summary>
    /// Registers the context through AddDependency from the given settings, as a host does.
    /// </summary>
    public static ServiceProvider Register(Dictionary<string, string> settings)
    {
        var services = new ServiceCollection();
        services.AddDependency(new ConfigurationBuilder().AddInMemoryCollection(settings).Build());
        return services.BuildServiceProvider();
    }

    public static IApplicationDbContext Context(this IServiceScope scope) =>
        scope.ServiceProvider.GetRequiredService<IApplicationDbContext>();
}
