/*
 * Declares a separate database context for exported data, with sets for export metadata, reports
 * and readers. It offers synchronous and asynchronous save methods and is disposable.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Domain.Entities.Export;

namespace RenteVik.Dalvevex.Application.Interfaces;

public interface IExportDataContext: IDisposable
{ 
    DbSet<ExportMetadata> Metadata { get; set; }
    
    DbSet<ExportTestReport> Reports { get; set; }
    
    DbSet<ExportReader> Readers { get; set; }

    int SaveChanges();
    
    Task<int> SaveChangesAsync(CancellationToken cancellationToken = default);
}
