/*
 * Sets each stored test report's archive flag to match its request model, splitting the models by
 * that flag into two bulk updates.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.TestReports;

public class UpdateArchiveStatusHandler : IRequestHandler<UpdateArchiveStatusRequest>
{
    private readonly IDataContext _context;

    public UpdateArchiveStatusHandler(IDataContext context)
    {
        _context = context;
    }

    public async Task Handle(UpdateArchiveStatusRequest request, CancellationToken cancellationToken)
    {
        await Archive(request.Models.Where(c => c.IsArchived), true, cancellationToken);
        await Archive(request.Models.Where(c => !c.IsArchived), false, cancellationToken);
    }

    private async Task Archive(IEnumerable<TestReport> models, bool toArchive, CancellationToken cancellationToken)
    {
        // Ids are copied into an array so that EF Core can translate Contains into an SQL IN list.
        var ids = models.Select(c => c.Id).ToArray();
        // ExecuteUpdateAsync writes straight to the database without SaveChanges, and an empty
        // group still runs and matches no rows.
        await _context.TestReports
            .Where(c => ids.Contains(c.Id))
            .ExecuteUpdateAsync(s => s.SetProperty(c => c.IsArchived, toArchive), cancellationToken);
    }
}
