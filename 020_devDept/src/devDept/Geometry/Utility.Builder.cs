using System;

namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>The ratio of a circle's circumference to its diameter.</summary>
        public const double PI = Math.PI;
    }
}
