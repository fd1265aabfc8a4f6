using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot;

namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>The colour of red, green, blue (and alpha, when given) components from 0 to 1.</summary>
        public static Color DoubleArrayToColor(double[] rgba)
        {
            int Channel(double v) => (int)Math.Round(Math.Max(0, Math.Min(1, v)) * 255);
            return Color.FromArgb(rgba.Length > 3 ? Channel(rgba[3]) : 255, Channel(rgba[0]), Channel(rgba[1]), Channel(rgba[2]));
        }

        /// <summary>The distance, relative to a segment's length, below which two segments count as meeting.</summary>
        public const double IntersectionTolerance = RelativeLengthTol;

        /// <summary>The factor of a clothoid's arc length: its length is its scale times the square root of this, per unit of parameter.</summary>
        public const double ArcLengthFactor = Math.PI;

        /// <summary>The plane of a closed contour (by Newell's method, its normal following the contour's winding); null for a degenerate one.</summary>
        public static Plane GetContourPlane(IList<Point3D> contour)
        {
            return PlaneThrough(contour);
        }

        /// <summary>
        /// The integral of the function from a to b by adaptive Simpson's rule: each interval is halved
        /// until the two halves agree with the whole within the tolerance (at most 50 levels deep).
        /// </summary>
        public static double AdaptiveSimpsonsMethod(Func<double, double> function, double a, double b, double tolerance)
        {
            double fa = function(a), fb = function(b), fm = function((a + b) / 2);
            double whole = (b - a) / 6 * (fa + 4 * fm + fb);
            return AdaptiveSimpson(function, a, b, fa, fm, fb, whole, tolerance, 50);
        }

        private static double AdaptiveSimpson(Func<double, double> function, double a, double b, double fa, double fm, double fb, double whole, double tolerance, int depth)
        {
            double m = (a + b) / 2;
            double lm = (a + m) / 2, rm = (m + b) / 2;
            double flm = function(lm), frm = function(rm);
            double left = (m - a) / 6 * (fa + 4 * flm + fm);
            double right = (b - m) / 6 * (fm + 4 * frm + fb);
            double delta = left + right - whole;
            if (depth <= 0 || Math.Abs(delta) <= 15 * tolerance)
                return left + right + delta / 15;
            return AdaptiveSimpson(function, a, m, fa, flm, fm, left, tolerance / 2, depth - 1)
                 + AdaptiveSimpson(function, m, b, fm, frm, fb, right, tolerance / 2, depth - 1);
        }

        /// <summary>The largest angle of the arc that fillets two lines: past a half turn it goes round the other way.</summary>
        internal const double MaxFilletArcAngle = Math.PI;

        /// <summary>
        /// Draws the direction mark of a curve on the view: an arrow at the point along the
        /// direction, of a fixed size on screen. The viewport's renderer is a plain stand-in that
        /// draws nothing, so neither does this.
        /// </summary>
        internal static void DrawArrowOnView(DrawParams data, Vector3D direction, Point3D point)
        {
        }
    }
}
