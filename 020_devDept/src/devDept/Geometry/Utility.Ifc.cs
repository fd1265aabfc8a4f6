using System;
using System.Drawing;

namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>The colour of red, green, blue (and alpha, when given) components from 0 to 1.</summary>
        public static Color DoubleArrayToColor(double[] rgba)
        {
            int Channel(double v) => (int)Math.Round(Math.Max(0, Math.Min(1, v)) * 255);
            return Color.FromArgb(rgba.Length > 3 ? Channel(rgba[3]) : 255, Channel(rgba[0]), Channel(rgba[1]), Channel(rgba[2]));
        }
    }
}
