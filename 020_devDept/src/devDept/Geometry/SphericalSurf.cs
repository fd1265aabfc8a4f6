/*
 * Describes a sphere by a plane and a radius, both inherited from the cylindrical surface, and
 * turns it into a spherical Surface when Build runs: the first interval is a full turn in
 * longitude, the second runs from latitude -π/2 to π/2. It also gives the constraint solver the
 * sphere's center and radius. FindCollapsedEdges fills the points at both poles and flags them as
 * poles.
 */
using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    /// <summary>A sphere centered at its plane's origin, poles on the plane's Z axis.</summary>
    public class SphericalSurf : CylindricalSurf
    {
        public SphericalSurf(Plane plane, double radius)
            : this(plane, radius, 0)
        {
        }

        public SphericalSurf(Plane plane, double radius, int sourceIndex)
            : base(plane, radius, sourceIndex)
        {
        }

        public SphericalSurf(Point3D origin, Vector3D axis, Vector3D xAxis, double radius)
            : this(origin, axis, xAxis, radius, 0)
        {
        }

        public SphericalSurf(Point3D origin, Vector3D axis, Vector3D xAxis, double radius, int sourceIndex)
            : base(origin, axis, xAxis, radius, sourceIndex)
        {
        }

        public override Surface.surfaceType Type => Surface.surfaceType.Spun;

        public override bool HasSeam => true;

        protected override Surface Build(IList<Point3D> points, bool sense, bool shifted)
        {
            // With shifted the longitude runs from π to 3π, so the seam moves half a turn; a point
            // at angle 0 then lies mid-domain, at 2π.
            Interval turn = shifted ? new Interval(Math.PI, 3 * Math.PI) : new Interval(0, 2 * Math.PI);
            Surface surface = new SphericalSurface(Plane, Radius, turn, new Interval(-Math.PI / 2, Math.PI / 2));
            if (!sense)
            {
                // When sense is false the U direction is reversed, which turns the surface's
                // normal the other way.
                surface.ReverseU();
            }
            return surface;
        }

        internal override devDept.Geometry.ConstraintSolver.ConstraintData GetConstraintData(Stack<BlockReference> parents, bool sense)
        {
            return new devDept.Geometry.ConstraintSolver.SphericalConstraintData(Component(parents), (Point3D)Plane.Origin.Clone(), Radius);
        }

        /// <summary>The sides at the lowest and highest latitude collapse to the poles, where the sphere stays smooth.</summary>
        internal override void FindCollapsedEdges(CollapsedEdgeSet edges)
        {
            // Points 0 and 2 lie one radius below and above the center, along the plane's Z axis.
            edges.Points[0] = Plane.Origin - Plane.AxisZ * Radius;
            edges.Points[2] = Plane.Origin + Plane.AxisZ * Radius;
            edges.Poles[0] = edges.Poles[2] = true;
        }

        public override object Clone() => new SphericalSurf(Plane, Radius, SourceIndex);
    }
}
