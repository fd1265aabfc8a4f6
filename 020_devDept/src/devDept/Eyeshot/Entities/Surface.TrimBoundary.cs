using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>
        /// True when the curve runs along one of the trim curves of the surface's trimming: a curve in
        /// parameter space (a trim curve) is compared with the trims, a 3D curve with their edges, within a
        /// millionth of the domain or of the control box. reversed tells that the curve runs against the trim,
        /// edgeIndex is the trim's edge (-1 when none matches or the trim has none). The other surface and the
        /// flags the solid's callers pass do not change the test.
        /// </summary>
        internal bool IsOnTrimBoundary(ICurve curve, out bool reversed, out int edgeIndex, bool extend, Surface other, bool hasInners, bool option)
        {
            reversed = false;
            edgeIndex = -1;
            if (curve == null || Trimming == null)
                return false;
            bool inParameters = curve is TrimCurve;
            double tolerance;
            if (inParameters)
            {
                tolerance = Math.Max(DomainU.Length, DomainV.Length) * Utility.ChainingTolerance;
            }
            else
            {
                ControlBoundingBox(out Point3D min, out Point3D max);
                tolerance = Math.Max(min.DistanceTo(max) * Utility.ChainingTolerance, 1e-9);
            }

            foreach (ICurve contour in Trimming.ContourList)
            {
                foreach (ICurve piece in contour.GetIndividualCurves())
                {
                    ICurve target = inParameters ? piece : (piece as TrimCurve)?.Edge;
                    if (target == null || !Coincide(curve, target, tolerance, out bool opposite))
                        continue;
                    reversed = opposite;
                    edgeIndex = piece is TrimCurve trim ? trim.EdgeIndex : -1;
                    return true;
                }
            }
            return false;
        }

        /// <summary>The trim-boundary test (<see cref="IsOnTrimBoundary"/>) by the name the booleans' trim matching gives it.</summary>
        internal bool CurveIntersectionIndex(ICurve curve, out bool reversed, out int edgeIndex, bool extend, Surface other, bool hasInners, bool option)
            => IsOnTrimBoundary(curve, out reversed, out edgeIndex, extend, other, hasInners, option);

        /// <summary>The trim-boundary test (<see cref="IsOnTrimBoundary"/>) by the name the face split gives it: a curve on the boundary needs no new edge.</summary>
        internal bool AddTrimCurveOrFindMatchingEdgeInEdgesOfProximity(ICurve curve, out bool reversed, out int edgeIndex, bool extend, Surface other, bool hasInners, bool option)
            => IsOnTrimBoundary(curve, out reversed, out edgeIndex, extend, other, hasInners, option);

        /// <summary>The trim-boundary test (<see cref="IsOnTrimBoundary"/>) as the boolean's hole propagation calls it, with one flag more first.</summary>
        internal bool IsOnTrimBoundary(ICurve curve, bool flag, out bool reversed, out int edgeIndex, bool extend, Surface other, bool hasInners, bool option)
            => IsOnTrimBoundary(curve, out reversed, out edgeIndex, extend, other, hasInners, option);

        /// <summary>True when two curves run along each other within the tolerance: their ends meet (opposite tells in which order, or a closed curve's tangent) and three inner points of the first lie on the second.</summary>
        private static bool Coincide(ICurve curve, ICurve target, double tolerance, out bool opposite)
        {
            opposite = false;
            Interval domain = curve.Domain;
            bool same = curve.StartPoint.DistanceTo(target.StartPoint) <= tolerance && curve.EndPoint.DistanceTo(target.EndPoint) <= tolerance;
            if (!same)
                opposite = curve.StartPoint.DistanceTo(target.EndPoint) <= tolerance && curve.EndPoint.DistanceTo(target.StartPoint) <= tolerance;
            else if (curve.StartPoint.DistanceTo(curve.EndPoint) <= tolerance)
            {
                // A closed curve's ends are one point, whichever way it runs: its tangent tells.
                target.ClosestPointTo(curve.PointAt(domain.Mid), out double t);
                opposite = Vector3D.Dot(curve.TangentAt(domain.Mid), target.TangentAt(t)) < 0;
            }
            bool OnTarget(Point3D p)
            {
                target.ClosestPointTo(p, out double t);
                return target.PointAt(t).DistanceTo(p) <= tolerance;
            }
            if (!same && !opposite)
            {
                // A piece of the trim: its ends lie on the trim, and it runs along or against it.
                target.ClosestPointTo(curve.PointAt(domain.Mid), out double mid);
                opposite = Vector3D.Dot(curve.TangentAt(domain.Mid), target.TangentAt(mid)) < 0;
                if (!OnTarget(curve.StartPoint) || !OnTarget(curve.EndPoint))
                    return false;
            }
            for (int i = 1; i <= 3; i++)
            {
                if (!OnTarget(curve.PointAt(domain.Low + domain.Length * i / 4)))
                    return false;
            }
            return true;
        }
    }
}
