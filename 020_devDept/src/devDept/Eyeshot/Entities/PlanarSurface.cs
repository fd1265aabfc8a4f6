/*
 * Builds a NURBS surface that exactly covers a rectangle of a plane: degree 1 in u and v with
 * clamped knots and a 2x2 control net of plane points at the domain corners, so bilinear
 * interpolation reproduces plane.PointAt(u, v). The plane is kept beside the surface and moved
 * with it.
 */
using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>A plane as a NURBS surface: its parameters (u, v) are the plane's coordinates.</summary>
    public partial class PlanarSurface : Surface
    {
        public PlanarSurface(Plane plane, Interval domainU, Interval domainV)
            : base(1, new[] { domainU.Low, domainU.Low, domainU.High, domainU.High }, 1, new[] { domainV.Low, domainV.Low, domainV.High, domainV.High }, Corners(plane, domainU, domainV))
        {
            // Cloned so that the in-place TransformBy below never moves the caller's plane.
            Plane = (Plane)plane.Clone();
        }

        protected PlanarSurface(PlanarSurface another)
            : base(another)
        {
            Plane = (Plane)another.Plane.Clone();
        }

        private static Point4D[,] Corners(Plane plane, Interval domainU, Interval domainV)
        {
            var net = new Point4D[2, 2];
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    // For domainU [0, 2] and domainV [0, 3], net[1, 0] is PointAt(2, 0) and net[1,
                    // 1] is PointAt(2, 3).
                    Point3D p = plane.PointAt(i == 0 ? domainU.Low : domainU.High, j == 0 ? domainV.Low : domainV.High);
                    net[i, j] = new Point4D(p.X, p.Y, p.Z, 1);
                }
            }
            return net;
        }

        /// <summary>The plane; (u, v) are coordinates along its X and Y axes.</summary>
        public Plane Plane { get; set; }

        public override void TransformBy(Transformation transform)
        {
            base.TransformBy(transform);
            // Transforms the kept plane in place, so the copy constructor clones it to keep copies
            // from sharing one plane.
            Plane.TransformBy(transform);
        }

        public override object Clone() => new PlanarSurface(this);
    }
}
