using devDept.Eyeshot.Control;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public partial class BoundingBoxSettings
    {
        /// <summary>Draws the box from one corner to the other in the viewport (the renderer's: nothing here).</summary>
        internal void Draw(Viewport viewport, RenderContextBase renderContext, float drawScale, Point3D min, Point3D max) { }
    }
}
