/*
 * Represents a planar face surface by a stored frame (origin, X and Y axes, normal), cloned when
 * constructed. Build turns the frame into a bounded PlanarSurface sized to the given points'
 * projection, flipping it for a reversed face. Normal returns the frame's axes at any point.
 * GetConstraintData and DumpData pass the same frame to the constraint solver and to text dumps.
 */
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Geometry
{
    /// <summary>A plane.</summary>
    public class PlanarSurf : AnalyticSurf
    {
        public PlanarSurf(Plane plane)
            : this(plane, 0)
        {
        }

        public PlanarSurf(Plane plane, int sourceIndex)
        {
            // Cloned so that later changes to the caller's plane do not move this surface.
            Plane = (Plane)plane.Clone();
            SourceIndex = sourceIndex;
        }

        /// <summary>The plane through origin, of the given normal, with X along xAxis.</summary>
        public PlanarSurf(Point3D origin, Vector3D normal, Vector3D xAxis)
            : this(origin, normal, xAxis, 0)
        {
        }

        public PlanarSurf(Point3D origin, Vector3D normal, Vector3D xAxis, int sourceIndex)
            : this(Frame(origin, normal, xAxis), sourceIndex)
        {
        }

        /// <summary>A plane through origin with Z along normal and X along xAxis (made orthogonal).</summary>
        protected static Plane Frame(Point3D origin, Vector3D normal, Vector3D xAxis)
        {
            Vector3D z = (Vector3D)normal.Clone();
            z.Normalize();
            // Removes from xAxis its component along z. For example, normal (0,0,2) and xAxis
            // (1,0,1) give z (0,0,1), x (1,0,0) and Y = z×x = (0,1,0).
            Vector3D x = Vector3D.Subtract(xAxis, z * Vector3D.Dot(xAxis, z));
            x.Normalize();
            return new Plane((Point3D)origin.Clone(), x, Vector3D.Cross(z, x));
        }

        /// <summary>The frame of the surface: origin, axes and normal.</summary>
        public Plane Plane { get; set; }

        public override Surface.surfaceType Type => Surface.surfaceType.Planar;

        /// <summary>Always true, with a copy of the surface's frame.</summary>
        public override bool IsPlanar(double tolerance, out Plane plane)
        {
            plane = (Plane)Plane.Clone();
            return true;
        }

        protected override Surface Build(IList<Point3D> points, bool sense, bool shifted)
        {
            Plane plane = sense ? Plane : Plane.Flipped();
            List<Point2D> local = points.Select(p => plane.Project(p)).ToList();
            // size is the larger extent of the projected points: 1 when there are none, and never
            // below 1e-9. A thousandth of it is passed to Range together with each axis's
            // coordinates.
            double size = local.Count == 0 ? 1 : System.Math.Max(1e-9, System.Math.Max(local.Max(p => p.X) - local.Min(p => p.X), local.Max(p => p.Y) - local.Min(p => p.Y)));
            return new PlanarSurface(plane, Range(local.Select(p => p.X), size * 1e-3), Range(local.Select(p => p.Y), size * 1e-3));
        }

        /// <summary>
        /// Same answer everywhere, since point is not read: the partials are the frame's X and Y
        /// axes and the normal is its Z axis.
        /// </summary>
        public override Vector3D Normal(Point3D point, out Vector3D derivativeU, out Vector3D derivativeV)
        {
            derivativeU = (Vector3D)Plane.AxisX.Clone();
            derivativeV = (Vector3D)Plane.AxisY.Clone();
            return (Vector3D)Plane.AxisZ.Clone();
        }

        protected override void DumpData(System.Text.StringBuilder sb, string units)
        {
            sb.AppendLine("Origin:           " + Plane.Origin);
            sb.AppendLine("Axis X:           " + Plane.AxisX);
            sb.AppendLine("Axis Y:           " + Plane.AxisY);
            sb.AppendLine("Normal:           " + Plane.AxisZ);
        }

        internal override ConstraintData GetConstraintData(Stack<BlockReference> parents, bool sense)
        {
            // A reversed face passes the negated normal; the origin is cloned.
            return new PlanarConstraintData(Component(parents), (Point3D)Plane.Origin.Clone(), sense ? (Vector3D)Plane.AxisZ.Clone() : -1 * Plane.AxisZ);
        }

        /// <summary>
        /// Moves the stored frame itself, in place.
        /// </summary>
        public override void TransformBy(Transformation transform) => Plane.TransformBy(transform);

        /// <summary>
        /// The constructor clones the plane, so the copy gets a frame of its own.
        /// </summary>
        public override object Clone() => new PlanarSurf(Plane, SourceIndex);
    }
}
