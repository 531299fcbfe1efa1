/*
 * Describes a file repository at a path. It holds an optional password, enabled, source and
 * temporary-backup flags, the last sync time, and the files downloaded from it and the reports
 * exported to it.
 */
using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Dalvevex.Domain.Entities.Repositories;

public class Repository : IdBase<Guid>
{
    public string Path { get; set; }
    public bool IsEnabled { get; set; }
    public bool IsSource { get; set; } = false;
    public string Password { get; set; }
    public DateTime LastSyncTime { get; set; }
    public string Name { get; set; }
    public bool IsTemporaryBackup { get; set; }
    public virtual IList<DownloadedFile> DownloadedFiles { get; set; }
    public virtual IList<ExportedReports> ExportedResults { get; set; }
}
