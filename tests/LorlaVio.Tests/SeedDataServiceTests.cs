/*
 * Tests that seeding fills the leave-management reference tables with fixed rows and ids, adds
 * nothing on a repeat run, and skips any table that already holds a row. Each test gets its own
 * freshly created database and uses a new scope, and so a new context, per step.
 */
using LorlaVio.Models.ContextGeneral;
using Microsoft.Extensions.DependencyInjection;

namespace LorlaVio.Tests;

public class SeedDataServiceTests
{
    [Fact]
    public async Task SeedFillsTheReferenceTablesWithTheirIdsAndASecondRunAddsNothing()
    {
        using var provider = TestDatabase.Create("seed_fills");
        // Each run gets its own context, so the second run sees only what the first saved;
        // unchanged counts show it added nothing.
        for (var run = 0; run < 2; run++)
        {
            using var scope = provider.CreateScope();
            await new SeedDataService(scope.Context()).SeedDbAsync();
        }

        using (var scope = provider.CreateScope())
        {
            var context = scope.Context();
            // Expected counts follow the order of the array below; substitution status
            // translations stay empty.
            Assert.Equal(new[] { 6, 4, 2, 0, 18, 21, 35, 8, 43 }, new[]
            {
                context.LeaveManagementTimeOffStatuses.Count(),
                context.LeaveManagementTimeOffStatusTranslations.Count(),
                context.LeaveManagementSubstitutionStatuses.Count(),
                context.LeaveManagementSubstitutionStatusTranslations.Count(),
                context.LeaveManagementSpecialLeaveTypes.Count(),
                context.LeaveManagementLeaveTypes.Count(),
                context.LeaveManagementContagiousDiseases.Count(),
                context.LeaveManagementDiseaseGroups.Count(),
                context.LeaveManagementHealthInsuranceFunds.Count(),
            });
            // Find by key checks that seeded rows keep their fixed ids.
            Assert.Equal("ZL", context.LeaveManagementLeaveTypes.Find(23).Code);
            Assert.Equal("_N", context.LeaveManagementHealthInsuranceFunds.Find(46).Code);
            Assert.Equal("G4.1", context.LeaveManagementDiseaseGroups.Find(8).Value);
            Assert.Equal("Tuberculoza (toate formele si localizarile)", context.LeaveManagementContagiousDiseases.Find(32).Name);
        }
    }

    [Fact]
    public async Task ATableThatHoldsARowIsSkippedWholeWhileTheOthersFill()
    {
        using var provider = TestDatabase.Create("seed_skips_filled_table");
        using (var scope = provider.CreateScope())
        {
            var context = scope.Context();
            // This is saved in its own scope, so the seeding context starts with nothing tracked.
            context.LeaveManagementLeaveTypes.Add(new LeaveManagementLeaveType { Id = 100, Name = "Proprie", Code = "PR" });
            context.Instance.SaveChanges();
        }

        using (var scope = provider.CreateScope())
        {
            var context = scope.Context();
            await new SeedDataService(context).SeedDbAsync();
            // Assert.Single fails if seeding added any leave type.
            Assert.Equal(100, Assert.Single(context.LeaveManagementLeaveTypes).Id);
            Assert.Equal(43, context.LeaveManagementHealthInsuranceFunds.Count());
        }
    }
}
