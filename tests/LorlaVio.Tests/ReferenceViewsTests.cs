using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace LorlaVio.Tests;

public class ReferenceViewsTests
{
    [Fact]
    public void RowsOfTheFkAuthTablesComeBackThroughTheViewSets()
    {
        using var provider = TestDatabase.Create("reference_views");
        using var scope = provider.CreateScope();
        var context = scope.Context();
        var database = context.Instance.Database;
        database.ExecuteSqlRaw(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "views.sql")));
        var (clientName, clientDescription) = ("Client SRL", "Client de test");
        var (code, flagUrl, isoCode, isoName, nativeName) = ("ro", "flags/ro.png", "ro-RO", "Romanian", "Romana");
        var (userId, departmentId) = (3, 5);
        database.ExecuteSql($"INSERT INTO fk_auth_clients (\"Name\", \"Description\") VALUES ({clientName}, {clientDescription})");
        database.ExecuteSql($"""
            INSERT INTO fk_auth_languages ("Code", "FlagURL", "ISOCode", "ISOName", "NativeName")
            VALUES ({code}, {flagUrl}, {isoCode}, {isoName}, {nativeName})
            """);
        database.ExecuteSql($"INSERT INTO fk_auth_user_departments (\"UserId\", \"DepartmentId\") VALUES ({userId}, {departmentId})");

        var client = Assert.Single(context.ClientsViews);
        Assert.Equal((clientName, clientDescription), (client.Name, client.Description));
        var language = Assert.Single(context.LanguagesViews);
        Assert.Equal((code, flagUrl, isoCode, isoName, nativeName),
            (language.Code, language.FlagUrl, language.Isocode, language.Isoname, language.NativeName));
        var userDepartment = Assert.Single(context.UserDepartmentsViews);
        Assert.Equal((userId, departmentId), (userDepartment.UserId, userDepartment.DepartmentId));
    }
}
