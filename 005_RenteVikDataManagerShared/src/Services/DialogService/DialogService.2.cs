/*
 * Shows Windows common save-file, open-file and folder pickers, plus Telerik alert, error and
 * confirm windows. Each Try method checks its input, builds a dialog and passes it through
 * ConfigureDialog, which applies shared settings and a starting folder. It then calls ShowDialog,
 * which returns true and writes the chosen path back through the ref parameter only when the user
 * confirms and the chosen directory passes the access check. LastLocation is the shared state:
 * ShowDialog stores the last accepted directory there, and SetInitialDialogPaths falls back to it
 * when the given path's directory does not exist. The static alert methods need no instance and
 * are owned by the application's main window.
 */
using System;
using System.IO;
using System.Reflection;
using Microsoft.Extensions.Logging;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Extensions;
using RenteVik.DataManager.Shared.Interfaces;
using Microsoft.WindowsAPICodePack.Dialogs;
using System.Windows;
using Base = Telerik.Windows.Controls.RadWindow;
using Telerik.Windows.Controls;

namespace RenteVik.DataManager.Shared.Services.DialogService;

public class DialogService : IDialogService, ISingletonDependency {
    private readonly ILogger _logger;
    private readonly ILogManager _logManager;
    public string LastLocation { get; set; }

    public DialogService(IAppState appState, ILogManager logManager) {
        _logManager = logManager;
        _logger = logManager.CreateLogger<DialogService>();
        appState.Track(this);
    }

    /// <summary>
    /// Returns false without showing a picker when the name or extension is blank. DefaultFileName
    /// is set after ConfigureDialog, so it replaces the directory value that SetInitialDialogPaths
    /// puts there.
    /// </summary>
    public bool TrySaveFileDialog(string fileName, string fileExt, ref string filePath) {
        if (fileName.IsNullOrWhiteSpace() || fileExt.IsNullOrWhiteSpace()) {
            _logger.LogError(
                "The parameter can't be null or empty.",
                MethodBase.GetCurrentMethod(),
                fileName, fileExt, filePath
            );
            _logManager.ShowBadParameterErrorDialog();
            return false;
        }

        var dialog = new CommonSaveFileDialog();
        ConfigureDialog(dialog, filePath);
        dialog.DefaultFileName = fileName;
        SetFileExt(dialog, fileExt);

        return ShowDialog(dialog, ref filePath);
    }

    /// <summary>
    /// EnsureFileExists makes the dialog reject names of files that are not there. Unlike the save
    /// dialog, DefaultFileName keeps the directory value set by SetInitialDialogPaths.
    /// </summary>
    public bool TryOpenFileDialog(string fileExt, ref string filePath) {
        if (fileExt.IsNullOrWhiteSpace()) {
            _logger.LogError(
                "The parameter can't be null or empty.",
                MethodBase.GetCurrentMethod(),
                fileExt, filePath
            );
            _logManager.ShowBadParameterErrorDialog();
            return false;
        }

        var dialog = new CommonOpenFileDialog { EnsureFileExists = true };
        ConfigureDialog(dialog, filePath);
        SetFileExt(dialog, fileExt);

        return ShowDialog(dialog, ref filePath);
    }

    /// <summary>
    /// Clears any existing filters so the dialog lists exactly two: the given extension first, then
    /// an all-files entry. For fileExt "csv", the first entry reads "CSV" plus the localized files
    /// label, with the pattern *.csv.
    /// </summary>
    private static void SetFileExt(CommonFileDialog dialog, string fileExt) {
        dialog.Filters.Clear();
        dialog.DefaultExtension = fileExt;

        // Add a filter for just that type of file.
        dialog.Filters.Add(
            new CommonFileDialogFilter(
                $"{fileExt.ToUpper()} {SharedLocalize.GetValue("FileDialog_Files")}",
                $"*.{fileExt}"
            )
        );

        dialog.Filters.Add(
            new CommonFileDialogFilter(
                $"{SharedLocalize.GetValue("FileDialog_AllFiles")} ",
                ".*"
            )
        );
    }

    /// <summary>
    /// There is no blank-path check here. An empty folderPath names no existing directory, so the
    /// picker starts at LastLocation.
    /// </summary>
    public bool TryOpenFolderDialog(ref string folderPath) {
        var dialog = new CommonOpenFileDialog { IsFolderPicker = true };
        ConfigureDialog(dialog, folderPath);

        return ShowDialog(dialog, ref folderPath);
    }

    private void ConfigureDialog(CommonFileDialog dialog, string path) {
        AddDialogCommonSettings(dialog);
        SetInitialDialogPaths(dialog, path);
    }

    private static void AddDialogCommonSettings(CommonFileDialog dialog) {
        dialog.RestoreDirectory = true;
        dialog.NavigateToShortcut = true;
        dialog.EnsurePathExists = true;
    }

    /// <summary>
    /// When path names a file, only its directory is used. If that directory does not exist or path
    /// is empty, the dialog opens at LastLocation, the last directory accepted by ShowDialog. A
    /// null result from IsFilePath treats the path as a directory.
    /// </summary>
    private void SetInitialDialogPaths(CommonFileDialog dialog, string path) {
        var directoryPath = path.IsFilePath() == true ? Path.GetDirectoryName(path) : path;
        dialog.DefaultFileName = directoryPath;
        dialog.InitialDirectory = Directory.Exists(directoryPath) ? directoryPath : LastLocation;
    }

    /// <summary>
    /// Returns true when the user selects a directory that they have access to.
    /// </summary>
    private bool ShowDialog(CommonFileDialog dialog, ref string path) {
        var dialogResult = dialog.ShowDialog();
        // Any result other than Ok, such as a cancel, returns false and leaves path unchanged.
        if (dialogResult != CommonFileDialogResult.Ok) {
            DisposeDialog(dialog);
            return false;
        }

        // For a folder picker the selection itself is the directory. For files, the containing
        // directory is checked and remembered.
        var directoryPath = (dialog as CommonOpenFileDialog)?.IsFolderPicker == true
            ? dialog.FileName
            : Path.GetDirectoryName(dialog.FileName);

        // HasDirectoryAccess shows its own alert on failure, so the caller only sees false.
        if (HasDirectoryAccess(directoryPath) == false) {
            DisposeDialog(dialog);
            return false;
        }

        // Reached only on success, so LastLocation and the ref path change together. The dialog is
        // disposed on each of the three exit paths.
        LastLocation = directoryPath;
        path = dialog.FileName;
        DisposeDialog(dialog);
        return true;
    }

    private void DisposeDialog(CommonFileDialog dialog) {
        dialog?.Dispose();
    }

    /// <summary>
    /// Reading the directory's access control list throws when it cannot be read, which counts as
    /// no access. A path that looks like a file, or one that does not exist, skips the check and
    /// counts as accessible.
    /// </summary>
    private bool HasDirectoryAccess(string directoryPath) {
        try {
            var isFile = directoryPath.IsFilePath();
            if (isFile == false && Directory.Exists(directoryPath)) {
                new DirectoryInfo(directoryPath).GetAccessControl();
            }
        } catch (System.Exception exception) {
            _logger.LogError(exception.Message, directoryPath);
            ShowWindowAlert(exception.Message);
            return false;
        }

        return true;
    }

    /// <summary>
    /// Message box replacement in order to show error messages.
    /// </summary>
    /// <param name="alertMessage"></param>
    /// <param name="title"></param>
    public static void ShowWindowAlert(
        string alertMessage,
        string title = null,
        WindowStartupLocation startupLocation = WindowStartupLocation.CenterOwner
    ) {
        // The text wraps at a fixed 448-pixel width so long messages stay readable. A blank title
        // falls back to the localized Telerik "Alert" header.
        var message = new System.Windows.Controls.TextBlock {
            Text = alertMessage,
            Width = 448,
            TextWrapping = TextWrapping.Wrap
        };

        // The owner is Application.Current.MainWindow, a WPF object, so callers such as
        // NotificationHandler move to the UI thread before calling.
        Base.Alert(
            new DialogParameters {
                Header = title.IsNullOrWhiteSpace() ? SharedLocalize.GetTelerikValue("Alert") : title,
                Content = message,
                Owner = Application.Current.MainWindow,
                DialogStartupLocation = startupLocation
            }
        );
    }

    /// <summary>
    /// Message box replacement in order to show error messages.
    /// </summary>
    /// <param name="errorMessage"></param>
    public static void ShowWindowError(string errorMessage, string title = null) {
        // Same layout as ShowWindowAlert, but always centered on the screen and defaulting to the
        // localized "Error" header.
        var message = new System.Windows.Controls.TextBlock {
            Text = errorMessage,
            Width = 448,
            TextWrapping = TextWrapping.Wrap
        };

        Base.Alert(
            new DialogParameters {
                Header = title.IsNullOrWhiteSpace() ? SharedLocalize.GetTelerikValue("Error") : title,
                Content = message,
                Owner = Application.Current.MainWindow,
                DialogStartupLocation = WindowStartupLocation.CenterScreen,
            }
        );
    }

    /// <summary>
    /// Show a "Warning" dialog box, with an Ok and Cancel button.
    /// </summary>
    /// <param name="Content">Specifies the content to be displayed inside the Window.</param>
    /// <param name="popupClosed">Specifies the method to call when the window is closed</param>
    public static void ShowConfirm(string Content, EventHandler<WindowClosedEventArgs> popupClosed) {
        // The header is the fixed English word "Warning", while the button labels come from
        // Localize. The method returns nothing, so the user's choice reaches the caller only
        // through popupClosed.
        Base.Confirm(new DialogParameters {
            Header = "Warning",
            Content = Content,
            Closed = popupClosed,
            DialogStartupLocation = WindowStartupLocation.CenterScreen,
            OkButtonContent = Localize.GetValue("OkButton"),
            Owner = Application.Current.MainWindow,
            CancelButtonContent = Localize.GetValue("CancelButton"),
        });
    }
}
