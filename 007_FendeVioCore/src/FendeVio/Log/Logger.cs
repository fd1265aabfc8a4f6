using System;
using System.Diagnostics;

namespace FendeVio.Log
{
    public enum LogEnum
    {
        Loading
    }

    /// <summary>
    /// Diagnostic log of the engine, by category. A message is built only when its category is
    /// switched on (FENDEVIO_LOG_&lt;CATEGORY&gt;=1), and goes to the trace listeners.
    /// </summary>
    public static class Logger
    {
        public static bool IsEnabled(LogEnum category)
        {
            return Environment.GetEnvironmentVariable("FENDEVIO_LOG_" + category.ToString().ToUpperInvariant()) == "1";
        }

        public static void Log(LogEnum category, Func<string> message)
        {
            if (!IsEnabled(category)) return;
            Trace.WriteLine(message(), category.ToString());
        }
    }
}
