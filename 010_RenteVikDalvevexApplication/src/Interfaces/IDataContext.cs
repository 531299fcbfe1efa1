/*
 * Declares the application's main database context as a set of Entity Framework DbSets, one per
 * stored entity type, plus save methods, transaction wrappers, and Update and Attach. Callers
 * query and change the sets, then call SaveChanges or SaveChangesAsync to write those changes. The
 * context is disposable, so whoever obtains an instance should dispose it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.Domain.Entities.Repositories;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.Application.Interfaces;

public interface IDataContext : ITransientDependency, IDisposable
{
    DbSet<AVProReader> AVProReaders { get; set; }
    DbSet<LimsIntegration> LimsIntegrations { get; set; }
    DbSet<Setting> Settings { get; set; }
    DbSet<TestReport> TestReports { get; set; }
    DbSet<TestReportImage> TestReportImages { get; set; }

    DbSet<Repository> Repositories { get; set; }

    DbSet<ExportedReports> ExportedResults { get; set; }

    DbSet<DownloadedFile> DownloadedFiles { get; set; }
    
    DbSet<Test> Tests { get; set; }
    
    DbSet<TestRange> TestRanges { get; set; }

    DbSet<Graph> Graphs { get; set; }
    
    int SaveChanges();
    Task<int> SaveChangesAsync(CancellationToken cancellationToken = default);

    /// <summary>
    /// Runs the given delegate inside a transaction and passes it the cancellation token.
    /// </summary>
    Task ExecuteInTransactionAsync(Func<CancellationToken, Task> task,
        CancellationToken cancellationToken);

    /// <summary>
    /// The generic overload also hands back the delegate's result.
    /// </summary>
    Task<T> ExecuteInTransactionAsync<T>(Func<CancellationToken, Task<T>> task,
        CancellationToken cancellationToken);


    /// <summary>
    /// Update and Attach return EF Core EntityEntry objects, so callers can inspect or change the
    /// entity's tracking state.
    /// </summary>
    public EntityEntry Update(object entity);

    public EntityEntry Attach(object entity);
}
