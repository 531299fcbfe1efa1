/*
 * Creates loggers from the injected factory and reports errors to the user by sending a dialog
 * request through the mediator. The constructor reads the log folder name and extension from
 * configuration and builds the log folder path under the executing assembly's directory. It also
 * subscribes to the app domain, WPF dispatcher and task scheduler unhandled-exception events, so
 * App.Current must exist when it is built. Each such exception is logged under the App category
 * and followed by the generic error dialog, which points the user to the log folder.
 */
using System.IO;
using System.Windows;
using System.Windows.Threading;
using MediatR;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.UserFeedback;
using File = System.IO.File;

namespace RenteVik.DataManager.Shared.Services;

public class LogManager : ILogManager, ISingletonDependency
{
    private readonly ILoggerFactory _loggerFactory;
    private readonly IMediator _mediator;

    public string LogsDirectoryName { get; }
    public string LogsFileExtension { get; }
    public string LogsDirectoryPath { get; }

    /// <summary>
    /// Resolved once, at construction, and used as the title for every message-only error dialog.
    /// </summary>
    private readonly string _unhandledErrorTitle = SharedLocalize.GetValue("ErrorMessage_UnhandledErrorTitle");

    public LogManager(ILoggerFactory loggerFactory, IMediator mediator, IConfiguration configuration)
    {
        _loggerFactory = loggerFactory;
        _mediator = mediator;
        LogsDirectoryName = configuration.GetValue<string>("LogManager:LogsDirectoryName");
        LogsFileExtension = configuration.GetValue<string>("LogManager:LogsFileExtension");
        LogsDirectoryPath = Path.Combine(SharedExecutingAssembly.Directory, LogsDirectoryName);

        AppDomain.CurrentDomain.UnhandledException += (_, e) => OnUnhandledException((Exception)e.ExceptionObject);
        App.Current.DispatcherUnhandledException += (_, e) => OnUnhandledException(e.Exception);
        TaskScheduler.UnobservedTaskException += (_, e) => OnUnhandledException(e.Exception);
    }

    private void LogError<T>(Exception exception)
    {
        var logger = CreateLogger<T>();
        logger.LogError(exception, exception.Message);
    }

    private void OnUnhandledException(Exception exception)
    {
        // If logging or showing the dialog throws, that failure is logged under the LogManager
        // category instead of escaping from the exception event handler.
        try
        {
            LogError<App>(exception);
            ShowErrorDialog();
        }
        catch (Exception e)
        {
            LogError<LogManager>(e);
        }
    }

    public ILogger CreateLogger<T>()
        => _loggerFactory.CreateLogger<T>();

    public void ShowErrorDialog()
    {
        var errorMessage = string.Format(SharedLocalize.GetValue("ErrorMessage_UnhandledErrorMessage"), LogsDirectoryPath);
        ShowErrorDialog(errorMessage, _unhandledErrorTitle);
    }

    public void ShowErrorDialog(string message)
    {
        // The localized template takes the caller's message as its first argument and the log
        // folder path as its second.
        var errorMessage = string.Format(SharedLocalize.GetValue("ErrorMessage_PartiallyHandledErrorMessage"), message, LogsDirectoryPath);
        ShowErrorDialog(errorMessage, _unhandledErrorTitle);
    }

    public void ShowErrorDialog(string message, string title)
    {
        var okButton = SharedLocalize.GetValue("General_Ok");
        // Only a confirm label is supplied, so the dialog offers a single OK choice.
        _mediator.SendSync(new DialogRequest(message, title, confirmText: okButton));
    }

    public void ShowBadParameterErrorDialog()
        => ShowErrorDialog(SharedLocalize.GetValue("ErrorMessage_BadParameter"));
}
