using Microsoft.EntityFrameworkCore;

namespace LorlaVio.Models.ContextGeneral;

/// <summary>
/// The model's seed hook, called last by OnModelCreatingPartial. It declares no HasData rows: the
/// fixed reference rows are written at run time by SeedDataService.
/// </summary>
public static class InsertInitialData
{
    public static void Insert(ModelBuilder modelBuilder)
    {
    }
}
