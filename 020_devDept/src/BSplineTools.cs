using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

/// <summary>
/// Operations on the NURBS data of curves (degree, clamped knot vector, homogeneous control
/// points) that the surface constructions share: evaluation, reparametrization, knot refinement,
/// degree elevation, making several curves compatible (same degree and knots), sub-curves,
/// extension past an end and global interpolation through points.
/// </summary>
internal static class BSplineTools
{
    /// <summary>The homogeneous point of the curve at u (de Boor on the basis functions).</summary>
    public static Point4D Evaluate(int degree, double[] knots, Point4D[] points, double u)
    {
        int n = points.Length - 1;
        int span = KnotVectorExtender.FindSpan(knots, n, degree, u);
        double[] basis = KnotVectorExtender.BasisFuns(knots, span, u, degree);
        double x = 0, y = 0, z = 0, w = 0;
        for (int k = 0; k <= degree; k++)
        {
            Point4D p = points[span - degree + k];
            x += basis[k] * p.X;
            y += basis[k] * p.Y;
            z += basis[k] * p.Z;
            w += basis[k] * p.W;
        }
        return new Point4D(x, y, z, w);
    }

    /// <summary>The Euclidean point of the curve at u.</summary>
    public static Point3D PointAt(int degree, double[] knots, Point4D[] points, double u)
    {
        Point4D p = Evaluate(degree, knots, points, u);
        return new Point3D(p.X / p.W, p.Y / p.W, p.Z / p.W);
    }

    /// <summary>The knots mapped linearly onto [low, high].</summary>
    public static double[] Reparametrize(double[] knots, double low, double high)
    {
        double first = knots[0];
        double last = knots[knots.Length - 1];
        double scale = last > first ? (high - low) / (last - first) : 0;
        return knots.Select(k => low + (k - first) * scale).ToArray();
    }

    public static Point4D[] Copy(Point4D[] points) => points.Select(p => (Point4D)p.Clone()).ToArray();

    /// <summary>The combination (1 - alpha) a + alpha b of two homogeneous points.</summary>
    public static Point4D Blend(Point4D a, Point4D b, double alpha)
    {
        return new Point4D((1 - alpha) * a.X + alpha * b.X, (1 - alpha) * a.Y + alpha * b.Y, (1 - alpha) * a.Z + alpha * b.Z, (1 - alpha) * a.W + alpha * b.W);
    }

    /// <summary>Inserts each of the knots (the list may repeat a value); the curve keeps its shape.</summary>
    public static void Refine(int degree, ref double[] knots, ref Point4D[] points, IEnumerable<double> insert)
    {
        foreach (double value in insert)
        {
            KnotVectorExtender.FindSpanMult(knots, value, degree, out int span, out int multiplicity);
            if (multiplicity >= degree)
            {
                continue;
            }
            // Boehm's insertion of one knot: the degree - multiplicity points over the span are
            // replaced by degree - multiplicity + 1 blends of them.
            var refined = new Point4D[points.Length + 1];
            for (int i = 0; i <= span - degree; i++)
            {
                refined[i] = (Point4D)points[i].Clone();
            }
            for (int i = span - degree + 1; i <= span - multiplicity; i++)
            {
                double alpha = (value - knots[i]) / (knots[i + degree] - knots[i]);
                refined[i] = Blend(points[i - 1], points[i], alpha);
            }
            for (int i = span - multiplicity; i < points.Length; i++)
            {
                refined[i + 1] = (Point4D)points[i].Clone();
            }
            var newKnots = new double[knots.Length + 1];
            Array.Copy(knots, 0, newKnots, 0, span + 1);
            newKnots[span + 1] = value;
            Array.Copy(knots, span + 1, newKnots, span + 2, knots.Length - span - 1);
            knots = newKnots;
            points = refined;
        }
    }

    private static double Binomial(int n, int k)
    {
        double result = 1;
        for (int i = 1; i <= k; i++)
        {
            result = result * (n - k + i) / i;
        }
        return result;
    }

    private static Point4D Scale(Point4D p, double s) => new Point4D(p.X * s, p.Y * s, p.Z * s, p.W * s);

    private static Point4D Add(Point4D a, Point4D b) => new Point4D(a.X + b.X, a.Y + b.Y, a.Z + b.Z, a.W + b.W);

    /// <summary>Raises the degree of the curve by t; the curve keeps its shape (the Bézier-segment method).</summary>
    public static void ElevateDegree(ref int degree, ref double[] knots, ref Point4D[] points, int t)
    {
        if (t <= 0)
        {
            return;
        }
        int p = degree;
        double[] U = knots;
        Point4D[] Pw = points;
        int n = Pw.Length - 1;
        int m = n + p + 1;
        int ph = p + t;
        int ph2 = ph / 2;
        var bezalfs = new double[ph + 1, p + 1];
        var bpts = new Point4D[p + 1];
        var ebpts = new Point4D[ph + 1];
        var nextbpts = new Point4D[Math.Max(p - 1, 1)];
        var alfs = new double[Math.Max(p - 1, 1)];
        int segments = 1;
        for (int k = p + 1; k < m - p; k++)
        {
            if (U[k] != U[k - 1])
            {
                segments++;
            }
        }
        var Qw = new Point4D[(n + 1) + segments * t + 1];
        var Uh = new double[Qw.Length + ph + 1];
        bezalfs[0, 0] = bezalfs[ph, p] = 1.0;
        for (int i = 1; i <= ph2; i++)
        {
            double inv = 1.0 / Binomial(ph, i);
            int mpi = Math.Min(p, i);
            for (int j = Math.Max(0, i - t); j <= mpi; j++)
            {
                bezalfs[i, j] = inv * Binomial(p, j) * Binomial(t, i - j);
            }
        }
        for (int i = ph2 + 1; i <= ph - 1; i++)
        {
            int mpi = Math.Min(p, i);
            for (int j = Math.Max(0, i - t); j <= mpi; j++)
            {
                bezalfs[i, j] = bezalfs[ph - i, p - j];
            }
        }
        int mh = ph, kind = ph + 1, r = -1, a = p, b = p + 1, cind = 1;
        double ua = U[0];
        Qw[0] = (Point4D)Pw[0].Clone();
        for (int i = 0; i <= ph; i++)
        {
            Uh[i] = ua;
        }
        for (int i = 0; i <= p; i++)
        {
            bpts[i] = (Point4D)Pw[i].Clone();
        }
        while (b < m)
        {
            int i0 = b;
            while (b < m && U[b] == U[b + 1])
            {
                b++;
            }
            int mul = b - i0 + 1;
            mh = mh + mul + t;
            double ub = U[b];
            int oldr = r;
            r = p - mul;
            int lbz = oldr > 0 ? (oldr + 2) / 2 : 1;
            int rbz = r > 0 ? ph - (r + 1) / 2 : ph;
            if (r > 0)
            {
                double numer = ub - ua;
                for (int k = p; k > mul; k--)
                {
                    alfs[k - mul - 1] = numer / (U[a + k] - ua);
                }
                for (int j = 1; j <= r; j++)
                {
                    int save = r - j;
                    int s = mul + j;
                    for (int k = p; k >= s; k--)
                    {
                        bpts[k] = Blend(bpts[k - 1], bpts[k], alfs[k - s]);
                    }
                    nextbpts[save] = bpts[p];
                }
            }
            for (int i = lbz; i <= ph; i++)
            {
                ebpts[i] = new Point4D(0, 0, 0, 0);
                int mpi = Math.Min(p, i);
                for (int j = Math.Max(0, i - t); j <= mpi; j++)
                {
                    ebpts[i] = Add(ebpts[i], Scale(bpts[j], bezalfs[i, j]));
                }
            }
            if (oldr > 1)
            {
                int first = kind - 2;
                int last = kind;
                double den = ub - ua;
                double bet = (ub - Uh[kind - 1]) / den;
                for (int tr = 1; tr < oldr; tr++)
                {
                    int i = first;
                    int j = last;
                    int kj = j - kind + 1;
                    while (j - i > tr)
                    {
                        if (i < cind)
                        {
                            double alf = (ub - Uh[i]) / (ua - Uh[i]);
                            Qw[i] = Blend(Qw[i - 1], Qw[i], alf);
                        }
                        if (j >= lbz)
                        {
                            if (j - tr <= kind - ph + oldr)
                            {
                                double gam = (ub - Uh[j - tr]) / den;
                                ebpts[kj] = Blend(ebpts[kj + 1], ebpts[kj], gam);
                            }
                            else
                            {
                                ebpts[kj] = Blend(ebpts[kj + 1], ebpts[kj], bet);
                            }
                        }
                        i++;
                        j--;
                        kj--;
                    }
                    first--;
                    last++;
                }
            }
            if (a != p)
            {
                for (int i = 0; i < ph - oldr; i++)
                {
                    Uh[kind] = ua;
                    kind++;
                }
            }
            for (int j = lbz; j <= rbz; j++)
            {
                Qw[cind] = ebpts[j];
                cind++;
            }
            if (b < m)
            {
                for (int j = 0; j < r; j++)
                {
                    bpts[j] = nextbpts[j];
                }
                for (int j = r; j <= p; j++)
                {
                    bpts[j] = (Point4D)Pw[b - p + j].Clone();
                }
                a = b;
                b++;
                ua = ub;
            }
            else
            {
                for (int i = 0; i <= ph; i++)
                {
                    Uh[kind + i] = ub;
                }
            }
        }
        int nh = mh - ph - 1;
        degree = ph;
        points = new Point4D[nh + 1];
        Array.Copy(Qw, points, nh + 1);
        knots = new double[mh + 1];
        Array.Copy(Uh, knots, mh + 1);
    }

    /// <summary>
    /// Gives the curves one degree (the highest) and one knot vector (all on [0, 1], each holding
    /// the others' interior knots); their shapes stay.
    /// </summary>
    public static void MakeCompatible(int[] degrees, double[][] knots, Point4D[][] points)
    {
        int count = degrees.Length;
        int degree = degrees.Max();
        for (int c = 0; c < count; c++)
        {
            knots[c] = Reparametrize(knots[c], 0, 1);
            ElevateDegree(ref degrees[c], ref knots[c], ref points[c], degree - degrees[c]);
        }
        // The union of the knot vectors, each value with its largest multiplicity.
        var union = new List<double>();
        for (int c = 0; c < count; c++)
        {
            var merged = new List<double>();
            int i = 0, j = 0;
            double[] other = knots[c];
            while (i < union.Count || j < other.Length)
            {
                if (j >= other.Length || (i < union.Count && union[i] < other[j] - 1e-12))
                {
                    merged.Add(union[i++]);
                }
                else if (i >= union.Count || other[j] < union[i] - 1e-12)
                {
                    merged.Add(other[j++]);
                }
                else
                {
                    merged.Add(union[i]);
                    i++;
                    j++;
                }
            }
            union = merged;
        }
        for (int c = 0; c < count; c++)
        {
            var missing = new List<double>();
            int i = 0;
            foreach (double value in union)
            {
                if (i < knots[c].Length && Math.Abs(knots[c][i] - value) <= 1e-12)
                {
                    i++;
                }
                else
                {
                    missing.Add(value);
                }
            }
            double[] k = knots[c];
            Point4D[] pts = points[c];
            Refine(degree, ref k, ref pts, missing);
            knots[c] = k;
            points[c] = pts;
            degrees[c] = degree;
        }
    }

    /// <summary>The part of the curve between parameters low and high (inside its domain), clamped at both ends.</summary>
    public static void SubCurve(int degree, double[] knots, Point4D[] points, double low, double high, out double[] subKnots, out Point4D[] subPoints)
    {
        double[] k = knots;
        Point4D[] pts = points;
        foreach (double value in new[] { low, high })
        {
            KnotVectorExtender.FindSpanMult(k, value, degree, out _, out int multiplicity);
            bool atEnd = value <= k[degree] || value >= k[k.Length - degree - 1];
            if (!atEnd && multiplicity < degree)
            {
                Refine(degree, ref k, ref pts, Enumerable.Repeat(value, degree - multiplicity));
            }
        }
        // Where the runs of low and high begin: the sub-curve's control points run from the one
        // before low's run (or the first) to the one before high's run.
        int lowRun = Array.FindIndex(k, x => x >= low - 1e-14);
        int highRun = Array.FindIndex(k, x => x >= high - 1e-14);
        int first = Math.Max(lowRun - 1, 0);
        int last = Math.Min(Math.Max(highRun - 1, first + degree), pts.Length - 1);
        subPoints = new Point4D[last - first + 1];
        Array.Copy(pts, first, subPoints, 0, subPoints.Length);
        subKnots = new double[subPoints.Length + degree + 1];
        for (int i = 0; i < subKnots.Length; i++)
        {
            subKnots[i] = Math.Min(Math.Max(k[Math.Min(first + i, k.Length - 1)], low), high);
        }
        for (int i = 0; i <= degree; i++)
        {
            subKnots[i] = low;
            subKnots[subKnots.Length - 1 - i] = high;
        }
        subPoints = Copy(subPoints);
    }

    /// <summary>
    /// Extends the curve past its start (to a parameter below the domain) or past its end (above
    /// it), continuing the polynomial of the end segment.
    /// </summary>
    public static void Extend(int degree, ref double[] knots, ref Point4D[] points, double parameter)
    {
        double low = knots[degree];
        double high = knots[knots.Length - degree - 1];
        bool atEnd = parameter > high;
        if (!atEnd && parameter >= low)
        {
            return;
        }
        // The end segment is made a Bézier segment on its own.
        double[] k = knots;
        Point4D[] pts = points;
        int n = pts.Length - 1;
        double inner = atEnd ? k[n] : k[degree + 1];
        if (inner > low && inner < high)
        {
            KnotVectorExtender.FindSpanMult(k, inner, degree, out _, out int multiplicity);
            Refine(degree, ref k, ref pts, Enumerable.Repeat(inner, Math.Max(0, degree - multiplicity)));
        }
        n = pts.Length - 1;
        var segment = new Point4D[degree + 1];
        for (int i = 0; i <= degree; i++)
        {
            segment[i] = atEnd ? pts[n - degree + i] : pts[degree - i];
        }
        double a = atEnd ? inner : k[degree + 1];
        double b = atEnd ? high : low;
        // The segment runs from a to b; de Casteljau at t past 1 gives the segment from a to the parameter.
        double t = (parameter - a) / (b - a);
        var left = new Point4D[degree + 1];
        var work = Copy(segment);
        left[0] = work[0];
        for (int r = 1; r <= degree; r++)
        {
            for (int i = 0; i <= degree - r; i++)
            {
                work[i] = Blend(work[i], work[i + 1], t);
            }
            left[r] = work[0];
        }
        for (int i = 0; i <= degree; i++)
        {
            if (atEnd)
            {
                pts[n - degree + i] = left[i];
            }
            else
            {
                pts[degree - i] = left[i];
            }
        }
        for (int i = 0; i <= degree; i++)
        {
            if (atEnd)
            {
                k[k.Length - 1 - i] = parameter;
            }
            else
            {
                k[i] = parameter;
            }
        }
        knots = k;
        points = pts;
    }

    /// <summary>Chord-length parameters of the points on [0, 1] (uniform when they coincide).</summary>
    public static double[] ChordParameters(IList<Point3D> points)
    {
        int count = points.Count;
        var result = new double[count];
        double total = 0;
        for (int i = 1; i < count; i++)
        {
            total += points[i - 1].DistanceTo(points[i]);
        }
        double run = 0;
        for (int i = 1; i < count; i++)
        {
            // The run adds up as the total does, so no parameter passes 1 (a sum of the ratios can, by a rounding).
            run += points[i - 1].DistanceTo(points[i]);
            result[i] = total > 0 ? run / total : (double)i / (count - 1);
        }
        result[count - 1] = 1;
        return result;
    }

    /// <summary>Knots for interpolation at the parameters (averaging), clamped on [0, 1].</summary>
    public static double[] AveragedKnots(double[] parameters, int degree)
    {
        int n = parameters.Length - 1;
        var knots = new double[n + degree + 2];
        for (int i = 0; i <= degree; i++)
        {
            knots[i] = 0;
            knots[knots.Length - 1 - i] = 1;
        }
        for (int j = 1; j <= n - degree; j++)
        {
            double sum = 0;
            for (int i = j; i < j + degree; i++)
            {
                sum += parameters[i];
            }
            knots[j + degree] = sum / degree;
        }
        return knots;
    }

    /// <summary>
    /// The control points of the curve of the degree and knots that passes through each point at
    /// its parameter (global interpolation); the points are homogeneous, so rational rows interpolate too.
    /// </summary>
    public static Point4D[] Interpolate(IList<Point4D> points, double[] parameters, int degree, double[] knots)
    {
        int count = points.Count;
        var matrix = MathNet.Numerics.LinearAlgebra.Matrix<double>.Build.Dense(count, count);
        for (int row = 0; row < count; row++)
        {
            int span = KnotVectorExtender.FindSpan(knots, count - 1, degree, parameters[row]);
            double[] basis = KnotVectorExtender.BasisFuns(knots, span, parameters[row], degree);
            for (int k = 0; k <= degree; k++)
            {
                matrix[row, span - degree + k] = basis[k];
            }
        }
        var rhs = MathNet.Numerics.LinearAlgebra.Matrix<double>.Build.Dense(count, 4);
        for (int row = 0; row < count; row++)
        {
            rhs[row, 0] = points[row].X;
            rhs[row, 1] = points[row].Y;
            rhs[row, 2] = points[row].Z;
            rhs[row, 3] = points[row].W;
        }
        var solution = matrix.Solve(rhs);
        var result = new Point4D[count];
        for (int row = 0; row < count; row++)
        {
            result[row] = new Point4D(solution[row, 0], solution[row, 1], solution[row, 2], solution[row, 3]);
        }
        return result;
    }

    /// <summary>The cubic (or lower, with few points) curve through the points, by chord length.</summary>
    public static void InterpolatePoints(IList<Point3D> points, int degree, out double[] knots, out Point4D[] controlPoints)
    {
        degree = Math.Max(1, Math.Min(degree, points.Count - 1));
        double[] parameters = ChordParameters(points);
        knots = AveragedKnots(parameters, degree);
        controlPoints = Interpolate(points.Select(p => new Point4D(p.X, p.Y, p.Z, 1)).ToList(), parameters, degree, knots);
    }

    /// <summary>The parameters where the curve has a corner: interior knots of full multiplicity where the tangents turn by more than the angle.</summary>
    public static List<double> Corners(int degree, double[] knots, Point4D[] points, double angle)
    {
        var result = new List<double>();
        int n = points.Length - 1;
        for (int i = degree + 1; i <= n; i++)
        {
            if (knots[i] == knots[i - 1])
            {
                continue;
            }
            KnotVectorExtender.FindSpanMult(knots, knots[i], degree, out _, out int multiplicity);
            if (multiplicity < degree)
            {
                continue;
            }
            int index = i - 1;
            Point3D before = Euclid(points[index - 1]);
            Point3D at = Euclid(points[index]);
            Point3D after = Euclid(points[Math.Min(index + 1, n)]);
            var incoming = new Vector3D(before, at);
            var outgoing = new Vector3D(at, after);
            if (incoming.Length > 0 && outgoing.Length > 0 && Vector3D.AngleBetween(incoming, outgoing) > angle)
            {
                result.Add(knots[i]);
            }
        }
        return result;
    }

    public static Point3D Euclid(Point4D p) => new Point3D(p.X / p.W, p.Y / p.W, p.Z / p.W);
}
