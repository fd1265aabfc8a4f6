using System.Drawing;
using devDept.Geometry;

namespace devDept.Graphics
{
    /// <summary>
    /// The drawing context handed to entities. There is no renderer in this build (the viewport
    /// control is a stand-in): the context keeps the current wireframe color and line size and
    /// draws nothing.
    /// </summary>
    public partial class RenderContextBase
    {
        /// <summary>The current wireframe color.</summary>
        public Color CurrentWireColor { get; private set; } = Color.Black;
        /// <summary>The current line size in pixels.</summary>
        public float CurrentLineSize { get; private set; } = 1;

        public virtual void SetColorWireframe(Color color, bool overrideFalseColor = false) { CurrentWireColor = color; }
        public virtual void SetLineSize(float size, bool smooth = true, bool forceUpdate = false) { CurrentLineSize = size; }
        public virtual void DrawLine(float x1, float y1, float z1, float x2, float y2, float z2) { }
        public virtual void DrawLine(Point3D p1, Point3D p2) { }
    }
}
