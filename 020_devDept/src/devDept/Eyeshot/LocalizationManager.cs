namespace devDept.Eyeshot
{
    /// <summary>
    /// The library's localized messages, found by key. No message texts ship with this build,
    /// so every key comes back as itself.
    /// </summary>
    internal static partial class LocalizationManager
    {
        internal static string Get(string key) => key;
    }
}
