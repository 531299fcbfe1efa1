/*
 * Wraps the Windows API Code Pack save, open and folder pickers behind methods that report through
 * a bool whether the user chose a location. Each public picker method checks its input, builds a
 * dialog, and calls ConfigureDialog to apply shared flags and a starting folder. It then hands off
 * to ShowDialog, which checks access to the chosen folder, records it in LastLocation and writes
 * the choice back into the ref argument. LastLocation is the state shared between calls: it seeds
 * the starting folder whenever the given path's folder does not exist. The static Show methods
 * display Telerik alert and confirm windows owned by the application's main window.
 */
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Extensions.Logging;
using Microsoft.WindowsAPICodePack.Dialogs;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Extensions;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Controls;

namespace RenteVik.DataManager.Shared.Services.DialogService;

public class DialogService : IDialogService, ISingletonDependency
{
    private readonly ILogger _logger;
    private readonly ILogManager _logManager;

    public string LastLocation { get; set; }

    public DialogService(IAppState appState, ILogManager logManager)
    {
        _logManager = logManager;
        _logger = logManager.CreateLogger<DialogService>();
        appState.Track(this);
    }

    /// <summary>
    /// Returns true and replaces filePath with the chosen file only when the user confirms and the
    /// folder passes the access check. A blank name or extension is logged, shows the bad-parameter
    /// dialog and returns false without opening a picker.
    /// </summary>
    public bool TrySaveFileDialog(string fileName, string fileExt, ref string filePath)
    {
        if (fileName.IsNullOrWhiteSpace() || fileExt.IsNullOrWhiteSpace())
        {
            _logger.LogError("The parameter can't be null or empty.",
                MethodBase.GetCurrentMethod(),
                fileName, fileExt, filePath
            );
            _logManager.ShowBadParameterErrorDialog();

            return false;
        }

        var dialog = new CommonSaveFileDialog();
        ConfigureDialog(dialog, filePath);

        // Must come after ConfigureDialog, which sets DefaultFileName to the starting folder; this
        // line overwrites that value with the suggested name.
        dialog.DefaultFileName = fileName;
        SetFileExt(dialog, [fileExt]);

        return ShowDialog(dialog, ref filePath);
    }

    public bool TryOpenFileDialog(string fileExt, ref string filePath)
        => TryOpenFileDialog([fileExt], ref filePath);

    public bool TryOpenFileDialog(string[] fileExtensions, ref string filePath)
    {
        // An empty array, or any blank entry, is rejected the same way as in TrySaveFileDialog;
        // filePath stays unchanged on every false return.
        if (fileExtensions.Length == 0 || fileExtensions.Any(e => e.IsNullOrWhiteSpace()))
        {
            _logger.LogError("The parameter can't be null or empty.",
                MethodBase.GetCurrentMethod(),
                fileExtensions, filePath
            );
            _logManager.ShowBadParameterErrorDialog();

            return false;
        }

        // EnsureFileExists stops the dialog from accepting the name of a file that does not exist.
        var dialog = new CommonOpenFileDialog { EnsureFileExists = true, };
        ConfigureDialog(dialog, filePath);

        SetFileExt(dialog, fileExtensions);

        return ShowDialog(dialog, ref filePath);
    }

    /// <summary>
    /// Rebuilds the filter list from scratch: one combined filter for the given extensions, then an
    /// all-files filter. DefaultExtension is set only when exactly one extension is passed.
    /// </summary>
    private static void SetFileExt(CommonFileDialog dialog, string[] fileExtensions)
    {
        dialog.Filters.Clear();

        if (fileExtensions.Length == 1)
            dialog.DefaultExtension = fileExtensions[0];

        if (fileExtensions.Length > 0)
        {
            // TrimStart lets "csv" and ".csv" both become "*.csv". For example, ["csv", ".txt"]
            // gives the pattern "*.csv;*.txt" and the label "CSV, .TXT" followed by the localized
            // files word.
            var extList = string.Join(";", fileExtensions.Select(ext => $"*.{ext.TrimStart('.')}"));
            dialog.Filters.Add(new CommonFileDialogFilter(
                $"{string.Join(", ", fileExtensions.Select(ext => ext.ToUpper()))} {SharedLocalize.GetValue("FileDialog_Files")}",
                extList));
        }

        // Appended in every case after the extension filter.
        dialog.Filters.Add(new CommonFileDialogFilter($"{SharedLocalize.GetValue("FileDialog_AllFiles")} ", ".*"));
    }

    public bool TryOpenFolderDialog(ref string folderPath)
    {
        // With IsFolderPicker set, FileName holds the chosen folder itself, and ShowDialog relies
        // on that.
        var dialog = new CommonOpenFileDialog { IsFolderPicker = true, };
        ConfigureDialog(dialog, folderPath);

        return ShowDialog(dialog, ref folderPath);
    }

    #region Dialog private methods

    private void ConfigureDialog(CommonFileDialog dialog, string path)
    {
        AddDialogCommonSettings(dialog);
        SetInitialDialogPaths(dialog, path);
    }

    private static void AddDialogCommonSettings(CommonFileDialog dialog)
    {
        dialog.RestoreDirectory = true;
        dialog.NavigateToShortcut = true;
        dialog.EnsurePathExists = true;
    }

    private void SetInitialDialogPaths(CommonFileDialog dialog, string path)
    {
        // When path is a file path, the picker starts in its parent folder, so "C:\data\a.csv"
        // becomes "C:\data"; any other value is used as given.
        var directoryPath = path.IsFilePath() == true ? Path.GetDirectoryName(path)! : path;
        dialog.DefaultFileName = directoryPath;
        // Falls back to the last accepted location when the derived folder does not exist.
        dialog.InitialDirectory = Directory.Exists(directoryPath) ? directoryPath : LastLocation;
    }

    /// <summary>
    /// Disposes the dialog on each of its three exits.
    /// </summary>
    private bool ShowDialog(CommonFileDialog dialog, ref string path)
    {
        if (dialog.ShowDialog() != CommonFileDialogResult.Ok)
        {
            DisposeDialog(dialog);
            return false;
        }

        // For a folder picker the selection is the folder; for file dialogs its parent is taken,
        // so "C:\out\r.csv" is checked as "C:\out".
        var directoryPath = (dialog as CommonOpenFileDialog) is { IsFolderPicker: true } ? dialog.FileName : Path.GetDirectoryName(dialog.FileName)!;
        if (!HasDirectoryAccess(directoryPath))
        {
            DisposeDialog(dialog);
            return false;
        }

        // Only a confirmed choice that passes the access check updates LastLocation and the
        // caller's path.
        LastLocation = directoryPath;
        path = dialog.FileName;
        DisposeDialog(dialog);

        return true;
    }

    private static void DisposeDialog(CommonFileDialog dialog)
        => dialog?.Dispose();

    #endregion

    #region Access directory private methods

    /// <summary>
    /// Reading the directory's access control list throws when it can't be read; the exception is
    /// logged, shown as an alert, and the method returns false. Paths that look like files, or
    /// folders that don't exist, skip the check and count as accessible.
    /// </summary>
    private bool HasDirectoryAccess(string directoryPath)
    {
        try
        {
            if (directoryPath.IsFilePath() == false && Directory.Exists(directoryPath))
                new DirectoryInfo(directoryPath).GetAccessControl();
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Exception message: {ExceptionMessage}, directoryPath: {DirectoryPath}", e.Message, directoryPath);
            ShowWindowAlert(e.Message);
            return false;
        }

        return true;
    }

    #endregion

    /// <summary>
    /// Shows the message in a 448-wide wrapping text block; a blank title falls back to the
    /// localized Alert header.
    /// </summary>
    public static void ShowWindowAlert(string alertMessage, string title = null, WindowStartupLocation startupLocation = WindowStartupLocation.CenterOwner)
    {
        var dialog = new TextBlock { Text = alertMessage, Width = 448, TextWrapping = TextWrapping.Wrap };
        RadWindow.Alert(new DialogParameters
        {
            Header = title.IsNullOrWhiteSpace() ? SharedLocalize.GetTelerikValue("Alert") : title,
            Content = dialog,
            Owner = App.Current.MainWindow,
            DialogStartupLocation = startupLocation,
        });
    }

    /// <summary>
    /// Same layout as ShowWindowAlert, but always centered on screen and with the localized Error
    /// header as fallback.
    /// </summary>
    public static void ShowWindowError(string errorMessage, string title = null)
    {
        var dialog = new TextBlock { Text = errorMessage, Width = 448, TextWrapping = TextWrapping.Wrap };
        RadWindow.Alert(new DialogParameters
        {
            Header = title.IsNullOrWhiteSpace() ? SharedLocalize.GetTelerikValue("Error") : title,
            Content = dialog,
            Owner = App.Current.MainWindow,
            DialogStartupLocation = WindowStartupLocation.CenterScreen,
        });
    }

    /// <summary>
    /// The user's choice reaches the caller only through popupClosed. The "Warning" header is fixed
    /// text, while the button labels are localized.
    /// </summary>
    public static void ShowConfirm(string Content, EventHandler<WindowClosedEventArgs> popupClosed)
    {
        RadWindow.Confirm(new DialogParameters
        {
            Header = "Warning", Content = Content, Closed = popupClosed,
            DialogStartupLocation = WindowStartupLocation.CenterScreen,
            OkButtonContent = Localize.GetValue("OkButton"), Owner = App.Current.MainWindow,
            CancelButtonContent = Localize.GetValue("CancelButton")
        });
    }
}
