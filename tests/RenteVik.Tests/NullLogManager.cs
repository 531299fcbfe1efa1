/*
 * Implements ILogManager for tests: loggers discard everything, the log paths are fixed relative
 * strings, and every error dialog throws InvalidOperationException carrying its message, so code
 * that would show an error fails the running test.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using RenteVik.DataManager.Shared.Services;

namespace RenteVik.Tests;

/// <summary>Logs nowhere; an error dialog fails the test.</summary>
internal sealed class NullLogManager : ILogManager
{
    public string LogsDirectoryName => "logs";
    public string LogsFileExtension => ".log";
    public string LogsDirectoryPath => "logs";
    public ILogger CreateLogger<T>() => NullLogger<T>.Instance;
    public void ShowErrorDialog() => throw new InvalidOperationException();
    public void ShowErrorDialog(string message) => throw new InvalidOperationException(message);
    public void ShowErrorDialog(string message, string title) => throw new InvalidOperationException(message);
    public void ShowBadParameterErrorDialog() => throw new InvalidOperationException();
}
