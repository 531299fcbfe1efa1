/*
 * Declares seeding of the database with generated data, and building a requested number of test
 * reports for given readers.
 */
using System.Threading;
using System.Threading.Tasks;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.Application.Interfaces
{
    public interface IFakeDbDataSeeder: ISingletonDependency
    {
        Task Seed();
        
        TestReport[] GenerateTestReports(AVProReader[] readers, int numberOfTestReports, CancellationToken cancellationToken);
    }
}
