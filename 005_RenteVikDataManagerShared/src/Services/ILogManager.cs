/*
 * Singleton contract combining logging setup (the logs directory name, path and file extension,
 * and per-type ILogger creation) with error dialogs, from a default one to custom message and
 * title.
 */
using Microsoft.Extensions.Logging;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Shared.Services;

public interface ILogManager : ISingletonDependency
{
    string LogsDirectoryName { get; }
    string LogsFileExtension { get; }
    
    string LogsDirectoryPath { get; }

    ILogger CreateLogger<T>();
    void ShowErrorDialog();
    void ShowErrorDialog(string message);
    void ShowErrorDialog(string message, string title);

    void ShowBadParameterErrorDialog();
}
