/*
 * Backs the main window. Its commands pass the readers, language, LIMS and about requests to
 * MediatR handlers, and open the help file and the log files through the file service. It also
 * listens on the messenger for update notices. The constructor builds all commands, subscribes to
 * OpenUpdateModalMessage, registers the grid persistence provider and starts a background read of
 * the machine display name. An update notice first stops the service, then asks the user through a
 * modal dialog sent via MediatR, and on Yes opens the configured service address.
 */
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using MediatR;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using RenteVik.Dalvevex.Application.Messages;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Core.Helpers.GridView;
using RenteVik.DataManager.Shared.Extensions;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using RenteVik.DataManager.Shared.UserFeedback;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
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

    /// <summary>
    /// Name handed to TryOpen together with the localized Help_PathError text and title, which are
    /// used when the file cannot be opened.
    /// </summary>
    private const string _helpFileName = "User_manual-RLDM-AvPro.pdf";

    public DalvevexMainWindowViewModel(IMediator mediator, IConfiguration configuration, IFileService fileService, ILogManager logManager, IMessenger messenger)
    {
        _mediator = mediator;
        _configuration = configuration;
        _fileService = fileService;
        _logManager = logManager;
        _messenger = messenger;
        _logger = logManager.CreateLogger<DalvevexMainWindowViewModel>();

        ReadersCommand = new AsyncRelayCommand(ShowReaders);
        LanguageCommand = new AsyncRelayCommand(ShowLanguage);
        LimsCommand = new AsyncRelayCommand(ShowLims);

        HelpCommand = new DelegateCommand(_ =>
        {
            fileService.TryOpen(_helpFileName, false, false, Localize.GetValue("Help_PathError"), Localize.GetValue("Help_PathErrorTitle"));
        });

        AboutCommand = new AsyncRelayCommand(ShowAbout);

        ShowLogsCommand = new DelegateCommand(_ =>
        {
            fileService.TryOpen(logManager.LogsDirectoryName, true, false, null, null);
        });

        ShowLastLogCommand = new DelegateCommand(_ =>
        {
            ShowLastLog();
        });

        // Registers this instance as recipient; the messenger calls the async lambda without
        // awaiting OpenUpdateModalHandler.
        _messenger.Register<OpenUpdateModalMessage>(this, async (_, m) => { await OpenUpdateModalHandler(m); });
        GridViewCustomPropertyProvider.RegisterPersistenceProvider();
        // Not awaited: the constructor returns without waiting for the display name.
        PrepareTimeConsumingValues();
    }

    public AsyncRelayCommand ReadersCommand { get; }

    public AsyncRelayCommand LanguageCommand { get; }

    public AsyncRelayCommand LimsCommand { get; }

    public DelegateCommand HelpCommand { get; }

    public AsyncRelayCommand AboutCommand { get; }

    public DelegateCommand ShowLogsCommand { get; }

    public DelegateCommand ShowLastLogCommand { get; }

    private async Task ShowReaders()
    {
        await _mediator.Send(new Events.ShowReadersCommand());
    }

    private async Task ShowLanguage()
    {
        await _mediator.Send(new Events.ShowLanguageCommand());
    }

    private async Task ShowLims()
    {
        await _mediator.Send(new Events.ShowLimsCommand());
    }

    private async Task ShowAbout()
    {
        await _mediator.Send(new Events.AboutCommandRequest());
    }

    private void ShowLastLog()
    {
        var logsPath = _logManager.LogsDirectoryName;
        // Builds a wildcard from the extension so only log files count when the newest one is
        // picked; e.g. an extension of ".log" gives "*.log".
        var searchPattern = $"*{_logManager.LogsFileExtension}";

        // A false result is only logged as information; the user sees no dialog.
        if (!_fileService.TryOpenLastModifiedFile(logsPath, searchPattern))
        {
            _logger.LogInformation($"The latest updated log file couldn't be opened because there ware no logs in \"{logsPath}\" folder.");
        }
    }

    private async Task OpenUpdateModalHandler(OpenUpdateModalMessage message)
    {
        // Sent before the None check, so the service is told to stop even when no update is
        // offered.
        _messenger.Send(new StopServiceMessage(true));

        var updateType = message.UpdateType;

        // Joined with commas and no spaces, e.g. serials A1 and B2 become "A1,B2"; the result
        // fills the placeholder of the firmware and both-types texts.
        var serialNumbers = string.Join(",", message.SerialNumbers.Select(x => x));

        if (updateType is UpdateType.None)
        {
            return;
        }

        // The software text ignores the serial numbers; any other enum value yields an empty
        // message.
        var feedback = updateType switch
        {
            UpdateType.Software => Localize.GetValue("AvailableUpdate_UpdateType_Software"),
            UpdateType.Firmware => string.Format(Localize.GetValue("AvailableUpdate_UpdateType_Firmware"), serialNumbers),
            UpdateType.Both => string.Format(Localize.GetValue("AvailableUpdate_UpdateType_Both"), serialNumbers),
            _ => string.Empty
        };

        var message1 = feedback;
        var dialogResult = await _mediator.Send(new ModalUpdateDialogRequest(message1, 
            Localize.GetValue("AvailableUpdate_Title"), 
            Localize.GetValue("General_Yes"), 
            Localize.GetValue("General_No")));

        var urlAddress = _configuration.GetValue<string>("ServiceBaseAddress");
        // The site opens only when the user answers Yes and ServiceBaseAddress is present in
        // configuration.
        if (dialogResult == MessageBoxResult.Yes && urlAddress is not null)
        {
            _fileService.TryOpenWebSite(urlAddress);
        }
    }

    private static void PrepareTimeConsumingValues()
    {
        // Runs the getter on the thread pool and discards the task, so only the getter's side
        // effects matter and its exceptions are not observed here.
        var unused = Task.Run(() => MachineInfo.DisplayName);
    }
}
