/*
 * Singleton contract for opening a path with optional flags and messages, the newest file matching
 * a pattern, or a website.
 */
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Shared.Services;

public interface IFileService : ISingletonDependency
{
    bool TryOpen(string path, bool createDirectory = false, bool inCytoquant = false, string? pathErrorFormatString = null, string? providedTitle = null);
    bool TryOpenLastModifiedFile(string directoryPath, string searchPattern);
    void TryOpenWebSite(string url);
}
