using devDept.Eyeshot;

namespace devDept
{
    /// <summary>The licence checks of the library's commands that need an edition.</summary>
    internal static class Validation
    {
        /// <summary>
        /// Stops the command, with the library's <see cref="NotAvailableException"/>, unless a valid
        /// licence of at least the edition <paramref name="neededProduct"/> is held.
        /// </summary>
        internal static void CheckLicense(byte neededProduct, object from)
        {
            if (!EyeshotLicense.IsAvailable(neededProduct))
                throw new NotAvailableException();
        }
    }
}
