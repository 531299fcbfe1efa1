/*
 * Records the name of a file downloaded from a repository, linked to that Repository through
 * RepositoryId.
 */
using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Dalvevex.Domain.Entities.Repositories;

public class DownloadedFile : IdBase<Guid>
{
    public Guid RepositoryId { get; set; }
    public string FileName { get; set; }
    public virtual Repository Repository { get; set; }
}
