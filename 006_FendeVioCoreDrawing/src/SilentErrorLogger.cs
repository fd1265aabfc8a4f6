/*
 * Implements IErrorLogger with members that do nothing. The methods that return a Task give an
 * already completed task, and the void methods return at once. Exceptions and events passed to it
 * during export metadata generation are therefore dropped without being recorded or shown.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FendeVio.Core.Infrastructure;
using FendeVio.Models;

namespace FendeVio.Core.Drawing;

/// <summary>
/// Error logger that discards everything; used when generating elevation
/// metadata for CAD export.
/// </summary>
internal sealed class SilentErrorLogger : IErrorLogger {
    public Task Log(Exception e, Dictionary<string, object>? data = null) => Task.CompletedTask;
    public void LogSync(Exception e, Dictionary<string, object>? data = null) { }
    public Task Catch(Exception e, bool showMessage = true) => Task.CompletedTask;
    public void Catch2(Exception e, bool showMessage = true, Dictionary<string, object>? data = null) { }
    public void Display(Exception e, string? title = null) { }
    public Task LogEventForAnalysis(string message, Dictionary<string, object>? data = null)
        => Task.CompletedTask;
    public void LogClientEvent(ClientEventLog entry) { }
}
