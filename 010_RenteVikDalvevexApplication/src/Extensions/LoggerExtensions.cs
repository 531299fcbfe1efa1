/*
 * Wraps source-generated LoggerMessage methods in extension methods that log a reader's connection
 * or disconnection at Information level. The serial, IP and method are logged as structured
 * values.
 */
using Microsoft.Extensions.Logging;

namespace RenteVik.Dalvevex.Application.Extensions;

public static partial class LoggerExtensions
{
    public static void LogConnection(this ILogger logger, string serial, string ip, string method)
    {
        LogInstrumentConnection(logger, serial, ip, method);
    }

    /// <summary>
    /// The generator binds template placeholders to parameters by name, so the parameter must be
    /// called ipAddress to fill {ipAddress}.
    /// </summary>
    [LoggerMessage(Level = LogLevel.Information, Message = "Connecting reader:{serial}, ip:{ipAddress}, method:{method}")]
    private static partial void LogInstrumentConnection(ILogger logger, string serial, string ipAddress, string method);


    public static void LogDisconnection(this ILogger logger, string serial, string ip, string method)
    {
        LogInstrumentDisconnection(logger, serial, ip, method);
    }

    [LoggerMessage(Level = LogLevel.Information, Message = "Disconnecting reader:{serial}, ip:{ipAddress}, method:{method}")]
    private static partial void LogInstrumentDisconnection(ILogger logger, string serial, string ipAddress, string method);
}
