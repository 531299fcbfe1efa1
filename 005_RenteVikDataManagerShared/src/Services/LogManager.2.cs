/*
 * Creates loggers, shows error dialogs, and catches exceptions nothing else handled. The
 * constructor reads the logs folder name and extension from configuration and builds
 * LogsDirectoryPath under the executable's directory. It also subscribes to the app-domain, WPF
 * dispatcher and unobserved-task exception events, so it must be built after Application.Current
 * exists. Each caught exception is logged, then followed by a dialog that points to the logs
 * folder. Dialogs are not shown directly but sent as a DialogRequest through the mediator.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using MediatR;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.UserFeedback;
using Telerik.Windows.Controls;

namespace RenteVik.DataManager.Shared.Services;

public class LogManager : ILogManager, ISingletonDependency {
    private readonly ILoggerFactory _loggerFactory;
    private readonly IMediator _mediator;
    public string LogsDirectoryName { get; }
    public string LogsFileExtension { get; }
    public string LogsDirectoryPath { get; }

    private readonly string _unhandledErrorTitle = SharedLocalize.GetValue("ErrorMessage_UnhandledErrorTitle");

    public LogManager(
        ILoggerFactory loggerFactory,
        IMediator mediator,
        IConfiguration configuration
    ) {
        _loggerFactory = loggerFactory;
        _mediator = mediator;
        LogsDirectoryName = configuration.GetValue<string>("LogManager:LogsDirectoryName");
        LogsFileExtension = configuration.GetValue<string>("LogManager:LogsFileExtension");
        LogsDirectoryPath = Path.Combine(SharedExecutingAssembly.Directory, LogsDirectoryName);

        // The handlers are added on each construction and never removed.
        AppDomain.CurrentDomain.UnhandledException += (_, e) => { OnUnhandledException((Exception)e.ExceptionObject); };
        Application.Current.DispatcherUnhandledException += (_, e) => { OnUnhandledException(e.Exception); };
        TaskScheduler.UnobservedTaskException += (_, e) => { OnUnhandledException(e.Exception); };
    }

    private void LogError<T>(Exception exception) {
        CreateLogger<T>().LogError(exception, exception.Message);
    }

    /// <summary>
    /// If logging or the dialog throws, that new exception is logged under LogManager instead of
    /// escaping from the event handler.
    /// </summary>
    private void OnUnhandledException(Exception exception) {
        try {
            LogError<App>(exception);
            ShowErrorDialog();
        } catch (Exception loggingException) {
            LogError<LogManager>(loggingException);
        }
    }

    public ILogger CreateLogger<T>() => _loggerFactory.CreateLogger<T>();

    public void ShowErrorDialog() {
        // The unhandled-error template receives the logs folder path as {0}, so the user knows
        // where to find the log.
        var message = string.Format(SharedLocalize.GetValue("ErrorMessage_UnhandledErrorMessage"), LogsDirectoryPath);
        ShowErrorDialog(message, _unhandledErrorTitle);
    }

    public void ShowErrorDialog(string message) {
        // Wraps message in the partially-handled template along with LogsDirectoryPath, and keeps
        // the unhandled-error title.
        var static_message = string.Format(SharedLocalize.GetValue("ErrorMessage_PartiallyHandledErrorMessage"), message, LogsDirectoryPath);
        ShowErrorDialog(static_message, _unhandledErrorTitle);
    }

    public void ShowErrorDialog(string message, string title) {
        var okOption = SharedLocalize.GetValue("General_Ok");
        // The MessageBoxResult returned by the dialog handler is ignored, and the only button
        // offered is the localized Ok.
        _mediator.SendSync<MessageBoxResult>(new DialogRequest(message, title, okOption));
    }

    public void ShowBadParameterErrorDialog() {
        ShowErrorDialog(SharedLocalize.GetValue("ErrorMessage_BadParameter"));
    }
}
