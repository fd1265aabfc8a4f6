using System.Drawing;

namespace devDept.Eyeshot
{
    /// <summary>
    /// How the sketcher draws a dimension's preview while the user places it: its colour, line
    /// size and text width factor (drawing settings only; the renderer here is a stand-in).
    /// </summary>
    public class DimensionPreviewDrawParams
    {
        public DimensionPreviewDrawParams(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }

        public float LineSize { get; set; } = 1;

        public double WidthFactor { get; set; } = 1;
    }
}
