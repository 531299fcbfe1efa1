/*
 * Abstraction over the application's Entity Framework Core context. It exposes the reader, LIMS
 * integration, setting and test report sets, save methods, transactional execution, and Update and
 * Attach. It is IDisposable, and the save handlers dispose it after saving.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.Application.Interfaces;

public interface IDataContext : ITransientDependency, IDisposable
{
	DbSet<AVProReader> AVProReaders { get; set; }
	DbSet<LimsIntegration> LimsIntegrations { get; set; }
	DbSet<Setting> Settings { get; set; }
	DbSet<TestReport> TestReports { get; set; }

	int SaveChanges();
	Task<int> SaveChangesAsync(CancellationToken cancellationToken = new CancellationToken());
	/// <summary>
	/// The delegate receives a CancellationToken, and the generic overload passes back the
	/// delegate's result.
	/// </summary>
	Task ExecuteInTransactionAsync(Func<CancellationToken, Task> task, CancellationToken cancellationToken);
	Task<T> ExecuteInTransactionAsync<T>(Func<CancellationToken, Task<T>> task, CancellationToken cancellationToken);
	EntityEntry Update(object entity);
	EntityEntry Attach(object entity);
}
