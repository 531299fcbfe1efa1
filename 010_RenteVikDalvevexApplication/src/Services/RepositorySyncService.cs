/*
 * Keeps the in-memory list of export repositories (folders holding a password-protected database)
 * and moves test reports between them and the local report store. Add, initialize, delete and
 * enable operations validate the folder, go through the mediator to persist the change, then
 * update the shared list under a one-slot semaphore. Sync entry points pick repositories under
 * that lock and start each sync with Task.Run, so the sync itself runs after the lock is released.
 * Source syncs import new database files into the report manager, while destination syncs write
 * not-yet-exported reports out in batches. Each sync reports its stage and file counts through the
 * global sync status.
 */
using System.IO;
using MediatR;
using Microsoft.Extensions.Logging;
using RenteVik.Dalvevex.Application.Handlers;
using CommunityToolkit.Mvvm.Messaging;
using RenteVik.Dalvevex.Application.Handlers.ImportExport;
using RenteVik.Dalvevex.Application.Handlers.Repositories;
using RenteVik.Dalvevex.Application.Handlers.Settings;
using RenteVik.Dalvevex.Application.Handlers.TestReportsRestricted;
using RenteVik.Dalvevex.Application.Helpers;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Application.Messages;
using RenteVik.Dalvevex.Domain.Entities.Export;
using RenteVik.Dalvevex.Domain.Entities.Repositories;
using RenteVik.DataManager.Shared.Domain.Entities;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;

namespace RenteVik.Dalvevex.Application.Services
{
    /// <summary>
    /// Its constructor blocks on the mediator to load all stored repositories, so construction does
    /// not finish until that request completes.
    /// </summary>
    public class RepositorySyncService : ISingletonDependency, IRepositorySyncService
    {
        /// <summary>
        /// Every repository folder holds a file with this name; its presence marks a folder as a
        /// repository, and it stores the metadata name and checks the password.
        /// </summary>
        private readonly string PasswordDatabaseName = "PasswordLock.db";

        /// <summary>
        /// One-slot lock guarding _repositoryList; public methods take it before reading or
        /// changing the list.
        /// </summary>
        private readonly SemaphoreSlim _semaphore = new(1, 1);

        private readonly IReportManager _reportManager;
        private readonly IMediator _mediator;

        private readonly IMessenger _messenger;

        private readonly IExportDatabaseService _databaseService;

        private readonly ILogger _logger;

        /// <summary>
        /// Each entry pairs a stored repository with its live sync stage, status and file counters.
        /// </summary>
        private readonly List<ExtendedRepository> _repositoryList;

        private readonly IGlobalSyncStatus _syncStatus;

        /// <summary>
        /// Reports per exported file; 2500 new reports give files of 1000, 1000 and 500.
        /// </summary>
        private readonly int UploadBatchSize = 1000;

        /// <summary>
        /// Raised only when a source or destination sync reaches its end without an exception.
        /// </summary>
        public event EventHandler? LastSyncTimeChanged;

        public RepositorySyncService(IReportManager reportManager, IMediator mediator, IMessenger messenger, IGlobalSyncStatus syncStatus, IExportDatabaseService databaseService, ILogManager logManager)
        {
            _reportManager = reportManager;
            _mediator = mediator;
            _messenger = messenger;
            _syncStatus = syncStatus;
            _databaseService = databaseService;
            _logger = logManager.CreateLogger<RepositorySyncService>();

            // GetAwaiter().GetResult() waits synchronously for the stored list, including
            // temporary backups.
            _repositoryList = _mediator.Send(new ListRepositoriesRequest()).GetAwaiter().GetResult().Data.Select(x =>
                new ExtendedRepository(x, _messenger)).ToList();

            // Temporary repositories are removed when a DeleteTemporaryRepositoryMessage arrives,
            // going through the same stage checks as a user delete.
            _messenger.Register<DeleteTemporaryRepositoryMessage>(this, async (sender, message) =>
            {
                await DeleteRepository(message.RepositoryId);
            });
        }

        /// <summary>
        /// Returns a new list filtered under the lock, so later additions or removals do not show
        /// up in the collection a caller already holds.
        /// </summary>
        public IReadOnlyCollection<ExtendedRepository> GetRepositories()
        {
            try
            {
                _semaphore.Wait();
                var result = new List<ExtendedRepository>();
                // Temporary backup repositories stay in the internal list for syncing and deletion
                // but are hidden here.
                result.AddRange(_repositoryList.Where(r => !r.Repository.IsTemporaryBackup));
                return result.AsReadOnly();
            }
            finally
            {
                _semaphore.Release();
            }
        }

        /// <summary>
        /// Checks run in order (null path, missing folder, no password database, wrong password)
        /// and the first failure is returned as a single ValidationResponse error; only a passing
        /// folder is persisted and added to the list.
        /// </summary>
        public async Task<ValidationResponse> AddRepository(string path, string password, bool isSource, bool temporary = false)
        {
            try
            {
                await _semaphore.WaitAsync();

                try
                {
                    if (path == null)
                    {
                        return new ValidationResponse([new() { CustomState = AddRepositoryErrors.PathNullError }]);
                    }

                    if (!Directory.Exists(path))
                    {
                        return new ValidationResponse([new() { CustomState = AddRepositoryErrors.PathDoesNotExist }]);
                    }

                    var fileNames = Directory.GetFiles(path).Select(Path.GetFileName);

                    // A folder whose file names do not include the password database is not
                    // treated as a repository.
                    if (fileNames.All(f => f != PasswordDatabaseName))
                    {
                        return new ValidationResponse([new() { CustomState = AddRepositoryErrors.NotARepositoryError }]);
                    }

                    // On success CheckPassword also returns the name read from the folder's
                    // metadata, which becomes the stored repository name instead of anything the
                    // caller supplies.
                    var checkResult = await CheckPassword(path, password);

                    if (checkResult.Valid)
                    {
                        var repository =
                            (await _mediator.Send(
                                new AddRepositoryRequest(path, password, isSource, checkResult.DatabaseName!, temporary)))
                            .Data;

                        // The list is updated only after the mediator has stored the repository,
                        // so the list holds only persisted entries.
                        _repositoryList.Add(new ExtendedRepository(repository, _messenger));

                        return new ValidationResponse();
                    }
                    else
                    {
                        return new ValidationResponse([new() { CustomState = AddRepositoryErrors.PasswordError }]);
                    }
                }
                catch (IOException ioex)
                {
                    _logger.LogError(ioex, "Unknown IO exception {Path}", path);
                    return new ValidationResponse([new() { CustomState = AddRepositoryErrors.PathError }]);
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Unknown exception adding new repository {Path}: {Message}", path, ex.Message);
                    return new ValidationResponse([new() { CustomState = AddRepositoryErrors.PathError }]);
                }

            }
            finally
            {
                _semaphore.Release();
            }
        }

        /// <summary>
        /// Creates a new repository in an empty or non-repository folder: it refuses a folder that
        /// already has the password database, writes fresh metadata with the given name, then
        /// stores and lists it like AddRepository.
        /// </summary>
        public async Task<ValidationResponse> InitializeRepository(string path, string password, bool isSource, string name, bool temporary = false)
        {
            try
            {
                await _semaphore.WaitAsync();

                if (path == null)
                {
                    return new ValidationResponse([new() { CustomState = AddRepositoryErrors.PathNullError }]);
                }

                if (!Directory.Exists(path))
                {
                    return new ValidationResponse([new() { CustomState = AddRepositoryErrors.PathDoesNotExist }]);
                }

                // A name is required here because it is written into the metadata that
                // AddRepository later reads back.
                if (string.IsNullOrWhiteSpace(name))
                {
                    return new ValidationResponse([new() { CustomState = AddRepositoryErrors.RepositoryNameIsRequired }]);
                }

                var fileNames = Directory.GetFiles(path).Select(Path.GetFileName);

                if (fileNames.Any(f => f == PasswordDatabaseName))
                {
                    return new ValidationResponse([new() { CustomState = AddRepositoryErrors.AlreadyRepositoryError }]);
                }

                // A false result means the password database already appeared or creating it
                // threw; both map to InitializationError.
                if (await InitializeRepositoryWithMetadata(path, password, name))
                {

                    var repository =
                           (await _mediator.Send(
                               new AddRepositoryRequest(path, password, isSource, name, temporary)))
                           .Data;

                    _repositoryList.Add(new ExtendedRepository(repository, _messenger));

                    return new ValidationResponse();
                }
                else
                {
                    return new ValidationResponse([new() { CustomState = AddRepositoryErrors.InitializationError }]);
                }
            }
            catch (IOException ioex)
            {
                _logger.LogError(ioex, "Unknown IO exception {Path}", path);
                return new ValidationResponse([new() { CustomState = AddRepositoryErrors.PathError }]);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Unknown exception adding new repository {Path}: {Message}", path, ex.Message);
                return new ValidationResponse([new() { CustomState = AddRepositoryErrors.PathError }]);
            }
            finally
            {
                _semaphore.Release();
            }
        }

        /// <summary>
        /// First throws when no repository has this id; the finally block still releases the lock.
        /// </summary>
        public async Task<bool> DeleteRepository(Guid id)
        {
            try
            {
                await _semaphore.WaitAsync();

                var repository = _repositoryList.First(r => r.Repository.Id == id);

                // A repository that is mid-sync (any stage other than Inactive or Disconnected)
                // cannot be deleted; the method returns false and changes nothing.
                if (repository.Stage != RepositorySyncStage.Inactive && repository.Stage != RepositorySyncStage.Disconnected)
                {
                    return false;
                }

                var res = await _mediator.Send(new RemoveRepositoryRequest(id));

                // If the stored removal fails, the entry stays in the in-memory list so both
                // remain consistent.
                if (res.HasFailures)
                {
                    return false;
                }
                else
                {
                    _repositoryList.Remove(repository);
                    return true;
                }
            }
            finally
            {
                _semaphore.Release();
            }
        }

        /// <summary>
        /// Only Inactive repositories can be toggled, so a Disconnected or syncing one returns
        /// false.
        /// </summary>
        public async Task<bool> ToggleRepositoryEnabled(Guid id, bool enable)
        {
            try
            {
                await _semaphore.WaitAsync();

                var repository = _repositoryList.First(r => r.Repository.Id == id);

                if (repository.Stage != RepositorySyncStage.Inactive)
                {
                    return false;
                }

                var res = await _mediator.Send(new EnableRepositoryRequest(id, enable));

                if (res.HasFailures)
                {
                    return false;
                }
                else
                {
                    // The in-memory flag and status are changed only after the stored flag was
                    // updated, and the status becomes Idle when enabling or Disabled when
                    // disabling.
                    repository.Repository.IsEnabled = enable;
                    var status = enable ? ReaderStatus.Idle : ReaderStatus.Disabled;
                    repository.SetStatus(status);
                    return true;
                }
            }
            finally
            {
                _semaphore.Release();
            }
        }

        /// <summary>
        /// Starts one background sync per enabled, Inactive source repository and returns once all
        /// are started, not when they finish.
        /// </summary>
        public async Task SyncAllSources()
        {
            try
            {
                await _semaphore.WaitAsync();

                foreach (var repository in _repositoryList.Where(r => r.Repository.IsSource && r.Repository.IsEnabled && r.Stage == RepositorySyncStage.Inactive))
                {
                    // The task is not awaited, so exceptions stay inside SyncSource, which catches
                    // and logs them itself.
                    _ = Task.Run(() => SyncSource(repository, repository.TokenSource.Token));
                }
            }
            finally
            {
                _semaphore.Release();
            }


        }

        /// <summary>
        /// Unlike SyncAllSources, no enabled, stage or source filter is applied; an unknown id
        /// returns quietly, and whether the run proceeds is left to AddSourceSync.
        /// </summary>
        public async Task SyncSingleSource(Guid readerId)
        {
            try
            {
                await _semaphore.WaitAsync();
                var repository = _repositoryList.SingleOrDefault(r => r.Repository.Id == readerId);

                if (repository == null)
                {
                    return;
                }
                _ = Task.Run(() => SyncSource(repository, repository.TokenSource.Token));
            }
            finally { _semaphore.Release(); }
        }

        /// <summary>
        /// Same pattern as SyncAllSources but for enabled, Inactive repositories that are not
        /// sources.
        /// </summary>
        public async Task SyncAllDestinations()
        {

            try
            {
                await _semaphore.WaitAsync();

                foreach (var repository in _repositoryList.Where(r => !r.Repository.IsSource && r.Repository.IsEnabled && r.Stage == RepositorySyncStage.Inactive))
                {
                    _ = Task.Run(() => SyncDestination(repository, repository.TokenSource.Token));
                }
            }
            finally { _semaphore.Release(); }


        }

        /// <summary>
        /// An unknown id returns quietly; whether the run proceeds is left to AddDestinationSync
        /// inside SyncDestination.
        /// </summary>
        public async Task SyncSingleDestination(Guid readerId)
        {
            try
            {
                await _semaphore.WaitAsync();
                var repository = _repositoryList.SingleOrDefault(r => r.Repository.Id == readerId);

                if (repository == null)
                {
                    return;
                }
                _ = Task.Run(() => SyncDestination(repository, repository.TokenSource.Token));
            }
            finally { _semaphore.Release(); }
        }

        /// <summary>
        /// Rechecks enabled repositories of one direction that are idle or disconnected and marks
        /// each Inactive or Disconnected.
        /// </summary>
        public async Task CheckConnectivity(bool isSource)
        {
            IEnumerable<ExtendedRepository> repositories;
            try
            {
                await _semaphore.WaitAsync();
                // ToList takes a snapshot under the lock so the slow folder probes below run
                // without holding the semaphore.
                repositories = _repositoryList.Where(x => x.Repository.IsEnabled &&
                                                          (x.Stage == RepositorySyncStage.Inactive ||
                                                          x.Stage == RepositorySyncStage.Disconnected) &&
                                                          x.Repository.IsSource == isSource).ToList();
            }
            finally
            {
                _semaphore.Release();
            }

            foreach (var repository in repositories)
            {
                try
                {
                    // A path that does not answer within five seconds counts as disconnected, just
                    // as a missing path does.
                    if (!await TimeoutFolderExists(repository.Repository.Path))
                    {
                        repository.SetStage(RepositorySyncStage.Disconnected);
                        continue;
                    }

                    // The listing result is unused; it serves as a read probe, and a throw here
                    // lands in the catch and marks the repository Disconnected.
                    Directory.GetFiles(repository.Repository.Path);
                    repository.SetStage(RepositorySyncStage.Inactive);
                }
                catch
                {
                    repository.SetStage(RepositorySyncStage.Disconnected);
                }
            }
        }

        /// <summary>
        /// Uploads every local report not yet recorded as exported to this repository, writing one
        /// database file per batch and recording each batch after its file is in place.
        /// </summary>
        private async Task SyncDestination(ExtendedRepository repository, CancellationToken token)
        {
            try
            {
                var added = await _syncStatus.AddDestinationSync(repository);

                // When the global sync status does not accept this repository, the method returns
                // without changing its stage.
                if (!added)
                {
                    return;
                }

                token.ThrowIfCancellationRequested();

                if (!Directory.Exists(repository.Repository.Path))
                {
                    repository.SetStage(RepositorySyncStage.Disconnected);
                    await _syncStatus.UpdateProgress();
                    return;
                }

                var passwordResult = await CheckPassword(repository.Repository.Path, repository.Repository.Password);

                if (!passwordResult.Valid)
                {
                    var log = "Error checking repository password " + repository.Repository.Path;

                    _logger.LogInformation(log);

                    // A failed password check ends the run as Done, not Disconnected, and only
                    // logs at information level.
                    repository.SetStage(RepositorySyncStage.Done);
                    await _syncStatus.UpdateProgress();
                    return;
                }

                token.ThrowIfCancellationRequested();

                var installationResponse = await _mediator.Send(new ListSettingsRequest(), token);

                // First takes the first settings entry; its InstallationId goes into every
                // exported file name.
                var installationId = installationResponse.Data.First();

                var repositoryListResponse = await _mediator.Send(new ReadRepositoryRequest(repository.Repository.Id), token);

                var repo = repositoryListResponse.Data;

                var ids = repo.ExportedResults.Select(f => f.ReportId).ToList();

                var results = await _reportManager.GetReports();
                var readers = await _reportManager.GetReaders();
                var avproReaders = readers.Select(s => s.Reader).ToList();

                // Reports already listed in the repository's ExportedResults are skipped, so a
                // rerun uploads only what is missing.
                var newResults = results.Where(r => !ids.Contains(r.Id)).ToList();

                token.ThrowIfCancellationRequested();

                repository.NewFiles = newResults.Count;
                repository.DoneFiles = 0;
                repository.SetStage(RepositorySyncStage.FileUpload);

                await _syncStatus.UpdateProgress();

                var tempPath = Path.GetTempPath();

                var countDone = 0;
                while (countDone < newResults.Count)
                {
                    token.ThrowIfCancellationRequested();

                    // Batch ids come from skipping the countDone reports already handled, so each
                    // batch starts where the previous one ended.
                    List<Guid> batchIds = newResults.Skip(countDone).Take(UploadBatchSize).Select(x => x.Id).ToList();
                    var fullReportsList = (await _mediator.Send(new LoadFullReportsRequest(batchIds), token)).Data;

                    // The target name uses the installation id and the first report id of the
                    // batch; the local temp name adds a new Guid in front so temp files from
                    // different runs get different names.
                    var fileName = $"{installationId.InstallationId}-{fullReportsList[0].Id}.db";
                    var localFileName = $"{Guid.NewGuid()}-{installationId.InstallationId}-{fullReportsList[0].Id}.db";

                    await _mediator.Send(new SaveExportedResultsRequest(tempPath, localFileName, repo.Password, avproReaders, fullReportsList), token);

                    // The file is built in the temp folder and then moved into the repository,
                    // overwriting any file of the same name.
                    System.IO.File.Move(Path.Combine(tempPath, localFileName),
                        Path.Combine(repo.Path, fileName), true);

                    repository.Repository.LastSyncTime = DateTime.Now;
                    // The batch is recorded as uploaded only after its file was moved, so a
                    // failure before this point leaves those reports unrecorded for the next run.
                    await _mediator.Send(new AddUploadedReportsRequest(batchIds, repository.Repository.LastSyncTime, repository.Repository.Id), token);

                    countDone += batchIds.Count;
                    repository.DoneFiles = countDone;
                    await _syncStatus.UpdateProgress();

                }

                repository.SetStage(RepositorySyncStage.Done);
                await _syncStatus.UpdateProgress();

                LastSyncTimeChanged?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                var log = "Error sycing destination repository " + repository.Repository.Path + ": " + ex.Message;

                repository.SetStage(RepositorySyncStage.Done);
                await _syncStatus.UpdateProgress();

                _logger.LogError(ex, log);
            }
        }

        /// <summary>
        /// Imports every new database file from a source repository into the local report store and
        /// records each imported file name, followed by one final record of the sync time.
        /// </summary>
        private async Task SyncSource(ExtendedRepository repository, CancellationToken token)
        {
            try
            {
                var added = await _syncStatus.AddSourceSync(repository);

                if (!added)
                {
                    return;
                }

                token.ThrowIfCancellationRequested();

                if (!Directory.Exists(repository.Repository.Path))
                {
                    repository.SetStage(RepositorySyncStage.Disconnected);
                    await _syncStatus.UpdateProgress();
                    return;
                }

                var passwordResult = await CheckPassword(repository.Repository.Path, repository.Repository.Password);
                if (!passwordResult.Valid)
                {
                    var log = "Error checkig repository password " + repository.Repository.Path;

                    _logger.LogInformation(log);
                    repository.SetStage(RepositorySyncStage.Done);
                    await _syncStatus.UpdateProgress();
                    return;
                }

                token.ThrowIfCancellationRequested();

                var repositoryListResponse = await _mediator.Send(
                    new ReadRepositoryRequest(repository.Repository.Id),
                    token);
                var repo = repositoryListResponse.Data;

                // New files are .db files other than the password database whose names are not yet
                // in the repository's DownloadedFiles.
                var files = Directory.GetFiles(repository.Repository.Path).Select(Path.GetFileName)
                    .Where(f => Path.GetExtension(f) == ".db" && f != PasswordDatabaseName
                    && repo.DownloadedFiles.All(d => d.FileName != f)).ToList();

                token.ThrowIfCancellationRequested();

                // With no new files this sets NewFiles to 1 while DoneFiles stays 0; with 3 files
                // it is 3.
                repository.NewFiles = Math.Max(1, files.Count);
                repository.DoneFiles = 0;
                repository.SetStage(RepositorySyncStage.FileDownload);

                await _syncStatus.UpdateProgress();

                var tempPath = Path.GetTempPath();

                foreach (var file in files)
                {
                    try
                    {
                        token.ThrowIfCancellationRequested();

                        // Each file is copied to the temp folder and read there, and the copy is
                        // deleted after reading.
                        System.IO.File.Copy(Path.Combine(repository.Repository.Path, file),
                            Path.Combine(tempPath, file), true);

                        var data = (await _mediator.Send(new ReadExportedResultsRequest(tempPath, file, repository.Repository.Password), token)).Data;

                        System.IO.File.Delete(Path.Combine(tempPath, file));

                        // Readers from the file are created first and then have identity and
                        // firmware data updated, before the reports are added.
                        await _reportManager.CreateReaders(data.Readers.ToList(), true);
                        await _reportManager.UpdateReadersIdentityData(data.Readers.ToList());
                        await _reportManager.UpdateReadersFirmwareData(data.Readers.ToList());

                        foreach (var item in data.Reports)
                        {
                            // Each imported report is tagged with this repository's name before it
                            // is added.
                            item.SourceRepository = repository.Repository.Name;
                        }

                        await _reportManager.AddReports(data.Reports.ToList());

                        repository.Repository.LastSyncTime = DateTime.Now;

                        // The file name is recorded only after its reports were added, so a file
                        // that failed earlier is not recorded here.
                        await _mediator.Send(new AddDownloadedFileRequest(file, repository.Repository.LastSyncTime, repository.Repository.Id), token);

                        repository.DoneFiles++;
                        await _syncStatus.UpdateProgress();
                    }
                    catch (Exception ex)
                    {
                        var log = $"Error sycing source repository file  {repository.Repository.Path}, {file}: {ex.Message}";
                        _logger.LogError(ex, log);
                    }
                }

                token.ThrowIfCancellationRequested();

                repository.Repository.LastSyncTime = DateTime.Now;

                // A null file name records the sync time even when no files were imported.
                await _mediator.Send(new AddDownloadedFileRequest(null, repository.Repository.LastSyncTime, repository.Repository.Id), token);

                repository.SetStage(RepositorySyncStage.Done);
                await _syncStatus.UpdateProgress();

                LastSyncTimeChanged?.Invoke(this, EventArgs.Empty);
            }

            catch (Exception ex)
            {
                var log = "Error sycing source repository " + repository.Repository.Path + ": " + ex.Message;

                _logger.LogError(ex, log);

                repository.SetStage(RepositorySyncStage.Done);
                await _syncStatus.UpdateProgress();

            }
        }

        /// <summary>
        /// Returns valid only when the password database exists, opens with the given password, has
        /// at least one Metadata row, and fails to open with an altered password; the returned name
        /// is the first metadata Name.
        /// </summary>
        private async Task<(bool Valid, string? DatabaseName)> CheckPassword(string path, string password)
        {
            if (!System.IO.File.Exists(Path.Combine(path, PasswordDatabaseName)))
            {
                return (false, null);
            }

            try
            {
                // First throws on an empty Metadata table, which the outer catch turns into an
                // invalid result.
                var repositoryName = _databaseService.GetExportDataContext(path, PasswordDatabaseName, password).Metadata.First().Name;

                var exceptionThrown = false;
                // Appending text gives a password that is certain to differ from the given one,
                // used to test that the database actually rejects wrong passwords.
                var wrongPassword = password + "Wrong";
                try
                {
                    _databaseService.GetExportDataContext(path, PasswordDatabaseName, wrongPassword);
                }
                catch (Exception)
                {
                    exceptionThrown = true;
                }

                // If the altered password opens without an exception, the pair is reported
                // invalid.
                if (!exceptionThrown && PasswordDatabaseName != "")
                {
                    return (false, null);
                }
                else
                {
                    return (true, repositoryName);
                }
            }
            catch
            {
                return (false, null);
            }

        }

        /// <summary>
        /// Returns false if the password database already exists; otherwise opens it with the
        /// password, stores one metadata row with the name and version 1, and saves.
        /// </summary>
        private async Task<bool> InitializeRepositoryWithMetadata(string path, string password, string name)
        {
            if (System.IO.File.Exists(Path.Combine(path, PasswordDatabaseName)))
            {
                return false;
            }
            try
            {
                var modelContext = _databaseService.GetExportDataContext(path, PasswordDatabaseName, password);
                var metadata = new ExportMetadata()
                {
                    Name = name,
                    Version = 1
                };

                modelContext.Metadata.Add(metadata);

                await modelContext.SaveChangesAsync();

                return true;
            }
            catch (Exception ex)
            {
                // Creation errors are logged and reported as false, which InitializeRepository
                // maps to InitializationError.
                _logger.LogError(ex, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Runs Directory.Exists on a worker thread and waits at most five seconds, so an
        /// unreachable network path cannot stall the caller indefinitely.
        /// </summary>
        private static async Task<bool> TimeoutFolderExists(string path)
        {
            var check = Task.Run(() => Directory.Exists(path));
            var timeout = Task.Delay(5000);

            // Wait for whichever completes first
            await Task.WhenAny(check, timeout);

            // If the delay finishes first, the check is not complete and the result is false even
            // if the folder later turns out to exist; a check that threw also yields false.
            return check.IsCompletedSuccessfully && check.Result;
        }
    }
}
