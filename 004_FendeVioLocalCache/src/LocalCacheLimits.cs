namespace FendeVio.LocalCache;

/// <summary>
/// Disk caps for the W3 file cache (250 MiB).
/// </summary>
public static class LocalCacheLimits
{
    /// <summary>Hard cap for stored resource file cache (ready, intermediate, imports).</summary>
    public const long MaxCacheBytes = 262_144_000L;

    /// <summary>Eviction keeps usage at or below this after the hard cap is exceeded.</summary>
    public const long TargetBytesAfterEviction = 235_929_600L;
}
