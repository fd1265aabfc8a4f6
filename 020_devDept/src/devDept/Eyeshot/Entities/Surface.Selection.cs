using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>True when a part of the entity's polyline (its vertices, moved by the transformation when given) lies in the frustum.</summary>
        internal static bool FrustumIntersect(PlaneEquation[] frustum, Transformation transformation, Entity entity)
        {
            Point3D[] vertices = entity.Vertices;
            if (vertices == null)
                return false;
            for (int i = 0; i + 1 < vertices.Length; i++)
            {
                Point3D a = vertices[i], b = vertices[i + 1];
                if (transformation != null)
                {
                    a = transformation * a;
                    b = transformation * b;
                }
                if (Utility.IsSegmentInsideOrCrossing(frustum, new Segment3D(a, b)))
                    return true;
            }
            return false;
        }
    }
}
