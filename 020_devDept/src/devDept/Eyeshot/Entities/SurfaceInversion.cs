using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// The point inversion that gives the parameters as one point with the tangent. It stands beside the
    /// surface's own overloads, so that a call with <c>out var u, out var v</c> binds to the pair of doubles.
    /// </summary>
    public static class SurfaceInversion
    {
        public static bool PointInversion(this Surface surface, Point3D point, double tolerance, out Point2D uv, out Vector2D tangent)
        {
            bool found = surface.PointInversion(point, tolerance, out double u, out double v, out tangent);
            uv = new Point2D(u, v);
            return found;
        }
    }
}
