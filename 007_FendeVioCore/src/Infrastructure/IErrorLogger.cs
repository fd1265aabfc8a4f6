/*
 * Contract for recording exceptions and analysis events, in asynchronous and synchronous forms,
 * with an optional dictionary of extra data on most calls.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FendeVio.Models;

namespace FendeVio.Core.Infrastructure;

public interface IErrorLogger
{
    Task Log(Exception e, Dictionary<string, object> data = null);
    void LogSync(Exception e, Dictionary<string, object> data = null);
    /// <summary>
    /// Catch and Catch2 both take a showMessage flag that defaults to true; Catch2 is synchronous
    /// and also accepts extra data.
    /// </summary>
    Task Catch(Exception e, bool showMessage = true);
    void Catch2(Exception e, bool showMessage = true, Dictionary<string, object> data = null);
    void Display(Exception e, string title = null);
    Task LogEventForAnalysis(string message, Dictionary<string, object> data = null);
    void LogClientEvent(ClientEventLog entry);
}
