namespace devDept.Eyeshot
{
    /// <summary>
    /// Stand-in for the CAD library's licence validation, whose licence data and server are not
    /// part of this repository. No licence can be had here, so it always refuses.
    /// </summary>
    internal static partial class EyeshotLicense
    {
        /// <summary>Validates the licence for the file type being read or written; always false here.</summary>
        internal static bool ValidateAndMaybeWarnFileTypeSupport(bool askUser) => false;

        /// <summary>Whether the licensed edition reaches <paramref name="neededProduct"/>; always false here.</summary>
        internal static bool IsAvailable(byte neededProduct) => false;
    }
}
