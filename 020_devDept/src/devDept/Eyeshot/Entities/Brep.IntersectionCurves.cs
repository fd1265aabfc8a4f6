using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        /// <summary>
        /// Drops from the common curves those that run along one kept before them (the same curve found from
        /// both faces), with their trims at the same places, so that the three lists keep matching.
        /// </summary>
        private static void RemoveDuplicateCurves(ref List<ICurve> curves, ref List<ICurve> trims, ref List<ICurve> oppositeTrims, double tolerance)
        {
            for (int i = curves.Count - 1; i > 0; i--)
            {
                for (int j = 0; j < i; j++)
                {
                    if (RunAlong(curves[i], curves[j], tolerance))
                    {
                        RemoveCurveAt(curves, trims, oppositeTrims, i);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Cleans the intersection curves of two solids with their trims on each: curves shorter than the
        /// tolerance and curves running along one before them go, with their trims. False when the three lists
        /// do not match one to one.
        /// </summary>
        private static bool MergeIntersectionCurves(ref List<ICurve> curves, ref List<ICurve> trimsA, ref List<ICurve> trimsB, double tolerance)
        {
            if (curves.Count != trimsA.Count || curves.Count != trimsB.Count)
                return false;
            for (int i = curves.Count - 1; i >= 0; i--)
            {
                if (curves[i].Length() <= tolerance)
                    RemoveCurveAt(curves, trimsA, trimsB, i);
            }
            RemoveDuplicateCurves(ref curves, ref trimsA, ref trimsB, tolerance);
            return true;
        }

        private static void RemoveCurveAt(List<ICurve> curves, List<ICurve> trims, List<ICurve> oppositeTrims, int index)
        {
            curves.RemoveAt(index);
            if (trims != null && index < trims.Count)
                trims.RemoveAt(index);
            if (oppositeTrims != null && index < oppositeTrims.Count)
                oppositeTrims.RemoveAt(index);
        }

        /// <summary>True when two curves have the same ends (in either order) and the middle of the first lies on the second, within the tolerance.</summary>
        private static bool RunAlong(ICurve first, ICurve second, double tolerance)
        {
            bool sameEnds = first.StartPoint.DistanceTo(second.StartPoint) <= tolerance && first.EndPoint.DistanceTo(second.EndPoint) <= tolerance
                || first.StartPoint.DistanceTo(second.EndPoint) <= tolerance && first.EndPoint.DistanceTo(second.StartPoint) <= tolerance;
            if (!sameEnds)
                return false;
            Point3D middle = first.PointAt(first.Domain.Mid);
            second.ClosestPointTo(middle, out double t);
            return second.PointAt(t).DistanceTo(middle) <= tolerance;
        }
    }
}
