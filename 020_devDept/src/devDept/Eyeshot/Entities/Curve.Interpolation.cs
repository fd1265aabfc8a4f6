using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Curve
    {
        /// <summary>
        /// The curve of the given degree through the points, at parameters spaced as the chords
        /// between them (the global interpolation of the points).
        /// </summary>
        public static Curve GlobalInterpolation(IList<Point3D> points, int degree)
        {
            var parameters = new double[points.Count];
            for (int i = 1; i < points.Count; i++)
                parameters[i] = parameters[i - 1] + points[i - 1].DistanceTo(points[i]);
            return CubicSplineInterpolation(points, parameters, degree);
        }
    }
}
