using devDept.Geometry;

namespace devDept.Graphics
{
    public partial class RenderContextBase
    {
        /// <summary>Draws the triangles of the points (three by three), all with the one normal (the stand-in draws nothing).</summary>
        public virtual void DrawTriangles(Point3D[] points, Vector3D normal) { }
    }
}
