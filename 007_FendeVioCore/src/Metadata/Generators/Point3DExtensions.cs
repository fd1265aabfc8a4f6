/*
 * Extension methods that build Point3D values from (x, y) tuples, taking Z from the point they are
 * called on, and that forward outline point clean-ups to NortetroHelpers. A null tuple or list
 * throws ArgumentNullException before any point is made.
 */
using devDept.Geometry;

namespace FendeVio.Core.Metadata.Generators
{
    internal static class Point3DExtensions
    {
        public static Point3D CreatePointFromTuple(this Point3D point, Tuple<double, double> pointAsTuple)
        {
            if (pointAsTuple == null)
            {
                throw new ArgumentNullException(nameof(pointAsTuple));
            }

            // Only X and Y come from the tuple; the receiving point supplies nothing but its Z.
            return new Point3D(pointAsTuple.Item1, pointAsTuple.Item2, point.Z);
        }

        public static List<Point3D> CreatePointsFromTuple(this Point3D point, List<Tuple<double, double>> pointsAsTuples)
        {
            if (pointsAsTuples == null)
            {
                throw new ArgumentNullException(nameof(pointsAsTuples));
            }

            // Each tuple becomes a new point sharing the receiver's Z, so an empty list yields an
            // empty list.
            return pointsAsTuples.Select(tuple => new Point3D(tuple.Item1, tuple.Item2, point.Z)).ToList();
        }

        /// <summary>The <see cref="NortetroHelpers"/> clean-ups of an outline's points, in extension form.</summary>
        public static void RemoveDuplicatePointFartherFromA64th(this List<Point3D> points) => NortetroHelpers.RemoveDuplicatePointFartherFromA64th(points);

        public static void RemoveIntermediatePointsWithSameVector(this List<Point3D> points) => NortetroHelpers.RemoveIntermediatePointsWithSameVector(points);
    }
}
