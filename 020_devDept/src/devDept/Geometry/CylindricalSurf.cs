/*
 * Describes a cylinder by a plane, whose Z axis is the cylinder's axis, and a radius, and builds a
 * finite cylindrical surface from them: the angular range is a whole turn and the height range
 * spans the given points along the axis with a small margin. It also hands the plane and radius to
 * the constraint solver.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    /// <summary>A cylinder about the Z axis of its plane, the seam on the plane's X axis.</summary>
    public class CylindricalSurf : PlanarSurf
    {
        public CylindricalSurf(Plane plane, double radius)
            : this(plane, radius, 0)
        {
        }

        public CylindricalSurf(Plane plane, double radius, int sourceIndex)
            : base(plane, sourceIndex)
        {
            Radius = radius;
        }

        public CylindricalSurf(Point3D origin, Vector3D axis, Vector3D xAxis, double radius)
            : this(origin, axis, xAxis, radius, 0)
        {
        }

        public CylindricalSurf(Point3D origin, Vector3D axis, Vector3D xAxis, double radius, int sourceIndex)
            : base(origin, axis, xAxis, sourceIndex)
        {
            Radius = radius;
        }

        public double Radius { get; set; }

        public override Surface.surfaceType Type => Surface.surfaceType.Spun;

        public override bool HasSeam => true;

        /// <summary>The heights of the points along the axis, with a margin.</summary>
        protected Interval Heights(IList<Point3D> points)
        {
            // Each point's height is its offset from the plane origin dotted with the axis; the
            // margin is a thousandth of the radius, floored at 1e-9, so radius 10 gives 0.01 and
            // radius 0 gives 1e-12.
            return Range(points.Select(p => Vector3D.Dot(new Vector3D(Plane.Origin, p), Plane.AxisZ)), Math.Max(Radius, 1e-9) * 1e-3);
        }

        protected override Surface Build(IList<Point3D> points, bool sense, bool shifted)
        {
            Surface surface = new CylindricalSurface(Plane, Radius, Turn(shifted), Heights(points));
            // With sense false the U direction is reversed, so the surface runs the opposite way
            // around the axis.
            if (!sense)
            {
                surface.ReverseU();
            }
            return surface;
        }

        /// <summary>A whole turn, from 0 or (shifted) from half a turn.</summary>
        protected static Interval Turn(bool shifted) => shifted ? new Interval(Math.PI, 3 * Math.PI) : new Interval(0, 2 * Math.PI);

        public override Vector3D Normal(Point3D point, out Vector3D derivativeU, out Vector3D derivativeV)
        {
            return base.Normal(point, out derivativeU, out derivativeV);
        }

        protected override void DumpData(System.Text.StringBuilder sb, string units)
        {
            base.DumpData(sb, units);
            sb.AppendLine("Radius:           " + Length(Radius, units));
        }

        internal override devDept.Geometry.ConstraintSolver.ConstraintData GetConstraintData(Stack<BlockReference> parents, bool sense)
        {
            // The plane is cloned so the constraint data does not share this surface's plane
            // object.
            return new devDept.Geometry.ConstraintSolver.CylindricalConstraintData(Component(parents), (Plane)Plane.Clone(), Radius);
        }

        public override object Clone() => new CylindricalSurf(Plane, Radius, SourceIndex);
    }
}
