using System.Drawing;

namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>A color as the renderer takes it: red, green, blue and alpha from 0 to 1.</summary>
        public static float[] ColorToFloatArray(Color color)
        {
            return new[] { color.R / 255f, color.G / 255f, color.B / 255f, color.A / 255f };
        }
    }
}
