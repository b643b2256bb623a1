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

        var connectionString = new NpgsqlConnectionStringBuilder(configured) { Database = name }.ConnectionString;
        var configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string>
            {
                ["DB_PROVIDER_TNTLEAVEMANAGEMENT"] = "postgres",
                ["DB_PGSQL_TNTLEAVEMANAGEMENT_CONNECTION_STRING"] = connectionString,
            })
            .Build();
        var services = new ServiceCollection();
        services.AddDependency(configuration);
        var provider = services.BuildServiceProvider();

        using var scope = provider.CreateScope();
        var database = scope.Context().Instance.Database;
        database.EnsureDeleted();
        database.EnsureCreated();
        return provider;
    }

    public static IApplicationDbContext Context(this IServiceScope scope) =>
        scope.ServiceProvider.GetRequiredService<IApplicationDbContext>();
}
