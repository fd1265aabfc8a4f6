using System;

namespace devDept.Geometry
{
    /// <summary>Tests on the values of flag enums.</summary>
    public static class FlagsHelper
    {
        /// <summary>True when every bit of <paramref name="flag"/> is set in <paramref name="value"/>.</summary>
        public static bool IsSet<T>(T value, T flag) where T : struct, IConvertible
        {
            long bits = Convert.ToInt64(flag);
            return (Convert.ToInt64(value) & bits) == bits;
        }
    }
}
