namespace FendeVio.Core.Infrastructure.Diagnostics;

/// <summary>
/// Central trace entry point. Every public member is currently a no-op.
/// </summary>
public static class DebugTracer
{
    /// <summary>
    /// Ignores the request.
    /// </summary>
    public static void Write(DebugCategory category, string message)
    {
    }

    /// <summary>
    /// Ignores the request without calling <paramref name="messageFactory"/>.
    /// </summary>
    public static void Write(DebugCategory category, System.Func<string> messageFactory)
    {
    }

    /// <summary>
    /// Always returns false.
    /// </summary>
    public static bool IsEnabled(DebugCategory category)
    {
        // Callers guarding expensive message building with this check never build the message.
        return false;
    }

    /// <summary>
    /// Ignores the request.
    /// </summary>
    public static void SetEnabled(DebugCategory category, bool enabled)
    {
    }

    /// <summary>
    /// Ignores the request.
    /// </summary>
    public static void EnableAll()
    {
    }

    /// <summary>
    /// Ignores the request.
    /// </summary>
    public static void DisableAll()
    {
    }

    /// <summary>
    /// Ignores the request.
    /// </summary>
    public static void SetWriteToFile(bool enabled)
    {
    }

    /// <summary>
    /// Always returns null.
    /// </summary>
    public static System.String GetLogFilePath()
    {
        // Callers must handle a null path.
        return null;
    }

    /// <summary>
    /// Does nothing.
    /// </summary>
    public static void Shutdown()
    {
    }
}
