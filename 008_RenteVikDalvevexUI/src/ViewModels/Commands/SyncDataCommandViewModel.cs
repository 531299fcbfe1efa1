/*
 * Runs a full data synchronisation as one bindable asynchronous command, and offers a second
 * command that cancels it through the shared global sync status object. The sync awaits each step
 * in turn: reader status check, reader sync, connectivity check and source sync, then connectivity
 * check and destination sync.
 */
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using RenteVik.Dalvevex.Application.Services;
using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.ViewModels.Commands;

public class SyncDataCommandViewModel : ViewModelBase
{
    // Services
    private readonly IReaderSyncService _readerSyncService;
    private readonly IRepositorySyncService _repositorySyncService;

    // Properties
    public IGlobalSyncStatus GlobalSyncStatus { get; }

    // Public variables
    public AsyncRelayCommand SyncDataCommand { get; }
    public AsyncRelayCommand CancelSyncDataCommand { get; }


    // Constructor
    public SyncDataCommandViewModel(IReaderSyncService readerSyncService, IRepositorySyncService repositorySyncService, IGlobalSyncStatus globalSyncStatus)
    {
        _readerSyncService = readerSyncService;
        _repositorySyncService = repositorySyncService;
        GlobalSyncStatus = globalSyncStatus;

        SyncDataCommand = new AsyncRelayCommand(SyncData);
        CancelSyncDataCommand = new AsyncRelayCommand(CancelSyncData);
    }

    // Command Methods
    private async Task SyncData()
    {
        // ConfigureAwait(false) lets the remaining steps resume off the captured synchronization
        // context, so code after this line should not touch UI-bound state directly.
        await _readerSyncService.CheckAllReadersStatusAsync().ConfigureAwait(false);
        await _readerSyncService.SyncAllReaders();
        // Connectivity is checked with true just before the sources are synced, and with false
        // just before the destinations are synced.
        await _repositorySyncService.CheckConnectivity(true);
        await _repositorySyncService.SyncAllSources();
        await _repositorySyncService.CheckConnectivity(false);
        await _repositorySyncService.SyncAllDestinations();
    }

    private async Task CancelSyncData()
    {
        await GlobalSyncStatus.CancelSync();
    }
}
