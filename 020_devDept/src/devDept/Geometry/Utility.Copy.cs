using System;
using System.Linq;

namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>Copies of the items of the array (each cloned), as the solidifier takes the surfaces it works on in place.</summary>
        public static T[] DeepCopy<T>(this T[] items) where T : ICloneable => items?.Select(i => (T)i.Clone()).ToArray();
    }
}
