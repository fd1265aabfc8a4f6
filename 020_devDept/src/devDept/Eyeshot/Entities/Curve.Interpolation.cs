using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Curve
    {
        /// <summary>
        /// The curve of the degree through all the points (global interpolation, chord-length
        /// parameters and averaged knots); the degree drops to the number of points less one when
        /// there are too few points.
        /// </summary>
        public static Curve GlobalInterpolation(IList<Point3D> points, int degree)
        {
            if (points.Count < 2)
                throw new ArgumentException("There must be at least 2 points.", nameof(points));
            BSplineTools.InterpolatePoints(points, degree, out double[] knots, out Point4D[] controlPoints);
            return new Curve(Math.Max(1, Math.Min(degree, points.Count - 1)), knots, controlPoints, false);
        }
    }
}
