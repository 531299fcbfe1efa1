/*
 * Marks a report id as exported to a repository, linked to it through RepositoryId.
 */
using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Dalvevex.Domain.Entities.Repositories;

public class ExportedReports : IdBase<Guid>
{
    public Guid ReportId { get; set; }
    public Guid RepositoryId { get; set; }
    public virtual Repository Repository { get; set; }
}
