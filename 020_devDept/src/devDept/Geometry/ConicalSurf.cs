using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    /// <summary>A cone: Radius at its plane, widening by tan(HalfAngle) along the plane's Z axis.</summary>
    public class ConicalSurf : CylindricalSurf
    {
        public ConicalSurf(Plane plane, double radius, double halfAngle)
            : this(plane, radius, halfAngle, 0)
        {
        }

        public ConicalSurf(Plane plane, double radius, double halfAngle, int sourceIndex)
            : base(plane, radius, sourceIndex)
        {
            HalfAngle = halfAngle;
        }

        public ConicalSurf(Point3D origin, Vector3D axis, Vector3D xAxis, double radius, double halfAngle)
            : this(origin, axis, xAxis, radius, halfAngle, 0)
        {
        }

        public ConicalSurf(Point3D origin, Vector3D axis, Vector3D xAxis, double radius, double halfAngle, int sourceIndex)
            : base(origin, axis, xAxis, radius, sourceIndex)
        {
            HalfAngle = halfAngle;
        }

        public double HalfAngle { get; set; }

        /// <summary>The apex.</summary>
        public Point3D Tip => Plane.Origin - Plane.AxisZ * (Radius / Math.Tan(HalfAngle));

        protected override Surface Build(IList<Point3D> points, bool sense, bool shifted)
        {
            // The heights stop at the tip, where the surface collapses to a point (past it lies the other nappe).
            Interval heights = Heights(points);
            double tip = -Radius / Math.Tan(HalfAngle);
            if (heights.Includes(tip))
                heights = tip > heights.Mid ? new Interval(heights.Low, tip) : new Interval(tip, heights.High);
            Surface surface = new ConicalSurface(Plane, Radius, HalfAngle, Turn(shifted), heights);
            if (!sense)
            {
                surface.ReverseU();
            }
            return surface;
        }

        protected override void DumpData(System.Text.StringBuilder sb, string units)
        {
            base.DumpData(sb, units);
            sb.AppendLine("Half angle:       " + Utility.RadToDeg(HalfAngle).ToString("f3") + "°");
            sb.AppendLine("Tip:              " + Tip);
        }

        internal override devDept.Geometry.ConstraintSolver.ConstraintData GetConstraintData(Stack<BlockReference> parents, bool sense)
        {
            return new devDept.Geometry.ConstraintSolver.ConicalConstraintData(this, sense, parents);
        }

        /// <summary>The tip is a collapsed side that is no pole: the normals around it differ.</summary>
        internal override void FindCollapsedEdges(CollapsedEdgeSet edges)
        {
            edges.Points[0] = Tip;
        }

        /// <summary>
        /// The untrimmed surface around the loops; a cone opened flat (half angle of a right
        /// angle) is the plane of its base, so its boundary is a planar surface.
        /// </summary>
        public void GetBoundary(ICurve[] loops, out Surface externalBoundary)
        {
            externalBoundary = Math.Abs(Math.PI / 2 - Math.Abs(HalfAngle)) < Utility.SmallEps
                ? new PlanarSurf(Plane).GetUntrimmed(loops, true, out _)
                : GetUntrimmed(loops, true, out _);
        }

        public override object Clone() => new ConicalSurf(Plane, Radius, HalfAngle, SourceIndex);
    }
}
