/*
 * Main-window view model that turns menu actions into commands. Most of its commands are
 * AsyncRelayCommands whose handlers only send a request object through MediatR, so the actual
 * navigation or dialog is done by whatever handler receives that request. The help and log-folder
 * commands skip MediatR and open a file or folder directly through the file service. The last-log
 * command opens the most recently modified log file and only writes a log entry when there is
 * none. The constructor also registers the grid view persistence provider.
 */
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using MediatR;
using Microsoft.Extensions.Logging;
using RenteVik.Cytoquant.UI.Core.ViewNavigation.Commands;
using RenteVik.Cytoquant.UI.Events;
using RenteVik.Cytoquant.UI.Helpers;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Core.Helpers.GridView;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using Telerik.Windows.Controls;

namespace RenteVik.Cytoquant.UI.ViewModels;

public class CytoquantMainWindowViewModel : ViewModelBase, ICytoquantMainWindowViewModel, ISingletonDependency
{
    private readonly IMediator _mediator;
    private readonly ILogger _logger;
    private readonly ILogManager _logManager;
    private readonly IFileService _fileService;

    private const string _helpFileName = "User_manual-RLDM-CQ.pdf";

    public static string AppTitle => ExecutingAssembly.ProductName;

    public CytoquantMainWindowViewModel(IMediator mediator, IFileService fileService, ILogManager logManager)
    {
        _fileService = fileService;
        _logManager = logManager;
        _logger = logManager.CreateLogger<CytoquantMainWindowViewModel>();
        _mediator = mediator;
        LocationsCommand = new AsyncRelayCommand(ShowLocations);
        AboutCommand = new AsyncRelayCommand(ShowAbout);
        LanguageCommand = new AsyncRelayCommand(ShowLanguages);
        // The manual is opened by bare file name, with both flags false and a localized error text
        // and title passed along; the log-folder command below passes true as its first flag and
        // null for both texts.
        HelpCommand = new DelegateCommand(_ => fileService.TryOpen(_helpFileName, false, false, Localize.GetValue("Help_PathError"), Localize.GetValue("Help_PathErrorTitle")));
        InstrumentsCommand = new AsyncRelayCommand(ShowInstruments);
        LimsCommand = new AsyncRelayCommand(ShowLims);
        PlansCommand = new AsyncRelayCommand(ShowTestPlans);
        OperatorsCommand = new AsyncRelayCommand(ShowOperators);
        ShowLogsCommand = new DelegateCommand(_ => fileService.TryOpen(logManager.LogsDirectoryName, true, false, null, null));
        ShowLastLogCommand = new DelegateCommand(_ => ShowLastLog());

        GridViewCustomPropertyProvider.RegisterPersistenceProvider();
    }

    public AsyncRelayCommand LocationsCommand { get; }

    public AsyncRelayCommand LanguageCommand { get; }

    public AsyncRelayCommand PlansCommand { get; }

    public AsyncRelayCommand LimsCommand { get; }

    public AsyncRelayCommand OperatorsCommand { get; }

    public AsyncRelayCommand InstrumentsCommand { get; }

    public DelegateCommand HelpCommand { get; }

    public AsyncRelayCommand AboutCommand { get; }

    public DelegateCommand ShowLogsCommand { get; }

    public DelegateCommand ShowLastLogCommand { get; }

    /// <summary>
    /// Each handler awaits Send, so the AsyncRelayCommand stays in its running state until the
    /// request's handler finishes, and by default it will not start again meanwhile.
    /// </summary>
    private async Task ShowLocations()
    {
        await _mediator.Send(new NavigateLocationsRequest());
    }

    private async Task ShowLims()
    {
        await _mediator.Send(new ShowLimsCommand());
    }

    private async Task ShowOperators()
    {
        await _mediator.Send(new OperatorsCommandRequest());
    }

    private async Task ShowInstruments()
    {
        await _mediator.Send(new NavigateInstrumentsRequest());
    }

    private async Task ShowAbout()
    {
        await _mediator.Send(new AboutCommandRequest());
    }

    private async Task ShowLanguages()
    {
        await _mediator.Send(new ShowLanguageCommand());
    }

    private async Task ShowTestPlans()
    {
        await _mediator.Send(new TestPlansCommand());
    }

    private void ShowLastLog()
    {
        var directory = _logManager.LogsDirectoryName;
        // The extension is turned into a wildcard pattern, so an extension of ".log" gives
        // "*.log".
        var fileExtension = $"*{_logManager.LogsFileExtension}";
        var isFileOpened = _fileService.TryOpenLastModifiedFile(directory, fileExtension);
        // A false result is only written to the log; the user gets no message.
        if (!isFileOpened)
        {
            _logger.LogInformation($"The latest updated log file couldn't be opened because there ware no logs in \"{directory}\" folder.");
        }
    }
}
