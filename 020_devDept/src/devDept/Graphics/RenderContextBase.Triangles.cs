using devDept.Geometry;

namespace devDept.Graphics
{
    public partial class RenderContextBase
    {
        /// <summary>Draws triangles with per-vertex colors, flat shaded; nothing is drawn in this build.</summary>
        public virtual void DrawMulticolorPlainTriangles(IndexTriangle[] triangles, Point3D[] vertices, Vector3D[] normals, byte transparency) { }
        /// <summary>Draws triangles with per-vertex colors, smooth shaded; nothing is drawn in this build.</summary>
        public virtual void DrawMulticolorSmoothTriangles(IndexTriangle[] triangles, Point3D[] vertices, Vector3D[] normals, byte transparency) { }
    }
}
