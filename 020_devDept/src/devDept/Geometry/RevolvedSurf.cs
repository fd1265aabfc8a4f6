/*
 * Describes a surface of revolution by a plane and a generatrix curve, and turns it into a
 * RevolvedSurface when Build is called. Build revolves a copy of the generatrix a full turn about
 * the plane's origin and Z axis, and reverses U when sense is false. TransformBy moves the plane
 * and the generatrix together, so the curve keeps its place against the axis. FindCollapsedEdges
 * marks the generatrix ends that sit on the axis.
 */
using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    /// <summary>The generatrix revolved about its plane's Z axis.</summary>
    public class RevolvedSurf : PlanarSurf
    {
        public RevolvedSurf(Point3D origin, Vector3D axis, Vector3D xAxis, ICurve generatrix)
            : this(origin, axis, xAxis, generatrix, 0)
        {
        }

        public RevolvedSurf(Point3D origin, Vector3D axis, Vector3D xAxis, ICurve generatrix, int sourceIndex)
            : base(origin, axis, xAxis, sourceIndex)
        {
            Generatrix = generatrix;
        }

        public ICurve Generatrix { get; set; }

        public override Surface.surfaceType Type => Surface.surfaceType.Spun;

        public override bool HasSeam => true;

        protected override Surface Build(IList<Point3D> points, bool sense, bool shifted)
        {
            // Both intervals span 2π; shifted only moves the start of the turn by half a turn.
            Interval turn = shifted ? new Interval(Math.PI, 3 * Math.PI) : new Interval(0, 2 * Math.PI);
            // The generatrix is passed as a clone, not as the stored curve.
            Surface surface = new RevolvedSurface((ICurve)Generatrix.Clone(), Plane.Origin, Plane.AxisZ, turn);
            if (!sense)
            {
                surface.ReverseU();
            }
            return surface;
        }

        public override void TransformBy(Transformation transform)
        {
            // The generatrix has to move with the plane, since Build revolves it about the plane's
            // axis.
            base.TransformBy(transform);
            Generatrix.TransformBy(transform);
        }

        internal override devDept.Geometry.ConstraintSolver.ConstraintData GetConstraintData(Stack<BlockReference> parents, bool sense)
        {
            return new devDept.Geometry.ConstraintSolver.RevolvedConstraintData(Component(parents), (Plane)Plane.Clone());
        }

        /// <summary>
        /// An end of the generatrix on the axis is a collapsed side; it is a pole when the
        /// generatrix leaves the axis at a right angle (the surface is smooth there).
        /// </summary>
        internal override void FindCollapsedEdges(CollapsedEdgeSet edges)
        {
            Point3D[] ends = { Generatrix.StartPoint, Generatrix.EndPoint };
            Vector3D[] tangents = { Generatrix.StartTangent, Generatrix.EndTangent };
            // The tolerance scales with the curve: a generatrix of length 10 gives 1e-5. The 1e-9
            // floor covers very short curves.
            double tolerance = Math.Max(Generatrix.Length() * 1e-6, 1e-9);
            for (int k = 0; k < 2; k++)
            {
                Vector3D offset = new Vector3D(Plane.Origin, ends[k]);
                // Subtracting the offset's part along the axis leaves its radial part. Its length
                // is how far the end lies from the axis.
                Vector3D radial = Vector3D.Subtract(offset, Plane.AxisZ * Vector3D.Dot(offset, Plane.AxisZ));
                if (radial.Length <= tolerance)
                {
                    // The start end is filed under side 3 and the end under side 1.
                    int side = k == 0 ? 3 : 1;
                    edges.Points[side] = (Point3D)ends[k].Clone();
                    // A pole needs the tangent's part along the axis to be at most a millionth of
                    // the tangent's length.
                    edges.Poles[side] = Math.Abs(Vector3D.Dot(tangents[k], Plane.AxisZ)) <= 1e-6 * tangents[k].Length;
                }
            }
        }

        /// <summary>
        /// The source index carries over, and the generatrix is cloned.
        /// </summary>
        public override object Clone() => new RevolvedSurf(Plane.Origin, Plane.AxisZ, Plane.AxisX, (ICurve)Generatrix.Clone(), SourceIndex);
    }
}
