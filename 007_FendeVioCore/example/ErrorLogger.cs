using FendeVio.Core.Infrastructure;
using FendeVio.Models;
using Microsoft.Extensions.Logging;

namespace FendeVioExample;

/// <summary>
/// The host's side of <see cref="IErrorLogger"/>, which the program hands to the engine.
/// Writes the engine's exceptions and client events to a logger. The example has no window, so
/// "display" and "show message" also only log.
/// </summary>
public class ErrorLogger : IErrorLogger
{
    private readonly ILogger _logger;

    public ErrorLogger(ILogger logger)
    {
        _logger = logger;
    }

    public Task Log(Exception e, Dictionary<string, object> data = null)
    {
        LogSync(e, data);
        return Task.CompletedTask;
    }

    public void LogSync(Exception e, Dictionary<string, object> data = null)
    {
        _logger.LogError(e, "{Message} {Data}", e.Message, Describe(data));
    }

    public Task Catch(Exception e, bool showMessage = true)
    {
        LogSync(e);
        return Task.CompletedTask;
    }

    public void Catch2(Exception e, bool showMessage = true, Dictionary<string, object> data = null) => LogSync(e, data);

    public void Display(Exception e, string title = null)
    {
        _logger.LogError(e, "{Title}: {Message}", title ?? "Error", e.Message);
    }

    public Task LogEventForAnalysis(string message, Dictionary<string, object> data = null)
    {
        _logger.LogInformation("{Message} {Data}", message, Describe(data));
        return Task.CompletedTask;
    }

    public void LogClientEvent(ClientEventLog entry)
    {
        _logger.LogInformation("{EventName}: {Message}", entry.EventName, entry.Message);
    }

    private static string Describe<T>(Dictionary<string, T> data)
    {
        return data == null ? string.Empty : string.Join(", ", data.Select(kv => kv.Key + "=" + kv.Value));
    }
}
