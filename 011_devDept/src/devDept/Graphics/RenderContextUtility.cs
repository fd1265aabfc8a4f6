using System.Linq;
using System.Windows.Media;

namespace devDept.Graphics
{
    /// <summary>
    /// Conversions between the WPF control's colors and points and the GDI+ ones the library draws and keeps
    /// them as.
    /// </summary>
    public static class RenderContextUtility
    {
        /// <summary>A GDI+ color as a WPF solid brush.</summary>
        public static Brush ConvertColor(System.Drawing.Color color)
        {
            return new SolidColorBrush(Color.FromArgb(color.A, color.R, color.G, color.B));
        }

        /// <summary>
        /// A WPF brush's color as a GDI+ color: a solid brush's color, a gradient's first stop; any other
        /// brush, or none, is transparent.
        /// </summary>
        public static System.Drawing.Color ConvertColor(Brush brush)
        {
            Color? color = null;
            if (brush is SolidColorBrush solid)
                color = solid.Color;
            else if (brush is GradientBrush gradient && gradient.GradientStops.Count > 0)
                color = gradient.GradientStops.OrderBy(stop => stop.Offset).First().Color;

            return color.HasValue
                ? System.Drawing.Color.FromArgb(color.Value.A, color.Value.R, color.Value.G, color.Value.B)
                : System.Drawing.Color.Transparent;
        }

        /// <summary>Whether two brushes give the same color.</summary>
        public static bool AreEqual(Brush first, Brush second)
        {
            return ConvertColor(first).ToArgb() == ConvertColor(second).ToArgb();
        }

        /// <summary>Whether two GDI+ colors are the same (their ARGB values; a named color equals its value).</summary>
        public static bool AreEqual(System.Drawing.Color first, System.Drawing.Color second)
        {
            return first.ToArgb() == second.ToArgb();
        }

        /// <summary>A WPF point as the GDI+ point of the pixel it falls in.</summary>
        public static System.Drawing.Point ConvertPoint(this System.Windows.Point point)
        {
            return new System.Drawing.Point((int)System.Math.Floor(point.X), (int)System.Math.Floor(point.Y));
        }
    }
}
