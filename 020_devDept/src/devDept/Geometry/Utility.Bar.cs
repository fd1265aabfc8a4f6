using System;
using System.Collections.Generic;

namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>
        /// The quad of a rod's side between its slices <paramref name="slice"/> and the next (round the
        /// axis from start to end): p0 and p1 on the start circle, p2 and p3 on the end circle, p0 and
        /// p2 at the slice's angle; the normals point out from the axis. The points are made from the
        /// axis and the radius; the tessellation's vertices are not needed.
        /// </summary>
        public static void GetSliceVerticesAndNormals(int slice, double radius, int slices, Point3D start, Point3D end, IList<Point3D> vertices,
            out Point3D p0, out Point3D p1, out Point3D p2, out Point3D p3, out Vector3D n0, out Vector3D n1, out Vector3D n2, out Vector3D n3)
        {
            Vector3D axis = new Vector3D(start, end);
            axis.Normalize();
            Plane plane = new Plane(start, axis);
            n0 = RadialDirection(plane, 2 * Math.PI * slice / slices);
            n1 = RadialDirection(plane, 2 * Math.PI * (slice + 1) / slices);
            n2 = (Vector3D)n0.Clone();
            n3 = (Vector3D)n1.Clone();
            p0 = start + n0 * radius;
            p1 = start + n1 * radius;
            p2 = end + n0 * radius;
            p3 = end + n1 * radius;
        }

        private static Vector3D RadialDirection(Plane plane, double angle)
            => plane.AxisX * Math.Cos(angle) + plane.AxisY * Math.Sin(angle);
    }
}
