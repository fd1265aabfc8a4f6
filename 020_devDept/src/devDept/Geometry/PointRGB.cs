using System;
using System.Drawing;

namespace devDept.Geometry
{
    /// <summary>A point with a color, the vertex of the multicolor meshes.</summary>
    [Serializable]
    public partial class PointRGB : Point3D
    {
        public PointRGB() { }

        public PointRGB(double x, double y, double z, Color color) : base(x, y, z)
        {
            Color = color;
        }

        public PointRGB(double x, double y, double z, byte red, byte green, byte blue) : this(x, y, z, Color.FromArgb(red, green, blue)) { }

        public Color Color { get; set; }
        /// <summary>The color's red, green and blue.</summary>
        public byte R => Color.R;
        public byte G => Color.G;
        public byte B => Color.B;

        public override object Clone() => new PointRGB(X, Y, Z, Color);
    }
}
