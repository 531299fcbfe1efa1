/*
 * Keeps an in-memory cache of test reports, tests and readers, loaded once through MediatR
 * requests and kept in step with storage. The constructor takes the single-permit semaphore
 * synchronously and starts initialization in the background. Every public method waits on that
 * same semaphore, so callers block until the background load has filled and linked the lists. Each
 * change is written through a mediator request, then applied to the cached lists, then announced
 * with messenger messages. Archived reports are fetched only on request and merged into the same
 * report list.
 */
using CommunityToolkit.Mvvm.Messaging;
using MediatR;
using RenteVik.Dalvevex.Application.Extensions;
using RenteVik.Dalvevex.Application.Handlers;
using RenteVik.Dalvevex.Application.Handlers.AVProReaders;
using RenteVik.Dalvevex.Application.Handlers.Settings;
using RenteVik.Dalvevex.Application.Handlers.Tests;
using RenteVik.Dalvevex.Application.Handlers.TestImportExport;
using RenteVik.Dalvevex.Application.Handlers.TestReportsRestricted;
using RenteVik.Dalvevex.Application.Helpers;
using RenteVik.Dalvevex.Application.Messages;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.DataManager.Shared.Interfaces;


namespace RenteVik.Dalvevex.Application.Services;

public class ReportManager : IReportManager, ISingletonDependency
{
  /// <summary>
  /// Null until InitializeManager assigns it; read and changed only while the semaphore is held.
  /// </summary>
  private List<ExtendedReader> _readers;
  private List<TestReport> _reports;
  private List<Test> _tests;
  /// <summary>
  /// One permit, so initialization, every public method and the archived merge run strictly one at
  /// a time.
  /// </summary>
  private readonly SemaphoreSlim _semaphore = new(1, 1);
  private readonly IMediator _mediator;
  private readonly IMessenger _messenger;
  /// <summary>
  /// True from StartArchivedLoad until LoadArchived finishes, so a second request does not start
  /// another load.
  /// </summary>
  private bool _loadingArchived;
  private bool _archivedLoaded;

  public ReportManager(IMediator mediator, IMessenger messenger)
  {
    _mediator = mediator;
    _messenger = messenger;

    // Taken before the background task starts, so no public method can see the unassigned lists;
    // InitializeManager releases it as its last step.
    _semaphore.Wait();
    Task.Run(InitializeManager);
  }

  /// <summary>
  /// Reports added since the last GetAndClearPendingReports; its count is published after each add
  /// or clear.
  /// </summary>
  private readonly List<TestReport> _pendingReports = new();

  private async Task InitializeManager()
  {
    // Settings and seeding requests are sent before any data is listed.
    await PopulateDatabaseValues();

    ValidationResponse<List<TestReport>> reportResponse = await _mediator.Send(new ListTestReportsRequest(false));
    _reports = reportResponse.Data.ToList();
    ValidationResponse<IReadOnlyCollection<AVProReader>> readerResponse = await _mediator.Send(new ListAvProReadersRequest());
    // At startup _archivedLoaded is still false, so every reader wrapper is built with that value.
    _readers = readerResponse.Data.Select(x => new ExtendedReader(x, _archivedLoaded, _messenger)).ToList();
    ValidationResponse<List<Test>> testResponse = await _mediator.Send(new ListTestsRequest());
    _tests = testResponse.Data;

    // Runs only after all three lists are loaded. LinkReaders uses First, so each report's serial
    // number must match a cached reader or initialization throws.
    LinkReportsAndTests();
    LinkReaders(_reports);

    _semaphore.Release();
  }

  private async Task PopulateDatabaseValues()
  {
    IReadOnlyCollection<Setting> settings = (await _mediator.Send(new ListSettingsRequest())).Data;
    // With no stored settings a new Setting is used. The installation id is generated and saved
    // only when missing, so later starts reuse the stored one.
    Setting setting = settings.Count == 0 ? new Setting() : settings.First();
    if (setting.InstallationId == null)
    {
      setting.InstallationId = Guid.NewGuid();
      await _mediator.Send(new SaveSettingsRequest(new List<Setting> { setting }));
    }
    
    await _mediator.Send(new TestPopulateRequest());
  }

  public async Task AddReports(List<TestReport> potentiallyNewReports)
  {
    try
    {
      await _semaphore.WaitAsync();
      List<TestReport> _trulyNewReports = new();
      List<Test> testsMadeVisible = new();
      foreach (TestReport report in potentiallyNewReports)
      {
        // Reports whose Id is already cached are ignored, so resending the same batch adds
        // nothing.
        if (_reports.Find(r => r.Id == report.Id) == null)
        {
          if (report.Reader == null)
          {
            // The reader id is resolved by serial number when the Reader navigation is missing;
            // First throws if no cached reader has that serial.
            report.ReaderId = _readers.First(x => x.SerialNumber == report.ReaderSerialNumber).Reader.Id;
          }

          // Tests returned with Guid.Empty as Id are not stored yet and are created below before
          // the report is interpreted.
          List<Test> toMakeVisible = report.LinkReportToTests(_tests);
          testsMadeVisible.AddRange(toMakeVisible);
          List<Test> newTests = toMakeVisible.FindAll(t => t.Id == Guid.Empty);
          await CreateNewTestsAndLinkToTestReport(newTests, report);
          // A new report is locked only when it has a Test1 that is itself locked.
          report.IsLocked = report.Test1Id.HasValue && report.Test1!.IsLocked;
          // Interpretation depends on the linked tests' data (UpdateTests re-runs it after
          // changing thresholds), so it must follow the linking and test creation above.
          report.InterpretTestReport();
          _trulyNewReports.Add(report);
        }
      }

      // Tests are saved before the reports that refer to them.
      await _mediator.Send(new UpdateTestsRequest(testsMadeVisible));
      await _mediator.Send(new SaveTestReportsRequest(_trulyNewReports, true));

      foreach (TestReport report in potentiallyNewReports)
      {
        // Cleared only after the save, so the stored reports keep their images while the in-memory
        // copies, including any already-cached duplicates, drop them.
        report.ReportImage = null;
      }

      // Sets the Reader navigation on the new reports before they join the cache and the pending
      // list.
      LinkReaders(_trulyNewReports);
      _reports.AddRange(_trulyNewReports);
      _pendingReports.AddRange(_trulyNewReports);
      _messenger.Send(new PendingResultsMessage(_pendingReports.Count));
      _messenger.Send(new TestsUpdatedMessage(new List<Guid>(testsMadeVisible.Select(x => x.Id))));
    }
    finally
    {
      _semaphore.Release();
    }
  }

  /// <summary>
  /// Each created test is stored, cached and set as the report's Test1. If several are created, the
  /// last one ends up as Test1Id.
  /// </summary>
  private async Task CreateNewTestsAndLinkToTestReport(List<Test> newTests, TestReport report)
  {
    foreach (Test test in newTests)
    {
      await _mediator.Send(new AddTestsRequest(test));
      _tests.Add(test);
      report.Test1Id = test.Id;
      test.TestReports1.Add(report);
    }
  }

  public async Task<IReadOnlyList<TestReport>> GetAndClearPendingReports()
  {
    try
    {
      await _semaphore.WaitAsync();
      // Copied before clearing, so the returned array is unaffected; the message then reports a
      // count of zero.
      List<TestReport> toReturn = new(_pendingReports);
      _pendingReports.Clear();
      _messenger.Send(new PendingResultsMessage(_pendingReports.Count));
      return toReturn.ToArray();
    }
    finally
    {
      _semaphore.Release();
    }
  }

  public async Task<IReadOnlyList<TestReport>> GetReports()
  {
    try
    {
      await _semaphore.WaitAsync();
      // The array is a snapshot of the list, but the report objects in it are the shared cached
      // instances.
      return _reports.ToArray();
    }
    finally
    {
      _semaphore.Release();
    }
  }

  public async Task<IReadOnlyList<ExtendedReader>> GetReaders()
  {
    try
    {
      await _semaphore.WaitAsync();
      return _readers.ToArray();
    }
    finally
    {
      _semaphore.Release();
    }
  }

  public async Task<IReadOnlyList<Test>> GetTests()
  {
    try
    {
      await _semaphore.WaitAsync();
      return _tests.ToArray();
    }
    finally
    {
      _semaphore.Release();
    }
  }

  public async Task UpdateTests(List<Test> tests)
  {
    try
    {
      await _semaphore.WaitAsync();

      List<TestReport> allReportsToUpdate = new();
      List<Test> allTestsToUpdate = new();

      foreach (Test test in tests)
      {
        // Matched by mode, name and commodity rather than by Id. Incoming tests with no match are
        // ignored and cause no save.
        Test? existingTest = _tests.Find(t => t.TestMode == test.TestMode && t.Name == test.Name && t.Commodity == test.Commodity);
        if (existingTest != null)
        {
          existingTest.LowerThreshold = test.LowerThreshold;
          existingTest.UpperThreshold = test.UpperThreshold;
          existingTest.IsEnabled = test.IsEnabled;
          existingTest.IsVisible = test.IsVisible;
          existingTest.LastModified = DateTime.Now;
          allTestsToUpdate.Add(existingTest);
          // Every report linked to the test through any of its three slots is reinterpreted
          // against the new thresholds and saved again.
          List<TestReport> reportsToUpdate = existingTest.TestReports1.Concat(existingTest.TestReports2).Concat(existingTest.TestReports3).ToList();
          foreach (TestReport report in reportsToUpdate)
          {
            report.InterpretTestReport();
          }

          allReportsToUpdate.AddRange(reportsToUpdate);
        }
      }

      await _mediator.Send(new UpdateTestsRequest(allTestsToUpdate));
      await _mediator.Send(new SaveTestReportsRequest(allReportsToUpdate, false));
      _messenger.Send(new ReportsUpdatedMessage(new List<Guid>(allReportsToUpdate.Select(x => x.Id))));
      _messenger.Send(new TestsUpdatedMessage(new List<Guid>(allTestsToUpdate.Select(x => x.Id))));
    }
    finally
    {
      _semaphore.Release();
    }
  }

  public async Task StartArchivedLoad()
  {
    try
    {
      await _semaphore.WaitAsync();
      // Returns without action if the archive is already loaded or loading, so repeated calls
      // start only one load.
      if (_archivedLoaded || _loadingArchived)
      {
        return;
      }
      _loadingArchived = true;
      // Not awaited. The semaphore is released right away, and LoadArchived takes it again later
      // to merge.
      Task.Run(LoadArchived);
    }
    finally
    {
      _semaphore.Release();
    }
  }

  private async Task LoadArchived()
  {
    // Tracks whether the semaphore was acquired, so the finally block releases it only in that
    // case; a failing fetch releases nothing.
    bool locked = false;
    try
    {
      // The archived reports are fetched before waiting on the semaphore, so other calls are not
      // held up by the fetch.
      ValidationResponse<List<TestReport>> response = await _mediator.Send(new ListTestReportsRequest(true));
      List<TestReport> archived = response.Data.ToList();
      await _semaphore.WaitAsync();
      locked = true;
      _reports.AddRange(archived);
      // Relinks the whole list, archived reports included, rebuilding each test's three report
      // collections.
      LinkReportsAndTests();
      _archivedLoaded = true;
      _loadingArchived = false;
      foreach (ExtendedReader reader in _readers)
      {
        reader.SetStage(ReaderSyncStage.Inactive);
      }
      _messenger.Send(new ArchivedResultsLoadedMessage(archived));
    }
    finally
    {
      if (locked)
      {
        _semaphore.Release();
      }
    }
  }

  /// <summary>
  /// For each cached test, its three report collections are rebuilt from scratch and each matching
  /// report's navigation is set. Reports whose ids match no cached test keep their current
  /// navigation.
  /// </summary>
  private void LinkReportsAndTests()
  {
    foreach (Test test in _tests)
    {
      List<TestReport> reports = _reports.Where(r => r.Test1Id.HasValue && r.Test1Id.Value == test.Id).ToList();
      foreach (TestReport report in reports)
      {
        report.Test1 = test;
      }

      test.TestReports1 = reports;

      reports = _reports.Where(r => r.Test2Id.HasValue && r.Test2Id.Value == test.Id).ToList();
      foreach (TestReport report in reports)
      {
        report.Test2 = test;
      }

      test.TestReports2 = reports;

      reports = _reports.Where(r => r.Test3Id.HasValue && r.Test3Id.Value == test.Id).ToList();
      foreach (TestReport report in reports)
      {
        report.Test3 = test;
      }

      test.TestReports3 = reports;
    }
  }

  public async Task ArchiveReports(List<TestReport> reportsToArchive, bool archive)
  {
    try
    {
      await _semaphore.WaitAsync();
      // Only cached reports named in the request whose flag differs are changed. Example:
      // archiving three reports when one is already archived saves two; nothing is saved when the
      // count is zero.
      List<TestReport> toArchive = _reports.Where(r => reportsToArchive.Exists(r2 => r2.Id == r.Id)).Where(r => r.IsArchived != archive).ToList();
      if (toArchive.Count != 0)
      {
        foreach (TestReport report in toArchive)
        {
          report.IsArchived = archive;
        }

        await _mediator.Send(new SaveTestReportsRequest(toArchive, false));
      }
    }
    finally
    {
      _semaphore.Release();
    }
  }

  public async Task CreateReaders(List<AVProReader> newReaders, bool fromRepository)
  {
    try
    {
      await _semaphore.WaitAsync();
      List<AVProReader> trulyNewReaders = new();
      foreach (AVProReader reader in newReaders)
      {
        // Duplicates are detected by serial number; new readers are marked virtual exactly when
        // fromRepository is true.
        if (_readers.Find(r => r.Reader.SerialNumber == reader.SerialNumber) == null)
        {
          reader.IsVirtual = fromRepository;
          trulyNewReaders.Add(reader);
        }
      }

      await _mediator.Send(new SaveAVProReadersRequest(trulyNewReaders));

      // Re-lists from storage and adds only readers not yet cached, so the cached entries carry
      // the stored values.
      IEnumerable<AVProReader> readers =
        (await _mediator.Send(new ListAvProReadersRequest())).Data.ToList().Where(reader => !_readers.Exists(r => r.Reader.SerialNumber == reader.SerialNumber));
      _readers.AddRange(readers.Select(r => new ExtendedReader(r, _archivedLoaded, _messenger)));
      // Relinks all cached reports, not only those for the new readers.
      LinkReaders(_reports);
    }
    finally
    {
      _semaphore.Release();
    }
  }

  public async Task UpdateReadersFirmwareData(List<AVProReader> updatedReaders)
  {
    try
    {
      await _semaphore.WaitAsync();
      List<AVProReader> toUpdate = new();
      foreach (AVProReader reader in updatedReaders)
      {
        // Each incoming serial number must already be cached; otherwise Find returns null and the
        // dereference below throws.
        ExtendedReader? current = _readers.Find(r => r.Reader.SerialNumber == reader.SerialNumber)!;
        // Skipped only when the stored date is later. Example: stored 10:00 and incoming 09:00 is
        // skipped; an equal date, no stored date or no incoming date goes through.
        if (current.Reader.LastFirmwareReadDate.HasValue && current.Reader.LastFirmwareReadDate > reader.LastFirmwareReadDate)
        {
          continue;
        }

        toUpdate.Add(current.Reader);
        current.LastFirmwareReadDate = reader.LastFirmwareReadDate;
        current.FirmwareVersion = reader.FirmwareVersion;
      }

      await _mediator.Send(new SaveAVProReadersRequest(toUpdate));
    }
    finally
    {
      _semaphore.Release();
    }
  }

  public async Task UpdateReadersPassword(List<AVProReader> updatedReaders)
  {
    try
    {
      await _semaphore.WaitAsync();
      List<AVProReader> toUpdate = new();
      foreach (AVProReader reader in updatedReaders)
      {
        ExtendedReader current = _readers.Find(r => r.Reader.SerialNumber == reader.SerialNumber)!;
        toUpdate.Add(current.Reader);
        // Written straight to the underlying reader with no date check, so the last call wins.
        current.Reader.Password = reader.Password;
      }

      await _mediator.Send(new SaveAVProReadersRequest(toUpdate));
    }
    finally
    {
      _semaphore.Release();
    }
  }

  public async Task UpdateReadersSyncData(List<AVProReader> updatedReaders)
  {
    try
    {
      await _semaphore.WaitAsync();
      List<AVProReader> toUpdate = new();
      foreach (AVProReader reader in updatedReaders)
      {
        ExtendedReader? current = _readers.Find(r => r.Reader.SerialNumber == reader.SerialNumber)!;
        if (current.Reader.LastSyncDate.HasValue && current.Reader.LastSyncDate > reader.LastSyncDate)
        {
          continue;
        }

        toUpdate.Add(current.Reader);
        current.LastSyncDate = reader.LastSyncDate;
      }

      await _mediator.Send(new SaveAVProReadersRequest(toUpdate));
    }
    finally
    {
      _semaphore.Release();
    }
  }

  public async Task UpdateReadersIdentityData(List<AVProReader> updatedReaders)
  {
    try
    {
      await _semaphore.WaitAsync();
      List<AVProReader> toUpdate = new();
      foreach (AVProReader reader in updatedReaders)
      {
        ExtendedReader? current = _readers.Find(r => r.Reader.SerialNumber == reader.SerialNumber)!;
        // Dates are compared only when both exist; an update with no date, or onto a reader with
        // no date, is always applied.
        if (current.Reader.LastIdentityReadDate.HasValue && reader.LastIdentityReadDate.HasValue)
        {
          if (current.Reader.LastIdentityReadDate > reader.LastIdentityReadDate)
          {
            continue;
          }
        }

        toUpdate.Add(current.Reader);
        current.Name = reader.Name;
        current.Location = reader.Location;
        current.LastQCDate = reader.LastQCDate;
        current.LastIdentityReadDate = reader.LastIdentityReadDate;
      }

      await _mediator.Send(new SaveAVProReadersRequest(toUpdate));
      // The message carries the ids of all incoming readers, including any skipped above.
      _messenger.Send(new ReaderIdentitiesUpdatedMessage(updatedReaders.Select(x => x.Id).ToList()));
    }
    finally
    {
      _semaphore.Release();
    }
  }
  
  public async Task UpdateReadersIP(List<AVProReader> updatedReaders)
  {
    try
    {
      await _semaphore.WaitAsync();
      List<AVProReader> toUpdate = new();
      foreach (AVProReader reader in updatedReaders)
      {
        ExtendedReader current = _readers.Find(r => r.Reader.SerialNumber == reader.SerialNumber)!;
        toUpdate.Add(current.Reader);
        current.IPAddress = reader.IPAddress;
      }

      await _mediator.Send(new SaveAVProReadersRequest(toUpdate));
    }
    finally
    {
      _semaphore.Release();
    }
  }
  
  public async Task UpdateReadersDisabledEnabled(List<AVProReader> updatedReaders)
  {
    try
    {
      await _semaphore.WaitAsync();
      List<AVProReader> toUpdate = new();
      foreach (AVProReader reader in updatedReaders)
      {
        ExtendedReader current = _readers.Find(r => r.Reader.SerialNumber == reader.SerialNumber)!;
        toUpdate.Add(current.Reader);
        current.IsDisabled = reader.IsDisabled;
      }

      await _mediator.Send(new SaveAVProReadersRequest(toUpdate));
    }
    finally
    {
      _semaphore.Release();
      // Sent after the release and from the finally block, so it goes out even when the save
      // fails.
      _messenger.Send(new ReadersUpdatedMessage());
    }
  }
  
  public async Task UpdateReadersVirtual(List<AVProReader> updatedReaders)
  {
    try
    {
      await _semaphore.WaitAsync();
      List<AVProReader> toUpdate = new();
      foreach (AVProReader reader in updatedReaders)
      {
        ExtendedReader current = _readers.Find(r => r.Reader.SerialNumber == reader.SerialNumber)!;
        toUpdate.Add(current.Reader);
        current.IsVirtual = reader.IsVirtual;
      }

      await _mediator.Send(new SaveAVProReadersRequest(toUpdate));
    }
    finally
    {
      _semaphore.Release();
    }
  }

  /// <summary>
  /// Sets each report's Reader from the cache by serial number; First throws if no reader matches.
  /// </summary>
  private void LinkReaders(List<TestReport> reports)
  {
    foreach (TestReport report in reports)
    {
      ExtendedReader reader = _readers.First(r => r.Reader.SerialNumber == report.ReaderSerialNumber);
      report.Reader = reader.Reader;
    }
  }
}
