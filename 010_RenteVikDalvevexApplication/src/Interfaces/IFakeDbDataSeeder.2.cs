/*
 * Contract for seeding the database with fake data and for generating a requested number of test
 * reports for the given readers.
 */
using System.Threading.Tasks;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.DataManager.Shared.Interfaces;
using System.Threading;

namespace RenteVik.Dalvevex.Application.Interfaces;

public interface IFakeDbDataSeeder : ISingletonDependency
{
	Task Seed();

	TestReport[] GenerateTestReports(AVProReader[] readers, int numberOfTestReports, CancellationToken cancellationToken);
}
