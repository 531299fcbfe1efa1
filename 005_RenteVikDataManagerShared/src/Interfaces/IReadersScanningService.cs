/*
 * Singleton contract returning the reader metadata available for a given port and key.
 */
using System.Collections.Generic;
using RenteVik.DataManager.Shared.Helpers;

namespace RenteVik.DataManager.Shared.Interfaces;

public interface IReadersScanningService : ISingletonDependency
{
    IReadOnlyList<ReaderMetadata> GetAvailableReaders(int port, string key);
}
