/// <summary>The viewport's diagnostic messages, written to the library's log.</summary>
internal static class DiagnosticLog
{
    /// <summary>Logs a message at the trace level.</summary>
    internal static void Trace(string message, object[] args)
    {
        devDept.Diagnostic.Logger.Instance.Trace(message, args);
    }
}
