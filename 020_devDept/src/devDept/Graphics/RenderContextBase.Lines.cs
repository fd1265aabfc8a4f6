using devDept.Geometry;

namespace devDept.Graphics
{
    /// <summary>The line calls the sketcher's overlay draws with. Part of the renderer stand-in (see RenderContextBase.cs): nothing is drawn.</summary>
    public partial class RenderContextBase
    {
        /// <summary>Draws the points joined in turn, the last back to the first.</summary>
        public virtual void DrawLineLoop(Point3D[] points) { }

        /// <summary>Draws the points joined in turn.</summary>
        public virtual void DrawLineStrip(Point3D[] points) { }
    }
}
