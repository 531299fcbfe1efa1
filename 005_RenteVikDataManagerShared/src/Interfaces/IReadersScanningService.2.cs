using System.Collections.Generic;
using RenteVik.DataManager.Shared.Helpers;

namespace RenteVik.DataManager.Shared.Interfaces;

/// <summary>
///     It knows how to find available readers on all available COM ports.
/// </summary>
public interface IReadersScanningService : ISingletonDependency
{
    /// <summary>
    ///     Returns available readers.
    /// </summary>
    IReadOnlyList<ReaderMetadata> GetAvailableReaders(int port, string key);
}
