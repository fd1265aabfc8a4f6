using System;

namespace devDept
{
    public static partial class LicenseManager
    {
        /// <summary>The days left before the licence held expires (none without a licence or an expiry date).</summary>
        public static int DaysRemaining
        {
            get
            {
                DateTime? expiry = Checker.HasLicense ? Checker.ExpiryDate : null;
                return expiry == null ? 0 : Math.Max(0, (int)Math.Ceiling((expiry.Value - DateTime.UtcNow).TotalDays));
            }
        }

        /// <summary>Whether the controls work without a valid licence (they then show the licence's mosaic).</summary>
        public static bool IsOffline => !ajbt();
    }
}
