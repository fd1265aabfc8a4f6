namespace devDept
{
    /// <summary>
    /// The library's messages by name; each is looked up in <see cref="Eyeshot.LocalizationManager"/>
    /// under its name, like the keys of <see cref="Translate"/>.
    /// </summary>
    internal static partial class Localization
    {
        internal static class Translation
        {
            /// <summary>A spatial tree has no mesh to work on.</summary>
            internal static string IsNull => Eyeshot.LocalizationManager.Get("IsNull");
        }
    }
}
