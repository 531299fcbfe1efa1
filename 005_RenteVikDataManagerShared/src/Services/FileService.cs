using Microsoft.Extensions.Logging;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Extensions;
using RenteVik.DataManager.Shared.Interfaces;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace RenteVik.DataManager.Shared.Services;

/// <summary>
/// This services is for opening files and directories on the user's system, <br/>
/// no database interactions are involved.
/// </summary>
/// <param name="logManager">Used to centralize error handling.</param>
public class FileService(ILogManager logManager) : IFileService, ISingletonDependency
{
    /// <summary>
    /// The LogManager which you can request error dialogs from.
    /// </summary>
    private ILogManager _logManager = logManager;

    /// <summary>
    /// The logger used to log to, can't be the outside ILogger since we manually constructed this.
    /// </summary>
    private readonly ILogger _logger = logManager.CreateLogger<FileService>();

    /// <summary>
    /// The "root" path where all the files are expected, this is the CytoQuant folder by default.
    /// </summary>
    private readonly string _appDirectory = SharedExecutingAssembly.Directory;

    /// <summary>
    /// Shared wording for the file and directory log messages.
    /// </summary>
    private const string _DOES_NOT_EXIST = "doesn't exist or there are not enough permissions to access it";
    /// <summary>
    /// Localisation keys for the default path error dialog. The message is a format string that
    /// takes the path as {0}.
    /// </summary>
    private const string _FILE_NOT_FOUND_TITLE_KEY = "FileService_PathNotFoundTitle";
    private const string _FILE_NOT_FOUND_MESSAGE_KEY = "FileService_PathNotFoundMessage";

    #region Helpers

    /// <summary>
    /// Validates if a string isn't null or white space, logs and shows error dialogs if so.
    /// </summary>
    /// <param name="parameter"> the value of the string</param>
    /// <param name="parameterName"> the name of the string for debugging</param>
    /// <returns>Returns true if it is null or white space</returns>
    private bool ReportNullOrWhiteSpace(string parameter, string parameterName)
    {
        // Blank input is logged and also shown in a bad-parameter dialog, so callers only need to
        // return.
        if (parameter.IsNullOrWhiteSpace())
        {
            _logger.LogError("Parameter \"{ParameterName}\" can't be null or empty.", parameterName);
            _logManager.ShowBadParameterErrorDialog();

            return true;
        }

        return false;
    }

    /// <summary>
    /// Try to create a directory and log/return error if failed
    /// </summary>
    /// <param name="absolutePath"></param>
    /// <returns>Returns false if failed</returns>
    private bool TryCreateDirectory(string absolutePath)
    {
        try
        {
            // This succeeds without error when the directory already exists.
            Directory.CreateDirectory(absolutePath);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex.Message, MethodBase.GetCurrentMethod(), absolutePath);

            return false;
        }

        return true;
    }

    /// <summary>
    /// Validate that the path exists and has sufficient permissions
    /// </summary>
    /// <param name="absolutePath"> the full path to validate</param>
    /// <param name="isFilePath"> whether the path is a file path, directory path, or unknown null</param>
    /// <returns>Returns false if the path is invalid</returns>
    private bool PathExists(string absolutePath, bool? isFilePath)
    {
        string str = string.Empty;
        // A null isFilePath means the path could not be classified, so it is rejected as invalid.
        if (isFilePath.HasValue)
        {
            bool valueOrDefault = isFilePath.GetValueOrDefault();
            if (valueOrDefault && !File.Exists(absolutePath))
            {
                str = $"The file {_DOES_NOT_EXIST}.";
            }
            else
            {
                // DirectoryExists logs its own error, so this returns early without a second log
                // entry.
                if (!valueOrDefault && !DirectoryExists(absolutePath))
                {
                    return false;
                }
            }
        }
        else
        {
            str = "The path is invalid.";
        }

        if (str != string.Empty)
        {
            _logger.LogError(str, MethodBase.GetCurrentMethod(), absolutePath, isFilePath);

            return false;
        }

        return true;
    }

    /// <summary>
    /// Validate that the directory exists and has sufficient permissions
    /// </summary>
    /// <param name="absoluteDirectoryPath">the full path to validate</param>
    /// <returns>Returns false if the path is invalid</returns>
    private bool DirectoryExists(string absoluteDirectoryPath)
    {
        if (Directory.Exists(absoluteDirectoryPath))
            return true;

        string error = $"The directory {_DOES_NOT_EXIST}.";
        _logger.LogError(error, MethodBase.GetCurrentMethod(), absoluteDirectoryPath);

        return false;
    }

    /// <summary>
    /// Try to start the process to open the object on the file system
    /// </summary>
    /// <param name="absolutePath"> the full path to validate</param>
    /// <param name="isFilePath"> whether the path is a file path, directory path, or unknown null</param>
    /// <returns>Returns false if the process fails</returns>
    private bool TryStartProcess(string absolutePath, bool isFilePath)
    {
        try
        {
            // Files open through the shell in their associated program. Directories are passed as
            // an argument to explorer.exe without shell execute.
            Process.Start(new ProcessStartInfo
            {
                Arguments = isFilePath ? string.Empty : absolutePath,
                FileName = isFilePath ? absolutePath : "explorer.exe",
                UseShellExecute = isFilePath
            });
        }
        catch (Exception ex)
        {
            _logger.LogError(ex.Message, MethodBase.GetCurrentMethod(), absolutePath, isFilePath);

            return false;
        }

        return true;
    }

    /// <summary>
    /// Combines the error message and logs it, also shows the file not found error dialog
    /// </summary>
    private void ShowPathError(string path, string? pathErrorFormatString = null, string? providedTitle = null)
    {
        string text;
        string title;

        // Custom text is used only when both the format string and the title are given. Otherwise
        // both come from the localised defaults.
        if (pathErrorFormatString == null || providedTitle == null)
        {
            text = string.Format(SharedLocalize.GetValue(_FILE_NOT_FOUND_MESSAGE_KEY), path);
            title = SharedLocalize.GetValue(_FILE_NOT_FOUND_TITLE_KEY);
        }
        else
        {
            text = string.Format(pathErrorFormatString, path);
            title = providedTitle;
        }

        _logManager.ShowErrorDialog(text, title);
    }

    #endregion Helpers

    #region Actions

    #region file, directory

    /// <summary>
    /// Open the file or directory in the default associated program or the explorer respectively
    /// </summary>
    /// <param name="path">the path of the file or directory, is relative to the CytoQuant folder expected, or the provided one.</param>
    /// <param name="createDirectory">whether to create the directory if it doesn't exist, default false</param>
    /// <param name="inCytoquant">whether we want to use the full path provided, else assume the default CytoQuant folder.</param>
    /// <param name="pathErrorFormatString">is the format string called if the path error happened - should use {0} as the value for path.. </param>
    /// <param name="providedTitle">replaces default title with our own title.</param>
    /// <returns>Returns false on error</returns>
    public bool TryOpen(string path, bool createDirectory = false, bool inCytoquant = false, string? pathErrorFormatString = null, string? providedTitle = null)
    {
        // Validation
        if (ReportNullOrWhiteSpace(path, nameof(path)))
            return false;

        // When inCytoquant is true, the path is used as given. Otherwise it is combined with the
        // app directory. Path.Combine returns the second part unchanged when it is rooted, so
        // absolute paths still work.
        string fullPath = inCytoquant ? path : Path.Combine(_appDirectory, path);
        bool? isFilePath = fullPath.IsFilePath();

        // Only directory paths are created. A creation failure shows the same path dialog as a
        // missing path.
        if (createDirectory == true && isFilePath == false && !TryCreateDirectory(fullPath))
        {
            ShowPathError(fullPath, pathErrorFormatString, providedTitle);
            return false;
        }

        // The existence check runs first so that no process starts for a missing path. It also
        // rejects a null classification, which GetValueOrDefault would otherwise turn into a
        // directory.
        if (!PathExists(fullPath, isFilePath) || !TryStartProcess(fullPath, isFilePath.GetValueOrDefault()))
        {
            ShowPathError(fullPath, pathErrorFormatString, providedTitle);
            return false;
        }

        return true;
    }

    /// <summary>
    /// Opens the default application associated with the file extension for the last opened file in a relative directory
    /// </summary>
    /// <param name="directoryPath">the directory (or path to file in the directory) whose last modified file will be opened, relative to the CytoQuant folder</param>
    /// <param name="searchPattern">all files in directory matching search pattern, returns last modified</param>
    /// <returns>Returns false on error</returns>
    public bool TryOpenLastModifiedFile(string directoryPath, string searchPattern)
    {
        // Allow function to take absolute path to file or directory
        // We need the path to whom the file's folder is
        if (ReportNullOrWhiteSpace(directoryPath, nameof(directoryPath)))
            return false;

        if (ReportNullOrWhiteSpace(searchPattern, nameof(searchPattern)))
            return false;

        string fullPath = Path.Combine(_appDirectory, directoryPath);
        bool isFilePath = fullPath.IsFilePath().GetValueOrDefault();
        // A file path is reduced to its folder, so "Data\run.csv" searches "Data".
        string fullDirectoryPath = isFilePath ? Path.GetDirectoryName(fullPath)! : fullPath;

        if (!DirectoryExists(fullDirectoryPath))
        {
            // Only this failure shows a dialog. No matching file, or a failed start, returns false
            // without telling the user.
            ShowPathError(fullPath);
            return false;
        }

        DirectoryInfo directory = new(fullDirectoryPath);
        // Each FileInfo is refreshed before sorting so that current write times are compared, not
        // cached ones. Ties keep the order GetFiles returned.
        string? myFile = directory.GetFiles(searchPattern).OrderByDescending(f => { f.Refresh(); return f.LastWriteTime; }).FirstOrDefault()?.FullName;
        if (!myFile.IsNullOrWhiteSpace() && TryStartProcess(myFile!, true))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Opens the web site in the default browser.
    /// Logs errors internally
    /// </summary>
    /// <param name="url">the direct url</param>
    public void TryOpenWebSite(string url)
    {
        // Errors are logged and swallowed. Callers get no result, and the user sees no dialog.
        try
        {
            Process.Start(new ProcessStartInfo
            {
                UseShellExecute = true,
                FileName = url
            });
        }
        //catching the if No Application is set to Open URL/.aspx Pages
        catch (Win32Exception ex) when (ex.ErrorCode == -2147467259)
        {
            // This case is logged without the URL.
            _logger.LogError(ex, "You do not have a web browser installed");
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Unknown exception happened trying to open the {Url} web site in your default browser", url);
        }
    }
    #endregion file, directory

    #endregion Actions
}
