/// <summary>
/// Whether the Windows-only parts of the licence and usage code may run: the debugger watch, the
/// disk and firmware readers and the parent process lookup call Windows system libraries.
/// </summary>
internal static class PlatformCheck
{
    /// <summary>True on Windows.</summary>
    internal static bool quq() => ClrFunctionality.IsWindows();

    /// <summary>The process the licence checker runs for; only the checker holds one, and nothing reads it here.</summary>
    internal sealed class ProcessContext
    {
    }
}
