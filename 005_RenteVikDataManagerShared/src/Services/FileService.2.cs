/*
 * Opens files, folders, the newest matching file in a folder, and web sites through the Windows
 * shell, reporting failures to the log and to the user. Relative paths are resolved against the
 * executable's directory held in _appDirectory. TryOpen checks the path, can create the directory,
 * confirms it exists through PathExists and then launches it with TryStartProcess. Any failure
 * after the blank check ends in ShowPathError, which shows a localized or caller-supplied message.
 * ReportNullOrWhiteSpace shows its own dialog, while the other private helpers only log and return
 * a bool.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.Logging;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Extensions;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Shared.Services;

public class FileService : IFileService, ISingletonDependency {
    private readonly ILogManager _logManager;
    private readonly ILogger _logger;
    private readonly string _appDirectory = SharedExecutingAssembly.Directory;

    private const string _DOES_NOT_EXIST = "doesn't exist or there are not enough permissions to access it";
    private const string _FILE_NOT_FOUND_TITLE_KEY = "FileService_PathNotFoundTitle";
    private const string _FILE_NOT_FOUND_MESSAGE_KEY = "FileService_PathNotFoundMessage";

    public FileService(ILogManager logManager) {
        _logManager = logManager;
        _logger = logManager.CreateLogger<FileService>();
    }

    /// <summary>
    /// Returns true when the parameter is blank, after logging and showing the bad-parameter
    /// dialog, so callers return false when it is true.
    /// </summary>
    private bool ReportNullOrWhiteSpace(string parameter, string parameterName) {
        if (parameter.IsNullOrWhiteSpace()) {
            _logger.LogError($"Parameter \"{parameterName}\" can't be null or empty.");
            _logManager.ShowBadParameterErrorDialog();
            return true;
        }

        return false;
    }

    private bool TryCreateDirectory(string absolutePath) {
        try {
            Directory.CreateDirectory(absolutePath);
        } catch (Exception exception) {
            _logger.LogError(exception.Message, MethodBase.GetCurrentMethod(), absolutePath);
            return false;
        }

        return true;
    }

    /// <summary>
    /// isFilePath is the three-way result of IsFilePath. True checks for a file, false checks for a
    /// directory (DirectoryExists logs its own error), and null is logged as an invalid path. An
    /// empty errorMessage means no problem was found.
    /// </summary>
    private bool PathExists(string absolutePath, bool? isFilePath) {
        var errorMessage = string.Empty;

        if (isFilePath.HasValue) {
            if (isFilePath.Value) {
                if (File.Exists(absolutePath) == false) {
                    errorMessage = $"The file {_DOES_NOT_EXIST}.";
                }
            } else {
                if (DirectoryExists(absolutePath) == false) {
                    return false;
                }
            }
        } else {
            errorMessage = "The path is invalid.";
        }

        if (errorMessage != string.Empty) {
            _logger.LogError(errorMessage, MethodBase.GetCurrentMethod(), absolutePath, isFilePath);
            return false;
        }

        return true;
    }

    private bool DirectoryExists(string absoluteDirectoryPath) {
        if (Directory.Exists(absoluteDirectoryPath)) {
            return true;
        }

        var errorMessage = $"The directory {_DOES_NOT_EXIST}.";
        _logger.LogError(errorMessage, MethodBase.GetCurrentMethod(), absoluteDirectoryPath);

        return false;
    }

    /// <summary>
    /// Files are opened with the shell so their associated program starts. Directories are passed
    /// to explorer.exe as an argument instead, with shell execution off.
    /// </summary>
    private bool TryStartProcess(string absolutePath, bool isFilePath) {
        try {
            Process.Start(new ProcessStartInfo {
                FileName = isFilePath ? absolutePath : "explorer.exe",
                Arguments = isFilePath ? string.Empty : absolutePath,
                UseShellExecute = isFilePath
            });
        } catch (Exception exception) {
            _logger.LogError(exception.Message, MethodBase.GetCurrentMethod(), absolutePath, isFilePath);
            return false;
        }

        return true;
    }

    /// <summary>
    /// The caller's format string and title are used only when both are supplied; otherwise both
    /// come from the localized not-found entries. In either case the path is inserted as {0}.
    /// </summary>
    private void ShowPathError(string path, string pathErrorFormatString = null, string providedTitle = null) {
        string message, title;
        if (pathErrorFormatString == null || providedTitle == null) {
            message = string.Format(SharedLocalize.GetValue(_FILE_NOT_FOUND_MESSAGE_KEY), path);
            title = SharedLocalize.GetValue(_FILE_NOT_FOUND_TITLE_KEY);
        } else {
            message = string.Format(pathErrorFormatString, path);
            title = providedTitle;
        }

        _logManager.ShowErrorDialog(message, title);
    }

    public bool TryOpen(
        string path,
        bool createDirectory = false,
        bool inCytoquant = false,
        string pathErrorFormatString = null,
        string providedTitle = null
    ) {
        if (ReportNullOrWhiteSpace(path, nameof(path))) {
            return false;
        }

        // inCytoquant marks path as already absolute; otherwise it is combined with the
        // application directory. Path.Combine returns a rooted path unchanged, so absolute input
        // also works without the flag.
        var absolutePath = inCytoquant ? path : Path.Combine(_appDirectory, path);

        var isFilePath = absolutePath.IsFilePath();

        // Directory creation runs only for non-file paths. A null IsFilePath result also counts as
        // not a file here, though PathExists rejects it next.
        if (createDirectory && isFilePath == false && TryCreateDirectory(absolutePath) == false) {
            ShowPathError(absolutePath, pathErrorFormatString, providedTitle);
            return false;
        }

        // The || short-circuits, so a null isFilePath fails in PathExists before reaching
        // TryStartProcess. There, isFilePath == true turns the nullable value into a plain bool.
        if (PathExists(absolutePath, isFilePath) == false || TryStartProcess(absolutePath, isFilePath == true) == false) {
            ShowPathError(absolutePath, pathErrorFormatString, providedTitle);
            return false;
        }

        return true;
    }

    public bool TryOpenLastModifiedFile(string directoryPath, string searchPattern) {
        if (
            ReportNullOrWhiteSpace(directoryPath, nameof(directoryPath))
            || ReportNullOrWhiteSpace(searchPattern, nameof(searchPattern))
        ) {
            return false;
        }

        // Unlike TryOpen, the path is always combined with the application directory, and a file
        // path is narrowed to its folder. The error dialog shows the combined path, not the
        // narrowed one.
        var directoryAbsolutePath = Path.Combine(_appDirectory, directoryPath);

        var absoluteDirectoryPath = directoryAbsolutePath.IsFilePath() == true
            ? Path.GetDirectoryName(directoryAbsolutePath)
            : directoryAbsolutePath;

        if (DirectoryExists(absoluteDirectoryPath) == false) {
            ShowPathError(directoryAbsolutePath);
            return false;
        }

        var directoryInfo = new DirectoryInfo(absoluteDirectoryPath);
        // Refresh re-reads each file's metadata before sorting newest first. No matching file
        // gives null, which makes the method return false without any dialog.
        var lastModifiedFilePath = directoryInfo.GetFiles(searchPattern)
            .OrderByDescending(
                f => {
                    f.Refresh();
                    return f.LastWriteTime;
                }
            )
            .FirstOrDefault()
            ?.FullName;

        return !lastModifiedFilePath.IsNullOrWhiteSpace() && TryStartProcess(lastModifiedFilePath, true);
    }

    /// <summary>
    /// Failures are only logged, never shown, and nothing is returned. The filtered Win32 error
    /// code gets its own log message, and every other exception is logged with the url.
    /// </summary>
    public void TryOpenWebSite(string url) {
        try {
            Process.Start(new ProcessStartInfo(url) { UseShellExecute = true, });
        } catch (System.ComponentModel.Win32Exception noBrowser) when (noBrowser.ErrorCode == -2147467259) {
            _logger.LogError(noBrowser, "You do not have a web browser installed");
        } catch (Exception exception) {
            _logger.LogError(exception, "Unknown exception happened trying to open the {url} web site in your default browser", url);
        }
    }
}
