namespace devDept.Eyeshot
{
    /// <summary>
    /// The translators' licence checks, handed on to the library's own licence classes: a licence
    /// must be held and valid (<see cref="LicenseManager"/>, through its <see cref="LicenseChecker"/>),
    /// and its edition must reach what the feature needs (<see cref="ClrFunctionality"/>'s rule).
    /// No licence can be had here, so they refuse.
    /// </summary>
    internal static partial class EyeshotLicense
    {
        /// <summary>Validates the licence for the file type being read or written: whether a valid licence is held.</summary>
        internal static bool ValidateAndMaybeWarnFileTypeSupport(bool askUser) => LicenseManager.ajbt();

        /// <summary>
        /// Whether a valid licence is held whose edition reaches <paramref name="neededProduct"/>:
        /// 3 the basic features, 4 the premium ones; lower needs ask for the licence alone.
        /// </summary>
        internal static bool IsAvailable(byte neededProduct)
        {
            if (!LicenseManager.ajbt())
                return false;
            if (neededProduct >= 4)
                return ClrFunctionality.IsPremiumAvailable();
            return neededProduct < 3 || ClrFunctionality.IsBasicAvailable();
        }
    }
}
