using System;

/// <summary>Releases the renderer's resources.</summary>
internal static class ResourceHelper
{
    /// <summary>Disposes a resource, if there is one, and clears the reference to it.</summary>
    internal static void DisposeAndClear<T>(ref T resource) where T : class, IDisposable
    {
        resource?.Dispose();
        resource = null;
    }
}
