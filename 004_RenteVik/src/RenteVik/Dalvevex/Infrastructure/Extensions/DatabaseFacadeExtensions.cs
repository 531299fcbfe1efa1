/*
 * Reports whether any pending migration's name appears in the given collection; with nothing
 * pending the answer is false.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace RenteVik.Dalvevex.Infrastructure.Extensions;

public static class DatabaseFacadeExtensions
{
    public static bool CheckIfMigrationExists(this DatabaseFacade database, ICollection<string> migrations)
    {
        return database.GetPendingMigrations().ToList().Any(migrations.Contains);
    }
}
