/*
 * Keeps the repositories known to the sync service in two bound lists, split by IsSource into
 * sources and destinations. It offers commands to add, delete, enable, disable, sync, cancel and
 * check connectivity for them. Each change the service reports as successful reloads both lists
 * through LoadRepositories, and so does each LastSyncTimeChanged event from the service.
 * LoadRepositories builds new collections and swaps them in instead of editing the old ones.
 * Confirmations, warnings and the add dialog are all requested through the mediator.
 */
using System.Windows;
using CommunityToolkit.Mvvm.Input;
using MediatR;
using RenteVik.Dalvevex.Application.Helpers;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.UI.Events;
using RenteVik.Dalvevex.UI.Properties;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.UserFeedback;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace RenteVik.Dalvevex.UI.ViewModels.Settings;

public class DataSharingViewModel : ViewModelBase, IDataSharingViewModel, ISingletonDependency
{
    private readonly IMediator _mediator;
    private readonly IRepositorySyncService _repositorySyncService;

    public RadObservableCollection<ExtendedRepository> Destinations
    {
        get => _destinations;
        // A reload assigns a newly built collection, so bindings get one notification for the
        // whole list rather than per-item changes.
        private set
        {
            if (Equals(_destinations, value))
                return;
            _destinations = value;
            RaisePropertyChanged(nameof(Destinations));
        }
    }

    public RadObservableCollection<ExtendedRepository> Sources
    {
        get => _sources;
        private set
        {
            if (Equals(_sources, value))
                return;
            _sources = value;
            RaisePropertyChanged(nameof(Sources));
        }
    }

    public AsyncRelayCommand CheckDestinationConnectivityCommand { get; }

    public AsyncRelayCommand CheckSourceConnectivityCommand { get; }

    public AsyncRelayCommand AddDestinationCommand { get; }

    public AsyncRelayCommand AddSourceCommand { get; }

    public AsyncRelayCommand<ExtendedRepository> CancelSyncCommand { get; }

    public AsyncRelayCommand<ExtendedRepository> DeleteRepositoryCommand { get; }

    public AsyncRelayCommand<ExtendedRepository> SyncSingleDestinationCommand { get; }

    public AsyncRelayCommand<ExtendedRepository> SyncSingleSourceCommand { get; }

    public AsyncRelayCommand<ExtendedRepository> EnableRepositoryCommand { get; }
    public AsyncRelayCommand<ExtendedRepository> DisableRepositoryCommand { get; }

    /// <summary>
    /// Synchronous command that fills both lists; until it or another reload runs, both lists stay
    /// empty.
    /// </summary>
    public RelayCommand LoadedCommand { get; }

    /// <summary>
    /// The lists start as empty collections, so bindings see an empty list rather than null before
    /// the first load.
    /// </summary>
    private RadObservableCollection<ExtendedRepository> _destinations = new();
    private RadObservableCollection<ExtendedRepository> _sources = new();

    public DataSharingViewModel(IMediator mediator, IRepositorySyncService repositorySyncService)
    {
        _mediator = mediator;
        _repositorySyncService = repositorySyncService;
        // Any change in last-sync time rebuilds both lists, so the entries shown follow what the
        // service currently returns.
        _repositorySyncService.LastSyncTimeChanged += RepositorySyncServiceLastSyncTimeChanged;

        AddDestinationCommand = new AsyncRelayCommand(AddDestination);
        AddSourceCommand = new AsyncRelayCommand(AddSource);

        CheckDestinationConnectivityCommand = new AsyncRelayCommand(() => CheckConnectivity(false));
        CheckSourceConnectivityCommand = new AsyncRelayCommand(() => CheckConnectivity(true));

        DeleteRepositoryCommand = new AsyncRelayCommand<ExtendedRepository>(DeleteRepository);

        SyncSingleDestinationCommand = new AsyncRelayCommand<ExtendedRepository>(SyncSingleDestination);
        SyncSingleSourceCommand = new AsyncRelayCommand<ExtendedRepository>(SyncSingleSource);

        EnableRepositoryCommand = new AsyncRelayCommand<ExtendedRepository>(EnableRepository);
        DisableRepositoryCommand = new AsyncRelayCommand<ExtendedRepository>(DisableRepository);

        LoadedCommand = new RelayCommand(LoadRepositories);
        CancelSyncCommand = new AsyncRelayCommand<ExtendedRepository>(CancelSync);
    }

    private void RepositorySyncServiceLastSyncTimeChanged(object? sender, EventArgs e)
    {
        LoadRepositories();
    }

    /// <summary>
    /// For example, if the service returns three repositories and two have IsSource true, Sources
    /// gets those two and Destinations gets the one, each kept in the service's order.
    /// </summary>
    public void LoadRepositories()
    {
        var repositories = _repositorySyncService.GetRepositories();

        var destinations = new RadObservableCollection<ExtendedRepository>();
        foreach (var repository in repositories.Where(x => !x.Repository.IsSource))
            destinations.Add(repository);
        Destinations = destinations;

        var sources = new RadObservableCollection<ExtendedRepository>();
        foreach (var repository in repositories.Where(x => x.Repository.IsSource))
            sources.Add(repository);
        Sources = sources;
    }

    private async Task AddDestination()
    {
        // The request's flag says whether a source (true) or a destination (false) is being added,
        // and the lists reload only if the mediator replies true.
        if (await _mediator.Send(new ShowAddNewRepositoryRequest(false)))
            LoadRepositories();
    }

    private async Task AddSource()
    {
        if (await _mediator.Send(new ShowAddNewRepositoryRequest(true)))
            LoadRepositories();
    }

    /// <summary>
    /// Both connectivity commands share this method: destinations pass false and sources pass true.
    /// </summary>
    private async Task CheckConnectivity(bool isSource)
    {
        await _repositorySyncService.CheckConnectivity(isSource);
    }

    private async Task DeleteRepository(ExtendedRepository? repository)
    {
        // Removal goes ahead for any dialog result other than MessageBoxResult.No.
        if (await _mediator.Send(new ModalErrorDialogRequest(Resources.DataSharing_RemoveRepository_Message, Resources.DataSharing_RemoveRepository_Title, Resources.Remove, Resources.Cancel)) == MessageBoxResult.No)
            return;

        // When the service returns false, a warning is shown and the lists are left as they are.
        if (await _repositorySyncService.DeleteRepository(repository.Repository.Id))
            LoadRepositories();
        else
            await _mediator.Send(new DialogRequest(Resources.Repository_UnableToDelete, Resources.Warning, Resources.General_Ok));
    }

    private async Task SyncSingleDestination(ExtendedRepository? repository)
    {
        // Only the Id goes to the service; nothing reloads here, so the list changes only when the
        // service raises LastSyncTimeChanged.
        await _repositorySyncService.SyncSingleDestination(repository.Repository.Id);
    }

    private async Task SyncSingleSource(ExtendedRepository? repository)
    {
        await _repositorySyncService.SyncSingleSource(repository.Repository.Id);
    }

    /// <summary>
    /// Cancels through the token source held on the repository entry itself, so no service call is
    /// needed; the method is static because it uses no instance state.
    /// </summary>
    private static async Task CancelSync(ExtendedRepository? repository)
    {
        await repository.TokenSource.CancelAsync();
    }

    private async Task EnableRepository(ExtendedRepository? repository)
    {
        // Enabling needs no confirmation, unlike disabling, and the lists reload only when the
        // service reports success.
        if (await _repositorySyncService.ToggleRepositoryEnabled(repository.Repository.Id, true))
            LoadRepositories();
    }

    private async Task DisableRepository(ExtendedRepository? repository)
    {
        // Disabling follows the same rule as deletion: only a No reply stops it.
        if (await _mediator.Send(new ModalErrorDialogRequest(Resources.DataSharing_DisableRepository_Message, Resources.DataSharing_DisableRepository_Title, Resources.Disable, Resources.Cancel)) == MessageBoxResult.No)
            return;
        if (await _repositorySyncService.ToggleRepositoryEnabled(repository.Repository.Id, false))
            LoadRepositories();
    }
}
