#if NETFRAMEWORK
using System;

/// <summary>
/// The .NET 5 operating-system checks that .NET Framework's <see cref="OperatingSystem"/> lacks, as
/// static extensions of it, so that <c>OperatingSystem.IsWindows()</c> reads the same on both targets.
/// </summary>
internal static class OperatingSystemChecks
{
    extension(OperatingSystem)
    {
        public static bool IsWindows() => Environment.OSVersion.Platform == PlatformID.Win32NT;

        /// <summary>.NET Framework never runs in a browser.</summary>
        public static bool IsBrowser() => false;
    }
}
#endif
