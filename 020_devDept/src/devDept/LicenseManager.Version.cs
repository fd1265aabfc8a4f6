using System;

namespace devDept
{
    public static partial class LicenseManager
    {
        /// <summary>The library's version, as the writers state it in the files' headers.</summary>
        public static Version Version => typeof(LicenseManager).Assembly.GetName().Version;
    }
}
