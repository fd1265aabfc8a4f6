using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        /// <summary>
        /// Lays the control points of the cutting surface exactly onto its plane. Inferred from its one
        /// call (Brep.17.cs, #region Transform), right after wus, which finds the plane of a surface that
        /// is planar only within a millionth of its size: the code after it clones the surface and the
        /// plane and moves both by the same vector, and the intersections then use the surface and the
        /// plane as one, so they must agree. The plane is not passed by ref, so the surface is what
        /// changes (in place, by at most that tolerance); with no plane (a non-planar surface) nothing does.
        /// </summary>
        private static void wut(Surface surface, Plane plane)
        {
            if (surface == null || plane == null)
                return;
            Point4D[,] points = surface.ControlPoints;
            for (int i = 0; i < points.GetLength(0); i++)
            {
                for (int j = 0; j < points.GetLength(1); j++)
                {
                    double w = points[i, j].W;
                    Point3D p = points[i, j].Euclid;
                    Point3D q = p - plane.DistanceTo(p) * plane.AxisZ;
                    points[i, j] = new Point4D(q.X * w, q.Y * w, q.Z * w, w);
                }
            }
            // The setter refreshes the surface's cached structure.
            surface.ControlPoints = points;
        }
    }
}
