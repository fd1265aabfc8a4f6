using System;

/// <summary>
/// The small numeric helpers of the tool collision testers: a near-zero test, the crossing of two
/// lines in XY, a 2x2 linear solve, the diamond angle of a unit direction and a bracketed root
/// finder over a <see cref="FrameBase"/>'s residual.
/// </summary>
internal static class MathUtil
{
    /// <summary>Values closer to zero than this count as zero.</summary>
    public const double Tolerance = 1e-10;

    public static bool IsNearZero(double value)
    {
        return Math.Abs(value) < Tolerance;
    }

    /// <summary>
    /// Crosses, in XY, the line through p1 and p2 with the line through p3 and p4: firstParam is the
    /// crossing's parameter on the first (0 at p1, 1 at p2) and secondParam on the second (0 at p3,
    /// 1 at p4). The lines are unbounded (the callers test the range themselves); false when they
    /// are parallel in XY, and the parameters stay as they were.
    /// </summary>
    public static bool IntersectSegments(Vector33 p1, Vector33 p2, ref double firstParam, Vector33 p3, Vector33 p4, ref double secondParam)
    {
        double ax = p2.X - p1.X;
        double ay = p2.Y - p1.Y;
        double bx = p4.X - p3.X;
        double by = p4.Y - p3.Y;
        double determinant = ax * by - ay * bx;
        if (IsNearZero(determinant))
        {
            return false;
        }
        double cx = p3.X - p1.X;
        double cy = p3.Y - p1.Y;
        firstParam = (cx * by - cy * bx) / determinant;
        secondParam = (cx * ay - cy * ax) / determinant;
        return true;
    }

    /// <summary>
    /// Solves a·s + b·t = e and c·s + d·t = f by Cramer's rule; false (s and t unchanged) when the
    /// system is singular.
    /// </summary>
    public static bool SolveLinear2x2(double a, double b, double c, double d, double e, double f, ref double s, ref double t)
    {
        double determinant = a * d - b * c;
        if (IsNearZero(determinant))
        {
            return false;
        }
        s = (e * d - b * f) / determinant;
        t = (a * f - e * c) / determinant;
        return true;
    }

    /// <summary>
    /// The diamond angle of the direction (u, v), the inverse of <see cref="ProbeVector.SetT"/>:
    /// 0 along +U, 1 along +V, 2 along -U, 3 along -V, linear in the ratio of the components
    /// between them. For example (1, 1) gives 0.5 and (0, -1) gives 3.
    /// </summary>
    public static double QuadrantParameter(double u, double v)
    {
        if (v >= 0.0)
        {
            return u >= 0.0 ? v / (u + v) : 1.0 - u / (v - u);
        }
        return u < 0.0 ? 2.0 - v / (-u - v) : 3.0 + u / (u - v);
    }

    /// <summary>
    /// A root of the frame's residual between the diamond angles a and b by Brent's method (bisection
    /// with secant and inverse quadratic steps), to within 2·machineEpsilon·|x| + tolerance. When
    /// the residual has the same sign at both ends, the end nearer to zero is returned.
    /// </summary>
    public static double BrentRoot(double a, double b, double machineEpsilon, double tolerance, FrameBase frame)
    {
        double fa = frame.Evaluate(a);
        double fb = frame.Evaluate(b);
        if (fa == 0.0)
        {
            return a;
        }
        if (fb == 0.0)
        {
            return b;
        }
        if (fa > 0.0 == fb > 0.0)
        {
            return Math.Abs(fa) < Math.Abs(fb) ? a : b;
        }
        double c = a;
        double fc = fa;
        double e = b - a;
        double d = e;
        while (true)
        {
            // c is the far end of the bracket and b the best estimate so far.
            if (Math.Abs(fc) < Math.Abs(fb))
            {
                a = b;
                b = c;
                c = a;
                fa = fb;
                fb = fc;
                fc = fa;
            }
            double tol = 2.0 * machineEpsilon * Math.Abs(b) + tolerance;
            double m = 0.5 * (c - b);
            if (Math.Abs(m) <= tol || fb == 0.0)
            {
                return b;
            }
            if (Math.Abs(e) < tol || Math.Abs(fa) <= Math.Abs(fb))
            {
                e = m;
                d = e;
            }
            else
            {
                double s = fb / fa;
                double p;
                double q;
                if (a == c)
                {
                    // Secant step.
                    p = 2.0 * m * s;
                    q = 1.0 - s;
                }
                else
                {
                    // Inverse quadratic interpolation.
                    q = fa / fc;
                    double r = fb / fc;
                    p = s * (2.0 * m * q * (q - r) - (b - a) * (r - 1.0));
                    q = (q - 1.0) * (r - 1.0) * (s - 1.0);
                }
                if (p > 0.0)
                {
                    q = -q;
                }
                else
                {
                    p = -p;
                }
                if (2.0 * p < 3.0 * m * q - Math.Abs(tol * q) && p < Math.Abs(0.5 * e * q))
                {
                    e = d;
                    d = p / q;
                }
                else
                {
                    e = m;
                    d = e;
                }
            }
            a = b;
            fa = fb;
            b += Math.Abs(d) > tol ? d : (m > 0.0 ? tol : -tol);
            fb = frame.Evaluate(b);
            if (fb > 0.0 == fc > 0.0)
            {
                c = a;
                fc = fa;
                e = b - a;
                d = e;
            }
        }
    }
}
