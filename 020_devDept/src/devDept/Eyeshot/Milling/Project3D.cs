using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Milling
{
    /// <summary>
    /// Drops a flat end mill onto a solid geometry along a path: at each point of the path (in the XY
    /// of the work coordinate system) the cutter comes down until its bottom disk (the radius and the
    /// radial stock to leave) touches the geometry, plus the axial stock to leave, and no lower than
    /// the bottom of the Z range. The <see cref="Machining.Result"/> is one
    /// feed motion through the dropped points.
    /// </summary>
    public class Project3D : Machining3D
    {
        private readonly Geometry3D geometry;

        /// <summary>The meshes the machining follows, as entities of the model.</summary>
        public override IList<Entity> Tessellation => geometry?.GetEntities() ?? new Entity[0];
        private readonly Point3D[] points;

        /// <param name="points">The path to drop the cutter along.</param>
        /// <param name="z1">One end of the Z range; the lower end is the floor the cutter's tip stays on or above.</param>
        /// <param name="z2">The other end of the Z range.</param>
        public Project3D(Setup setup, EndMill cutter, Geometry3D geometry, Point3D[] points, double z1, double z2) : base(setup, cutter, new Interval(z1, z2), 0)
        {
            this.geometry = geometry;
            this.points = points;
        }

        /// <summary>True when the path's points are given in the work coordinate system already, false when in the model's.</summary>
        internal bool InWorkCoordinates;

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken ct)
        {
            List<Point3D[]> triangles = geometry.GetTriangles(workTransformation).ToList();
            double radius = cutter.Diameter / 2 + RadialStockToLeave;
            var dropped = new Point3D[points.Length];
            for (int i = 0; i < points.Length; i++)
            {
                Point3D point = InWorkCoordinates ? points[i] : workTransformation * points[i];
                double z = zRange.Min;
                foreach (Point3D[] triangle in triangles)
                    z = Math.Max(z, Contact(triangle, point.X, point.Y, radius) + AxialStockToLeave);
                dropped[i] = new Point3D(point.X, point.Y, z);
                if (!UpdateProgressAndCheckCancelled(i, points.Length, ComputingPassesText, progress, ct))
                    return;
            }
            var motions = new List<Toolpath.Motion>();
            if (dropped.Length > 0)
                motions.Add(new Toolpath.LinearMotion(dropped, motionType.G01));
            Result = new Toolpath(motions, 0);
        }

        /// <summary>
        /// The highest point of the triangle over the disk of the radius round (x, y), minus infinity
        /// when they don't meet: a plane triangle is highest over the disk at a corner in the disk,
        /// where a side crosses the disk's edge, or at the disk's edge point up its slope.
        /// </summary>
        private static double Contact(Point3D[] t, double x, double y, double radius)
        {
            double best = double.NegativeInfinity, r2 = radius * radius;
            for (int k = 0; k < 3; k++)
            {
                Point3D a = t[k], b = t[(k + 1) % 3];
                if ((a.X - x) * (a.X - x) + (a.Y - y) * (a.Y - y) <= r2)
                    best = Math.Max(best, a.Z);
                // where the side a-b crosses the circle: |a + s (b - a) - c|^2 = r^2
                double dx = b.X - a.X, dy = b.Y - a.Y, fx = a.X - x, fy = a.Y - y;
                double qa = dx * dx + dy * dy, qb = 2 * (fx * dx + fy * dy), qc = fx * fx + fy * fy - r2;
                double disc = qb * qb - 4 * qa * qc;
                if (qa > 0 && disc >= 0)
                    foreach (double s in new[] { (-qb - Math.Sqrt(disc)) / (2 * qa), (-qb + Math.Sqrt(disc)) / (2 * qa) })
                        if (s >= 0 && s <= 1)
                            best = Math.Max(best, a.Z + s * (b.Z - a.Z));
            }

            // the triangle's plane z = z0 + gx (x - x0) + gy (y - y0), unless it stands vertical
            Vector3D normal = Vector3D.Cross(new Vector3D(t[0], t[1]), new Vector3D(t[0], t[2]));
            if (Math.Abs(normal.Z) > 1e-12)
            {
                double gx = -normal.X / normal.Z, gy = -normal.Y / normal.Z, g = Math.Sqrt(gx * gx + gy * gy);
                double px = g > 0 ? x + radius * gx / g : x + radius, py = g > 0 ? y + radius * gy / g : y;
                if (Inside(t, px, py))
                    best = Math.Max(best, t[0].Z + gx * (px - t[0].X) + gy * (py - t[0].Y));
            }
            return best;
        }

        /// <summary>Whether (x, y) lies in the triangle seen from above, its sides included.</summary>
        private static bool Inside(Point3D[] t, double x, double y)
        {
            double d1 = (t[1].X - t[0].X) * (y - t[0].Y) - (t[1].Y - t[0].Y) * (x - t[0].X);
            double d2 = (t[2].X - t[1].X) * (y - t[1].Y) - (t[2].Y - t[1].Y) * (x - t[1].X);
            double d3 = (t[0].X - t[2].X) * (y - t[2].Y) - (t[0].Y - t[2].Y) * (x - t[2].X);
            return !((d1 < 0 || d2 < 0 || d3 < 0) && (d1 > 0 || d2 > 0 || d3 > 0));
        }
    }
}
