namespace devDept
{
    /// <summary>
    /// The library's localized messages, found by key. No message texts ship with this build,
    /// so every key comes back as itself.
    /// </summary>
    internal static partial class Translate
    {
        internal static string Key(string key) => Eyeshot.LocalizationManager.Get(key);
    }
}
