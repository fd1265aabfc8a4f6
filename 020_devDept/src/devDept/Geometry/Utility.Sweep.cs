using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    /// <summary>
    /// Helpers of the solid's sweep along a path of lines and arcs: the corner cuts between path
    /// pieces and the transport of the section from one piece to the next.
    /// </summary>
    public static partial class Utility
    {
        /// <summary>The angle under which two path pieces meet without a corner.</summary>
        private const double CornerAngleTolerance = 1e-6;

        /// <summary>
        /// The corner cuts of the path piece at curveIndex. At a corner with the piece before
        /// (after), startLine (endLine) runs size along the piece's start (end) tangent before
        /// (after) it, and startPlane (endPlane) is the plane halving the corner, its normal
        /// pointing out of the piece (the cut keeps the side against it); without a corner the
        /// line has no length and the plane is null. profile and inners are copies of the section
        /// (at the piece's start) moved to the start of startLine. A closed path's first and last
        /// pieces meet at a corner too.
        /// </summary>
        internal static void ComputeCornerCuts(ICurve[] pathCurves, int curveIndex, ICurve section, IList<ICurve> innerSections, double size,
            out Line startLine, out Line endLine, out Plane startPlane, out Plane endPlane, out ICurve profile, out IList<ICurve> inners, bool closedPath)
        {
            ICurve piece = pathCurves[curveIndex];
            Vector3D startTangent = Unit(piece.StartTangent);
            Vector3D endTangent = Unit(piece.EndTangent);

            startPlane = CornerPlane(PreviousPiece(pathCurves, curveIndex, closedPath), piece, true);
            endPlane = CornerPlane(piece, NextPiece(pathCurves, curveIndex, closedPath), false);

            Point3D start = piece.StartPoint, end = piece.EndPoint;
            startLine = new Line(startPlane != null ? start - startTangent * size : (Point3D)start.Clone(), (Point3D)start.Clone());
            endLine = new Line((Point3D)end.Clone(), endPlane != null ? end + endTangent * size : (Point3D)end.Clone());

            var move = new Translation(new Vector3D(start, startLine.StartPoint));
            profile = MovedCopy(section, move);
            inners = null;
            if (innerSections != null)
            {
                inners = new List<ICurve>(innerSections.Count);
                foreach (ICurve inner in innerSections)
                    inners.Add(MovedCopy(inner, move));
            }
        }

        /// <summary>
        /// The arc at curveIndex for two revolves: firstArc runs from the arc's start to its end,
        /// beyond it when the end is a corner; at a corner at the start, secondArc turns the other
        /// way from the start, to cover it (else null). The extra turn is the section's size over
        /// the radius. The planes are those of <see cref="ComputeCornerCuts"/>; profile and inners
        /// are copies of the section, reversed with reverseSections.
        /// </summary>
        internal static void SplitArcAtCorners(ICurve[] pathCurves, int curveIndex, ICurve section, IList<ICurve> innerSections, double tolerance,
            out Arc firstArc, out Arc secondArc, out Plane startPlane, out Plane endPlane, out ICurve profile, out IList<ICurve> inners, bool closedPath, bool reverseSections)
        {
            var arc = (Arc)pathCurves[curveIndex];
            startPlane = CornerPlane(PreviousPiece(pathCurves, curveIndex, closedPath), arc, true);
            endPlane = CornerPlane(arc, NextPiece(pathCurves, curveIndex, closedPath), false);

            // The extra turn covers the section, and the whole stays below a full turn.
            double extra = Math.Max(GetSectionSize(section), tolerance) / arc.Radius;
            extra = Math.Min(extra, (TwoPI - arc.AngleInRadians) / 2);

            firstArc = new Arc(arc.Plane, arc.Center, arc.Radius, arc.Domain.Low, arc.Domain.High + (endPlane != null ? extra : 0));
            secondArc = null;
            if (startPlane != null)
                secondArc = new Arc(arc.Plane.Flipped(), arc.Center, arc.Radius, 0, extra);

            profile = (ICurve)((Entity)section).Clone();
            if (reverseSections)
                profile.Reverse();
            inners = null;
            if (innerSections != null)
            {
                inners = new List<ICurve>(innerSections.Count);
                foreach (ICurve inner in innerSections)
                {
                    var copy = (ICurve)((Entity)inner).Clone();
                    if (reverseSections)
                        copy.Reverse();
                    inners.Add(copy);
                }
            }
        }

        /// <summary>Copies of the section and its inner sections turned by angle about the arc's axis.</summary>
        internal static void RotateSections(ICurve section, IList<ICurve> innerSections, double angle, Arc arc, out ICurve profile, out IList<ICurve> inners)
        {
            var rotation = new Rotation(angle, arc.Plane.AxisZ, arc.Center);
            profile = MovedCopy(section, rotation);
            inners = null;
            if (innerSections != null)
            {
                inners = new List<ICurve>(innerSections.Count);
                foreach (ICurve inner in innerSections)
                    inners.Add(MovedCopy(inner, rotation));
            }
        }

        /// <summary>
        /// Carries the section from the start of the path piece to its end, and turns it there
        /// onto the next piece when they meet at a corner. The frame (origin on the path, Z along
        /// it) is framePlane, begun at the piece's start when null; it is moved along the piece
        /// as the sweep method says (rotation-minimizing, Frenet-Serret or keeping its up
        /// direction in the world XZ plane), and kept for the next call when updateFrame is set
        /// (the outer section, which comes after the inner ones).
        /// </summary>
        internal static void AlignSectionToPath(ICurve section, ICurve piece, ICurve next, ref Plane framePlane, sweepMethodType sweepMethod, bool updateFrame)
        {
            Plane from = framePlane ?? StartFrame(piece);
            Plane to = TransportFrame(from, piece, sweepMethod);
            if (next != null)
            {
                Vector3D nextTangent = Unit(next.StartTangent);
                if (!Vector3D.AreCoincident(to.AxisZ, nextTangent, CornerAngleTolerance))
                {
                    Transformation turn = MinimalRotation(to.AxisZ, nextTangent, to.Origin);
                    to = new Plane(to.Origin, turn * to.AxisX, turn * to.AxisY);
                }
            }
            section.TransformBy(Transformation.CreateAlignment(from, to));
            if (updateFrame)
                framePlane = to;
        }

        /// <summary>As <see cref="AlignSectionToPath"/> (the section carried over each piece of a rail).</summary>
        internal static void SplitCurvesWithHint(ICurve section, ICurve piece, ICurve next, ref Plane framePlane, sweepMethodType sweepMethod, bool updateFrame)
        {
            AlignSectionToPath(section, piece, next, ref framePlane, sweepMethod, updateFrame);
        }

        private static ICurve PreviousPiece(ICurve[] pathCurves, int index, bool closedPath)
        {
            if (index > 0)
                return pathCurves[index - 1];
            return closedPath && pathCurves.Length > 1 ? pathCurves[pathCurves.Length - 1] : null;
        }

        private static ICurve NextPiece(ICurve[] pathCurves, int index, bool closedPath)
        {
            if (index < pathCurves.Length - 1)
                return pathCurves[index + 1];
            return closedPath && pathCurves.Length > 1 ? pathCurves[0] : null;
        }

        /// <summary>
        /// The plane halving the corner where first ends and second starts, its normal pointing
        /// out of second (intoSecond) or out of first, the piece a cut by it keeps; null when
        /// there is no corner.
        /// </summary>
        private static Plane CornerPlane(ICurve first, ICurve second, bool intoSecond)
        {
            if (first == null || second == null)
                return null;
            Vector3D incoming = Unit(first.EndTangent), outgoing = Unit(second.StartTangent);
            if (Vector3D.AreCoincident(incoming, outgoing, CornerAngleTolerance))
                return null;
            Vector3D normal = incoming + outgoing;
            // A path that turns straight back has no halving plane across it: the plane at right
            // angle to the path is taken.
            if (normal.Length <= 1e-9)
                normal = (Vector3D)outgoing.Clone();
            normal.Normalize();
            return new Plane(intoSecond ? second.StartPoint : first.EndPoint, intoSecond ? -normal : normal);
        }

        /// <summary>The frame at the piece's start: Z along the path, X at right angle to it.</summary>
        internal static Plane StartFrame(ICurve piece)
        {
            Vector3D z = Unit(piece.StartTangent);
            Vector3D x = Vector3D.Cross(Math.Abs(z.Z) < 0.9 ? Vector3D.AxisZ : Vector3D.AxisX, z);
            x.Normalize();
            return new Plane(piece.StartPoint, x, Vector3D.Cross(z, x));
        }

        /// <summary>The frame moved from the piece's start to its end.</summary>
        private static Plane TransportFrame(Plane start, ICurve piece, sweepMethodType sweepMethod)
        {
            Point3D end = piece.EndPoint;
            Vector3D endTangent = Unit(piece.EndTangent);
            Vector3D x;
            if (sweepMethod == sweepMethodType.FrenetSerret && !(piece is Line))
            {
                // The principal normal at the end: the tangent's turn over the last stretch.
                double t = piece.Domain.ParameterAt(0.99);
                Vector3D turn = endTangent + Unit(piece.TangentAt(t)) * -1;
                x = turn.Length > 1e-12 ? Unit(turn) : (Vector3D)start.AxisX.Clone();
            }
            else if (sweepMethod == sweepMethodType.RotationMinimizingFrames || sweepMethod == sweepMethodType.FrenetSerret)
            {
                x = RotationMinimizingX(start.AxisX, piece);
            }
            else
            {
                // Road-like: the up direction stays in the plane of the tangent and the world Z.
                Vector3D side = Vector3D.Cross(Vector3D.AxisZ, endTangent);
                x = side.Length > 1e-9 ? Unit(Vector3D.Cross(endTangent, side)) : RotationMinimizingX(start.AxisX, piece);
            }
            // X is made exactly perpendicular to the end tangent.
            x = x + endTangent * -Vector3D.Dot(x, endTangent);
            x.Normalize();
            return new Plane(end, x, Vector3D.Cross(endTangent, x));
        }

        /// <summary>The frame's X axis carried along the piece by double reflections (Wang, Jüttler, Zheng and Liu).</summary>
        private static Vector3D RotationMinimizingX(Vector3D startX, ICurve piece)
        {
            const int steps = 64;
            Vector3D r = (Vector3D)startX.Clone();
            Point3D x0 = piece.StartPoint;
            Vector3D t0 = Unit(piece.StartTangent);
            for (int i = 1; i <= steps; i++)
            {
                double t = piece.Domain.ParameterAt(i / (double)steps);
                Point3D x1 = piece.PointAt(t);
                Vector3D t1 = Unit(piece.TangentAt(t));
                Vector3D v1 = x1 - x0;
                double c1 = Vector3D.Dot(v1, v1);
                if (c1 > 0)
                {
                    Vector3D rL = r + v1 * (-2 / c1 * Vector3D.Dot(v1, r));
                    Vector3D tL = t0 + v1 * (-2 / c1 * Vector3D.Dot(v1, t0));
                    Vector3D v2 = t1 + tL * -1;
                    double c2 = Vector3D.Dot(v2, v2);
                    r = c2 > 0 ? rL + v2 * (-2 / c2 * Vector3D.Dot(v2, rL)) : rL;
                }
                x0 = x1;
                t0 = t1;
            }
            return r;
        }

        /// <summary>The rotation about the point that turns direction from onto direction to by the smallest angle.</summary>
        private static Transformation MinimalRotation(Vector3D from, Vector3D to, Point3D center)
        {
            Vector3D axis = Vector3D.Cross(from, to);
            double angle = Math.Atan2(axis.Length, Vector3D.Dot(from, to));
            if (axis.Length <= 1e-12)
            {
                axis = Vector3D.Cross(from, Math.Abs(from.X) < 0.9 ? Vector3D.AxisX : Vector3D.AxisY);
                angle = Vector3D.Dot(from, to) > 0 ? 0 : Math.PI;
            }
            axis.Normalize();
            return new Rotation(angle, axis, center);
        }

        private static ICurve MovedCopy(ICurve curve, Transformation transformation)
        {
            var copy = (ICurve)((Entity)curve).Clone();
            copy.TransformBy(transformation);
            return copy;
        }

        private static Vector3D Unit(Vector3D v)
        {
            var u = (Vector3D)v.Clone();
            u.Normalize();
            return u;
        }
    }
}
