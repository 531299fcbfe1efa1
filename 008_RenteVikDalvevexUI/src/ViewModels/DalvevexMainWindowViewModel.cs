/*
 * Drives the main window's header menu. The test results, dashboard and settings commands mark
 * their menu item selected, record it as the last page and send a MediatR request to show that
 * page, while help and about only restore the highlight to that recorded page. The log commands
 * open the logs folder or the newest log file through the file service. Messenger registrations
 * made in the constructor enable the dashboard once archived results have loaded, and handle
 * update offers by stopping the updater, asking the user and possibly opening the service site.
 */
using System.Windows;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using MediatR;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using RenteVik.Dalvevex.Application.Messages;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.UI.Core.Helpers;
using RenteVik.Dalvevex.UI.Events;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Core.Helpers.GridView;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using RenteVik.DataManager.Shared.UserFeedback;
using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.ViewModels;

public class DalvevexMainWindowViewModel : ViewModelBase, IDalvevexMainWindowViewModel, ISingletonDependency
{
    private readonly IMediator _mediator;
    private readonly IConfiguration _configuration;
    private readonly IFileService _fileService;
    private readonly ILogManager _logManager;
    private readonly ILogger _logger;
    private readonly IMessenger _messenger;

    private const string _helpFileName = "User_manual-RLDM-AvPro.pdf";
    /// <summary>
    /// Built once here; the commands change selection inside this same list rather than replacing
    /// it.
    /// </summary>
    private IList<HeaderMenuItem> _headerMenuItems = HeaderMenuItem.GetHeaderMenuItems();
    /// <summary>
    /// Holds the last page shown (TestResults, Dashboard or Settings); it keeps the enum's default
    /// value until the first of those commands runs.
    /// </summary>
    private HeaderMenuType _lastMenuType;
    /// <summary>
    /// Starts false and is set true by ArchivedResultsLoadedMessage; nothing in this class sets it
    /// back to false.
    /// </summary>
    private bool _isDashboardEnabled;

    public DalvevexMainWindowViewModel(
        IMediator mediator,
        IConfiguration configuration,
        IFileService fileService,
        ILogManager logManager,
        IMessenger messenger)
    {
        _mediator = mediator;
        _configuration = configuration;
        _fileService = fileService;
        _logManager = logManager;
        _messenger = messenger;
        _logger = logManager.CreateLogger<DalvevexMainWindowViewModel>();

        TestResultsCommand = new AsyncRelayCommand(ShowTestResults);
        DashboardCommand = new AsyncRelayCommand(ShowDashboard);
        SettingsCommand = new AsyncRelayCommand(ShowSettings);
        HelpCommand = new DelegateCommand(_ => ShowHelp());
        AboutCommand = new AsyncRelayCommand(ShowAbout);
        ShowLogsCommand = new DelegateCommand(_ => ShowLogs());
        ShowLastLogCommand = new DelegateCommand(_ => ShowLastLog());

        // The async lambda is passed as a void-returning handler, so the messenger's Send returns
        // without waiting for the update dialog to close.
        _messenger.Register<OpenUpdateModalMessage>(this, async (_, m) => await OpenUpdateModalHandler(m));
        _messenger.Register<ArchivedResultsLoadedMessage>(this, (_, _) => IsDashboardEnabled = true);

        GridViewCustomPropertyProvider.RegisterPersistenceProvider();
        // Runs last and is not awaited, so the constructor does not wait for the value to be
        // computed.
        PrepareTimeConsumingValues();
    }

    public IList<HeaderMenuItem> HeaderMenuItems
    {
        get => _headerMenuItems;
        set
        {
            // For list types that do not override Equals this is a reference check, so assigning
            // the same instance raises no notification.
            if (Equals(_headerMenuItems, value))
            {
                return;
            }

            _headerMenuItems = value;
            RaisePropertyChanged(nameof(HeaderMenuItems));
        }
    }

    public HeaderMenuType LastMenuType
    {
        get => _lastMenuType;
        set
        {
            if (_lastMenuType == value)
            {
                return;
            }

            _lastMenuType = value;
            RaisePropertyChanged(nameof(LastMenuType));
        }
    }

    public bool IsDashboardEnabled
    {
        get => _isDashboardEnabled;
        set
        {
            if (_isDashboardEnabled == value)
            {
                return;
            }

            _isDashboardEnabled = value;
            RaisePropertyChanged(nameof(IsDashboardEnabled));
        }
    }
    
    public AsyncRelayCommand TestResultsCommand { get; }

    public AsyncRelayCommand DashboardCommand { get; }

    public AsyncRelayCommand SettingsCommand { get; }

    public DelegateCommand HelpCommand { get; }
    
    public AsyncRelayCommand AboutCommand { get; }

    public DelegateCommand ShowLogsCommand { get; }
    
    public DelegateCommand ShowLastLogCommand { get; }

    private async Task ShowTestResults()
    {
        // UpdateSelectedItem works on the existing list, so the HeaderMenuItems setter would not
        // fire; the explicit notification makes bindings read the items again.
        HeaderMenuItem.UpdateSelectedItem(HeaderMenuItems, HeaderMenuType.TestResults);
        RaisePropertyChanged(nameof(HeaderMenuItems));
        // Remembered so that Help and About, which are not pages, can put the highlight back on
        // this item.
        LastMenuType = HeaderMenuType.TestResults;

        await _mediator.Send(new ShowTestResultsRequest());
    }

    private async Task ShowDashboard()
    {
        HeaderMenuItem.UpdateSelectedItem(HeaderMenuItems, HeaderMenuType.Dashboard);
        RaisePropertyChanged(nameof(HeaderMenuItems));
        LastMenuType = HeaderMenuType.Dashboard;

        await _mediator.Send(new ShowDashboardRequest());
    }

    private async Task ShowSettings()
    {
        HeaderMenuItem.UpdateSelectedItem(HeaderMenuItems, HeaderMenuType.Settings);
        RaisePropertyChanged(nameof(HeaderMenuItems));
        LastMenuType = HeaderMenuType.Settings;

        await _mediator.Send(new ShowSettingsRequest());
    }

    private async Task ShowAbout()
    {
        // Re-selects the remembered page so the header keeps showing the view that is still on
        // screen behind the About dialog.
        HeaderMenuItem.UpdateSelectedItem(HeaderMenuItems, LastMenuType);
        RaisePropertyChanged(nameof(HeaderMenuItems));

        await _mediator.Send(new ShowAboutRequest());
    }
    
    private void ShowHelp()
    {
        // Unlike the page commands, this leaves LastMenuType unchanged.
        HeaderMenuItem.UpdateSelectedItem(HeaderMenuItems, LastMenuType);
        RaisePropertyChanged(nameof(HeaderMenuItems));
        
        _fileService.TryOpen(_helpFileName, false, false, Localize.GetValue("Help_PathError"), Localize.GetValue("Help_PathErrorTitle"));
    }
    
    
    /// <summary>
    /// The log commands leave the header selection as it is.
    /// </summary>
    private void ShowLogs()
    {
        _fileService.TryOpen(_logManager.LogsDirectoryName, true, false);
    }
    
    private void ShowLastLog()
    {
        var directoryPath = _logManager.LogsDirectoryName;
        // Prefixing "*" turns the extension into a wildcard pattern; for example, an extension of
        // ".log" gives "*.log".
        var logExtensionsFilter = "*" + _logManager.LogsFileExtension;
        var foundFile = _fileService.TryOpenLastModifiedFile(directoryPath, logExtensionsFilter);

        // A false result is only logged at information level, and nothing is shown to the user
        // from here.
        if (!foundFile)
        {
            _logger.LogInformation($"The latest updated log file couldn't be opened because there ware no logs in \"{directoryPath}\" folder.");
        }
    }

    /// <summary>
    /// Runs for every OpenUpdateModalMessage and sends the stop message first, even when no update
    /// is offered.
    /// </summary>
    private async Task OpenUpdateModalHandler(OpenUpdateModalMessage message)
    {
        //- Send message to stop updater task
        _messenger.Send(new StopServiceMessage(true));
        
        var updateType = message.UpdateType;
        // Joins the serial numbers with commas; for example, ["A1","B2"] gives "A1,B2", and an
        // empty list gives an empty string.
        var joinedSerialNumbers = string.Join(",", message.SerialNumbers.Select(x => x));

        // Returns after the stop message has already been sent, so the updater stays stopped even
        // when there is nothing to offer.
        if (updateType == UpdateType.None)
        {
            return;
        }

        // The software text takes no serial numbers, the firmware and both texts have the joined
        // numbers formatted into their templates, and any other value gives empty text.
        var modalText = updateType switch
        {
            UpdateType.Software => Localize.GetValue("AvailableUpdate_UpdateType_Software"),
            UpdateType.Firmware => string.Format(Localize.GetValue("AvailableUpdate_UpdateType_Firmware"), joinedSerialNumbers),
            UpdateType.Both => string.Format(Localize.GetValue("AvailableUpdate_UpdateType_Both"), joinedSerialNumbers),
            _ => string.Empty
        };

        var result = await _mediator.Send(new ModalUpdateDialogRequest(modalText, Localize.GetValue("AvailableUpdate_Title"), Localize.GetValue("General_Yes"), Localize.GetValue("General_No")));

        // Read only after the dialog closes; if the key is missing the value is null and no site
        // is opened even when the user chose Yes.
        var serviceBaseAddress = _configuration.GetValue<string>("ServiceBaseAddress");
        if (result == MessageBoxResult.Yes && serviceBaseAddress != null)
        {
            _fileService.TryOpenWebSite(serviceBaseAddress);
        }
    }

    /// <summary>
    /// Because the task is not awaited, an exception thrown while computing the value stays inside
    /// the task and does not reach the caller.
    /// </summary>
    private static void PrepareTimeConsumingValues()
    {
        //- Prepare the value of DisplayName and save it in the MachineInfo.cs
        //- as a static property to speedup loading of Settings and Dashboard View
        Task.Run(() => MachineInfo.DisplayName);
    }
}

/// <summary>
/// Exposes only the seven commands; the menu state properties are reached through the concrete
/// class.
/// </summary>
public interface IDalvevexMainWindowViewModel
{
    AsyncRelayCommand TestResultsCommand { get; }
    AsyncRelayCommand DashboardCommand { get; }
    AsyncRelayCommand SettingsCommand { get; }
    DelegateCommand HelpCommand { get; }
    AsyncRelayCommand AboutCommand { get; }
    DelegateCommand ShowLogsCommand { get; }
    DelegateCommand ShowLastLogCommand { get; }
}
