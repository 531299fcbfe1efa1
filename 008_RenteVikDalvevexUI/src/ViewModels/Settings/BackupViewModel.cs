/*
 * Lets the user create or restore a password-protected backup in a folder they choose, using the
 * shared repository sync service. Both commands start from the main root path and let the folder
 * dialog replace it. If the dialog is cancelled, they stop without doing anything. The service
 * result then becomes either a warning dialog, picked from the first failure's error code, or a
 * "started" notification, and both are sent through the mediator.
 */
using System.Windows;
using CommunityToolkit.Mvvm.Input;
using MediatR;
using RenteVik.Dalvevex.Application.Handlers;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.UI.Properties;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services.DialogService;
using RenteVik.DataManager.Shared.UserFeedback;
using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.ViewModels.Settings;

public class BackupViewModel : IBackupViewModel, ISingletonDependency
{
    private readonly IMediator _mediator;
    private readonly IRepositorySyncService _repositoryService;
    private readonly IDialogService _dialogService;

    /// <summary>
    /// The command parameter is the password box itself, and its Password is read only when the
    /// command runs.
    /// </summary>
    public AsyncRelayCommand<RadPasswordBox> CreateBackupCommand { get; }

    public AsyncRelayCommand<RadPasswordBox> RestoreBackupCommand { get; }

    public BackupViewModel(IMediator mediator, IRepositorySyncService repositoryService, IDialogService dialogService)
    {
        _mediator = mediator;
        _dialogService = dialogService;
        _repositoryService = repositoryService;

        CreateBackupCommand = new AsyncRelayCommand<RadPasswordBox>(CreateBackup);
        RestoreBackupCommand = new AsyncRelayCommand<RadPasswordBox>(RestoreBackup);
    }

    private async Task CreateBackup(RadPasswordBox passwordBox)
    {
        var path = FilePathUtilities.GetMainRootPath();

        // The path is passed by ref so the dialog can swap the start path for the chosen folder; a
        // false return means no folder was chosen, and the backup is not attempted.
        if (!_dialogService.TryOpenFolderDialog(ref path))
            return;

        var result = await _repositoryService.InitializeRepository(path, passwordBox.Password, false, "Backup", true);

        if (result.HasFailures)
        {
            // Only the first failure is shown, and its CustomState must hold an
            // AddRepositoryErrors value or the cast throws.
            var error = (AddRepositoryErrors)result.Failures.First().CustomState;
            // Codes not listed here, such as PasswordError, fall through to the generic
            // unknown-backup message.
            var message = error switch
            {
                AddRepositoryErrors.PathDoesNotExist => Resources.ErrorMessage_PathDoesNotExistMessage,
                AddRepositoryErrors.BackupNotNotEmpty => Resources.ErrorMessage_PathDoesNotExistMessage,
                AddRepositoryErrors.AlreadyRepositoryError => Resources.ErrorMessage_BackupAlreadyExists,
                _ => Resources.ErrorMessage_BackupUnknown
            };

            await _mediator.Send(new DialogRequest(message, Resources.Warning, Resources.General_Ok));
        }
        else
            await _mediator.Send(new NotificationRequest(Localize.GetValue<string>("Notification_Backup_Started", "Resources", ThisAssembly.AssemblyName)));
    }

    /// <summary>
    /// Restore differs from create in two ways: it calls AddRepository on an existing folder, and
    /// it also maps NotARepositoryError and PasswordError, so a wrong password or a folder without
    /// a backup gets its own message.
    /// </summary>
    private async Task RestoreBackup(RadPasswordBox passwordBox)
    {
        var path = FilePathUtilities.GetMainRootPath();

        if (!_dialogService.TryOpenFolderDialog(ref path))
            return;

        var result = await _repositoryService.AddRepository(path, passwordBox.Password, true, true);

        if (result.HasFailures)
        {
            var error = (AddRepositoryErrors)result.Failures.First().CustomState;
            var message = error switch
            {
                AddRepositoryErrors.PathDoesNotExist => Resources.ErrorMessage_PathDoesNotExistMessage,
                AddRepositoryErrors.BackupNotNotEmpty => Resources.ErrorMessage_PathDoesNotExistMessage,
                AddRepositoryErrors.NotARepositoryError => Resources.ErrorMessage_BackupNotExist,
                AddRepositoryErrors.PasswordError => Resources.ErrorMessage_BackupPassword,
                _ => Resources.ErrorMessage_BackupUnknown
            };

            await _mediator.Send(new DialogRequest(message, Resources.Warning, Resources.General_Ok));
        }
        else
            await _mediator.Send(new NotificationRequest(Localize.GetValue<string>("Notification_BackupRestore_Started", "Resources", ThisAssembly.AssemblyName)));
    }
}
