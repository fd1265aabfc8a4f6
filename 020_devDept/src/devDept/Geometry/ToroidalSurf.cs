/*
 * Keeps a torus as a plane, a major radius and a minor radius, and builds the matching toroidal
 * Surface, whose two parameter intervals are each a full turn. The first interval can be shifted
 * by π to move the seam. The dump lists both radii, while the constraint solver gets only the
 * plane and the major radius. For a torus whose tube reaches the axis, FindCollapsedEdges places
 * the two points where the tube crosses the axis.
 */
using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    /// <summary>A torus about its plane's Z axis: a tube of MinorRadius, its center MajorRadius from the axis.</summary>
    public class ToroidalSurf : PlanarSurf
    {
        public ToroidalSurf(Plane plane, double majorRadius, double minorRadius)
            : this(plane, majorRadius, minorRadius, 0)
        {
        }

        public ToroidalSurf(Plane plane, double majorRadius, double minorRadius, int sourceIndex)
            : base(plane, sourceIndex)
        {
            MajorRadius = majorRadius;
            MinorRadius = minorRadius;
        }

        public ToroidalSurf(Point3D origin, Vector3D axis, Vector3D xAxis, double majorRadius, double minorRadius)
            : this(origin, axis, xAxis, majorRadius, minorRadius, 0)
        {
        }

        public ToroidalSurf(Point3D origin, Vector3D axis, Vector3D xAxis, double majorRadius, double minorRadius, int sourceIndex)
            : base(origin, axis, xAxis, sourceIndex)
        {
            MajorRadius = majorRadius;
            MinorRadius = minorRadius;
        }

        public double MajorRadius { get; set; }

        public double MinorRadius { get; set; }

        public override Surface.surfaceType Type => Surface.surfaceType.Spun;

        public override bool HasSeam => true;

        protected override Surface Build(IList<Point3D> points, bool sense, bool shifted)
        {
            // With shifted the first parameter runs from π to 3π, which moves the seam half a
            // turn.
            Interval turn = shifted ? new Interval(Math.PI, 3 * Math.PI) : new Interval(0, 2 * Math.PI);
            Surface surface = new ToroidalSurface(Plane, MajorRadius, MinorRadius, turn, new Interval(0, 2 * Math.PI));
            if (!sense)
            {
                // When sense is false U is reversed, which turns the surface's normal the other
                // way.
                surface.ReverseU();
            }
            return surface;
        }

        protected override void DumpData(System.Text.StringBuilder sb, string units)
        {
            // The base's lines come first, then each radius formatted in the given units.
            base.DumpData(sb, units);
            sb.AppendLine("Major radius:     " + Length(MajorRadius, units));
            sb.AppendLine("Minor radius:     " + Length(MinorRadius, units));
        }

        internal override devDept.Geometry.ConstraintSolver.ConstraintData GetConstraintData(Stack<BlockReference> parents, bool sense)
        {
            // The minor radius is not passed; the solver's data holds a copy of the plane and the
            // major radius.
            return new devDept.Geometry.ConstraintSolver.ToroidalConstraintData(Component(parents), (Plane)Plane.Clone(), MajorRadius);
        }

        /// <summary>
        /// A torus whose tube is wider than its hole (minor radius over major) meets itself on the
        /// axis, at two points where its normals differ.
        /// </summary>
        internal override void FindCollapsedEdges(CollapsedEdgeSet edges)
        {
            // The test is strict: at equal radii the tube only touches the axis at the origin, and
            // no points are set. Unlike the sphere, the pole flags are left unset.
            if (MinorRadius > MajorRadius)
            {
                // The tube circle, centred MajorRadius from the axis, crosses the axis at heights
                // ±sqrt(r² - R²). For example, R = 3 and r = 5 give 4, so the points lie 4 below
                // and 4 above the origin.
                double half = Math.Sqrt(MinorRadius * MinorRadius - MajorRadius * MajorRadius);
                edges.Points[0] = Plane.Origin - Plane.AxisZ * half;
                edges.Points[2] = Plane.Origin + Plane.AxisZ * half;
            }
        }

        public override object Clone() => new ToroidalSurf(Plane, MajorRadius, MinorRadius, SourceIndex);
    }
}
