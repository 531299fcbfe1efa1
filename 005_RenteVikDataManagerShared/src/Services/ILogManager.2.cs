using Microsoft.Extensions.Logging;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Shared.Services;

/// <summary>
/// It knows how to create loggers and report errors to the user.
/// </summary>
public interface ILogManager : ISingletonDependency
{
    /// <summary>
    /// Name of the logs directory.
    /// </summary>
    string LogsDirectoryName {
        // Directory name only, not a full path; LogsDirectoryPath gives the full location.
        get;
    }

    /// <summary>
    /// Extension of the log files.
    /// </summary>
    string LogsFileExtension {
        // Used with LogsDirectoryName when locating log files.
        get;
    }

    /// <summary>
    /// Full path of the logs directory.
    /// </summary>
    string LogsDirectoryPath {
        // Full path to the directory named by LogsDirectoryName.
        get;
    }

    /// <summary>
    /// Creates a logger for the given type.
    /// </summary>
    ILogger CreateLogger<T>();

    /// <summary>
    /// Shows a generic error dialog.
    /// </summary>
    void ShowErrorDialog();

    /// <summary>
    /// Shows an error dialog with a message.
    /// </summary>
    /// <param name="message">Message to show.</param>
    void ShowErrorDialog(string message);

    /// <summary>
    /// Shows an error dialog with a message and a title.
    /// </summary>
    /// <param name="message">Message to show.</param>
    /// <param name="title">Title of the error.</param>
    void ShowErrorDialog(string message, string title);

    /// <summary>
    /// Shows an error dialog about invalid parameters.
    /// </summary>
    void ShowBadParameterErrorDialog();
}
