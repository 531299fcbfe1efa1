/*
 * Central store for test reports, readers and tests. Reports can be added, archived or unarchived
 * through a flag, listed, or taken from a pending set. Readers are changed through separate update
 * methods, one for each group of fields such as IP, password, identity, firmware or sync data.
 * Most members are asynchronous and return read-only lists.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ICSharpCode.SharpZipLib.Zip;
using RenteVik.Dalvevex.Application.Helpers;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.Application.Services;

public interface IReportManager: ISingletonDependency
{
    #region Reports
    
    /// <summary>
    /// The parameter name says the list may contain reports that are already stored.
    /// </summary>
    Task AddReports(List<TestReport> potentiallyNewReports);
    Task ArchiveReports(List<TestReport> reportsToArchive, bool archive);
    
    Task StartArchivedLoad();
    
    Task<IReadOnlyList<TestReport>> GetReports();

    /// <summary>
    /// Returns the pending reports and clears that set in the same call.
    /// </summary>
    Task<IReadOnlyList<TestReport>> GetAndClearPendingReports();
    
    #endregion

    #region Readers

    Task<IReadOnlyList<ExtendedReader>> GetReaders();

    Task UpdateReadersIP(List<AVProReader> updatedReaders);
    Task UpdateReadersDisabledEnabled(List<AVProReader> updatedReaders);
    Task UpdateReadersVirtual(List<AVProReader> updatedReaders);
    Task UpdateReadersPassword(List<AVProReader> updatedReaders);
    Task UpdateReadersIdentityData(List<AVProReader> updatedReaders);
    Task UpdateReadersFirmwareData(List<AVProReader> updatedReaders);
    Task UpdateReadersSyncData(List<AVProReader> updatedReaders);
    /// <summary>
    /// fromRepository marks readers whose data comes from a repository rather than from direct
    /// entry.
    /// </summary>
    Task CreateReaders(List<AVProReader> newReaders, bool fromRepository);
    
    #endregion

    #region Tests
    Task UpdateTests(List<Test> tests);
    
    Task<IReadOnlyList<Test>> GetTests();
    
    #endregion
}
