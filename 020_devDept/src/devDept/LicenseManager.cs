using System;
using System.Diagnostics;
using devDept.Diagnostic;
using devDept.Eyeshot;

namespace devDept
{
    /// <summary>
    /// The library's licence state, held by one <see cref="LicenseChecker"/> made on first use. The
    /// checker's activation, validation and licence-server calls go through the hidden-call table,
    /// which resolves nothing here, so no licence is ever had: the checker's <c>HasLicense</c> stays
    /// false, the edition is <see cref="licenseType.None"/> and every licence check refuses.
    /// </summary>
    public static partial class LicenseManager
    {
        private static readonly Lazy<LicenseChecker> checker = new Lazy<LicenseChecker>(() => new LicenseChecker());

        internal static LicenseChecker Checker => checker.Value;

        /// <summary>The licensed edition: the checker's, once it holds a licence; else <see cref="licenseType.None"/>.</summary>
        public static licenseType ProductEdition => Checker.HasLicense ? Checker.GetLicenseType() : licenseType.None;

        /// <summary>
        /// Whether a valid licence is held: the checker holds one, has validated it, and it has not
        /// expired.
        /// </summary>
        internal static bool ajbt()
        {
            LicenseChecker current = Checker;
            return current.HasLicense && current.IsValidated
                && (current.ExpiryDate == null || current.ExpiryDate.Value > DateTime.UtcNow);
        }

        /// <summary>
        /// Writes a message of the licence and usage code to the library's log at its level, with
        /// the exception for errors and warnings, as the controls' own trace does. No caller sets
        /// <paramref name="flag"/>; it is taken and not read.
        /// </summary>
        internal static void Trace(string message, TraceLevel level, Exception exception, bool flag, params object[] args)
        {
            switch (level)
            {
                case TraceLevel.Error:
                    Logger.Instance.Error(message, exception, args);
                    break;
                case TraceLevel.Warning:
                    Logger.Instance.Warn(message, exception, args);
                    break;
                case TraceLevel.Info:
                    Logger.Instance.Info(message, args);
                    break;
                case TraceLevel.Verbose:
                    Logger.Instance.Trace(message, args);
                    break;
            }
        }

        /// <summary>The same as <see cref="Trace"/>, under the name the process lookup calls.</summary>
        internal static void WriteLog(string message, TraceLevel level, Exception exception, bool flag, params object[] args)
            => Trace(message, level, exception, flag, args);

        /// <summary>The same as <see cref="Trace"/>, under the name the checker's debugger watch calls.</summary>
        internal static void ajcp(string message, TraceLevel level, Exception exception, bool flag)
            => Trace(message, level, exception, flag);
    }
}
