using System.Drawing;
using devDept.Geometry;

namespace devDept.Graphics
{
    /// <summary>
    /// The drawing context handed to entities. There is no renderer in this build (the viewport
    /// control is a stand-in): the context keeps the current wireframe color and line size, and the
    /// lines it is asked to draw, so that a caller or a test can see what an entity drew.
    /// </summary>
    public partial class RenderContextBase
    {
        /// <summary>The current wireframe color.</summary>
        public Color CurrentWireColor { get; private set; } = Color.Black;
        /// <summary>The current line size in pixels.</summary>
        public float CurrentLineSize { get; private set; } = 1;
        /// <summary>The lines drawn since the last <see cref="Clear"/>, as pairs of points.</summary>
        public System.Collections.Generic.List<Point3D> DrawnLines { get; } = new System.Collections.Generic.List<Point3D>();

        public virtual void SetColorWireframe(Color color, bool overrideFalseColor = false) { CurrentWireColor = color; }
        public virtual void SetLineSize(float size, bool smooth = true, bool forceUpdate = false) { CurrentLineSize = size; }
        public virtual void DrawLine(float x1, float y1, float z1, float x2, float y2, float z2)
            => DrawnLines.AddRange(new[] { new Point3D(x1, y1, z1), new Point3D(x2, y2, z2) });
        public virtual void DrawLine(Point3D p1, Point3D p2) => DrawnLines.AddRange(new[] { p1, p2 });
    }
}
