using System;
using System.Text;

/// <summary>
/// B-spline knot vector operations shared by the NURBS curves and surfaces: span search, basis
/// functions and their derivatives, knot multiplicities and the split of a knot vector at a
/// parameter. Knot vectors are clamped, with n + degree + 2 knots for control points 0..n.
/// </summary>
internal static class KnotVectorExtender
{
    /// <summary>
    /// The span index i, degree &lt;= i &lt;= n, with knots[i] &lt;= u &lt; knots[i + 1]. A parameter at
    /// (or past) the end of the domain gets the last non-empty span n.
    /// </summary>
    public static int FindSpan(double[] knots, int n, int degree, double u)
    {
        if (u >= knots[n + 1])
        {
            return n;
        }
        if (u <= knots[degree])
        {
            return degree;
        }
        int low = degree;
        int high = n + 1;
        int mid = (low + high) / 2;
        while (u < knots[mid] || u >= knots[mid + 1])
        {
            if (u < knots[mid])
            {
                high = mid;
            }
            else
            {
                low = mid;
            }
            mid = (low + high) / 2;
        }
        return mid;
    }

    /// <summary>
    /// The span of u and the multiplicity of u in the knot vector (0 when u is no knot).
    /// </summary>
    public static void FindSpanMult(double[] knots, double u, int degree, out int span, out int multiplicity)
    {
        span = FindSpan(knots, knots.Length - degree - 2, degree, u);
        multiplicity = Multiplicity(knots, u, 0d);
    }

    /// <summary>
    /// Like <see cref="FindSpanMult(double[], double, int, out int, out int)"/>, but a parameter
    /// closer than minDistance to a knot is first moved onto it, so no knot interval shorter than
    /// minDistance is made by a later insertion.
    /// </summary>
    public static void FindSpanMult(double[] knots, ref double u, int degree, double minDistance, out int span, out int multiplicity)
    {
        for (int k = 0; k < knots.Length; k++)
        {
            if (Math.Abs(knots[k] - u) < minDistance)
            {
                u = knots[k];
                break;
            }
        }
        FindSpanMult(knots, u, degree, out span, out multiplicity);
    }

    /// <summary>
    /// The shortest knot interval accepted: a billionth of the domain length.
    /// </summary>
    public static double MinAcceptableKnotDistance(double[] knots, int degree)
    {
        double length = knots[knots.Length - degree - 1] - knots[degree];
        return Math.Abs(length) * 1e-9;
    }

    /// <summary>
    /// The degree + 1 non-vanishing basis functions N[span - degree .. span] at u.
    /// </summary>
    public static double[] BasisFuns(double[] knots, int span, double u, int degree)
    {
        var n = new double[degree + 1];
        var left = new double[degree + 1];
        var right = new double[degree + 1];
        n[0] = 1d;
        for (int j = 1; j <= degree; j++)
        {
            left[j] = u - knots[span + 1 - j];
            right[j] = knots[span + j] - u;
            double saved = 0d;
            for (int r = 0; r < j; r++)
            {
                double denominator = right[r + 1] + left[j - r];
                double temp = denominator == 0d ? 0d : n[r] / denominator;
                n[r] = saved + right[r + 1] * temp;
                saved = left[j - r] * temp;
            }
            n[j] = saved;
        }
        return n;
    }

    /// <summary>
    /// The basis functions and their derivatives up to order count: ders[k, j] is the k-th
    /// derivative of N[span - degree + j] at u (orders above the degree are zero).
    /// </summary>
    public static double[,] DersBasisFuns(double[] knots, int span, double u, int degree, int count)
    {
        var ders = new double[count + 1, degree + 1];
        var ndu = new double[degree + 1, degree + 1];
        var left = new double[degree + 1];
        var right = new double[degree + 1];
        ndu[0, 0] = 1d;
        for (int j = 1; j <= degree; j++)
        {
            left[j] = u - knots[span + 1 - j];
            right[j] = knots[span + j] - u;
            double saved = 0d;
            for (int r = 0; r < j; r++)
            {
                ndu[j, r] = right[r + 1] + left[j - r];
                double temp = ndu[j, r] == 0d ? 0d : ndu[r, j - 1] / ndu[j, r];
                ndu[r, j] = saved + right[r + 1] * temp;
                saved = left[j - r] * temp;
            }
            ndu[j, j] = saved;
        }
        for (int j = 0; j <= degree; j++)
        {
            ders[0, j] = ndu[j, degree];
        }
        var a = new double[2, degree + 1];
        for (int r = 0; r <= degree; r++)
        {
            int s1 = 0;
            int s2 = 1;
            a[0, 0] = 1d;
            for (int k = 1; k <= count && k <= degree; k++)
            {
                double d = 0d;
                int rk = r - k;
                int pk = degree - k;
                if (r >= k)
                {
                    a[s2, 0] = ndu[pk + 1, rk] == 0d ? 0d : a[s1, 0] / ndu[pk + 1, rk];
                    d = a[s2, 0] * ndu[rk, pk];
                }
                int j1 = rk >= -1 ? 1 : -rk;
                int j2 = r - 1 <= pk ? k - 1 : degree - r;
                for (int j = j1; j <= j2; j++)
                {
                    a[s2, j] = ndu[pk + 1, rk + j] == 0d ? 0d : (a[s1, j] - a[s1, j - 1]) / ndu[pk + 1, rk + j];
                    d += a[s2, j] * ndu[rk + j, pk];
                }
                if (r <= pk)
                {
                    a[s2, k] = ndu[pk + 1, r] == 0d ? 0d : -a[s1, k - 1] / ndu[pk + 1, r];
                    d += a[s2, k] * ndu[r, pk];
                }
                ders[k, r] = d;
                int swap = s1;
                s1 = s2;
                s2 = swap;
            }
        }
        int factor = degree;
        for (int k = 1; k <= count && k <= degree; k++)
        {
            for (int j = 0; j <= degree; j++)
            {
                ders[k, j] *= factor;
            }
            factor *= degree - k;
        }
        return ders;
    }

    /// <summary>
    /// Finds the first interior knot whose multiplicity is at least minMultiplicity; index is the
    /// position of its last occurrence (the span that ends there, where the curve splits).
    /// </summary>
    public static bool FindMultipleKnots(double[] knots, int degree, int minMultiplicity, out int index, out int multiplicity)
    {
        int last = knots.Length - degree - 1;
        int k = degree + 1;
        while (k < last)
        {
            int count = 1;
            while (k + count < last && knots[k + count] == knots[k])
            {
                count++;
            }
            if (count >= minMultiplicity && knots[k] > knots[degree] && knots[k] < knots[last])
            {
                index = k + count - 1;
                multiplicity = count;
                return true;
            }
            k += count;
        }
        index = -1;
        multiplicity = 0;
        return false;
    }

    /// <summary>
    /// Reverses the knot vector in place: each knot k becomes first + last - k, in reverse order.
    /// </summary>
    public static void Reverse(double[] knots)
    {
        double sum = knots[0] + knots[knots.Length - 1];
        Array.Reverse(knots);
        for (int k = 0; k < knots.Length; k++)
        {
            knots[k] = sum - knots[k];
        }
    }

    /// <summary>
    /// A valid knot vector does not decrease, holds at least 2 (degree + 1) knots and spans a
    /// domain of non-zero length.
    /// </summary>
    public static bool IsValid(double[] knots, int degree, StringBuilder log)
    {
        if (knots == null || degree < 1 || knots.Length < 2 * (degree + 1))
        {
            log?.AppendLine("Knot vector too short for the degree.");
            return false;
        }
        for (int k = 1; k < knots.Length; k++)
        {
            if (knots[k] < knots[k - 1])
            {
                log?.AppendLine("Knot vector decreasing at index " + k + ".");
                return false;
            }
        }
        if (knots[knots.Length - degree - 1] <= knots[degree])
        {
            log?.AppendLine("Knot vector with an empty domain.");
            return false;
        }
        return true;
    }

    /// <summary>
    /// Like <see cref="IsValid(double[], int, StringBuilder)"/>, and the count of knots must match
    /// controlPointCount + degree + 1.
    /// </summary>
    public static bool IsValid(double[] knots, int degree, int controlPointCount, StringBuilder log)
    {
        if (!IsValid(knots, degree, log))
        {
            return false;
        }
        if (knots.Length != controlPointCount + degree + 1)
        {
            log?.AppendLine("Knot count differs from control points + degree + 1.");
            return false;
        }
        return true;
    }

    /// <summary>
    /// Prepares the split at the given parameter (a knot, or inside span): returns how many times
    /// it must be inserted to reach full multiplicity (degree), and the index of the control point
    /// the two halves share after the insertion.
    /// </summary>
    public static int Split(double[] knots, double parameter, int span, int lastIndex, int degree, out int splitIndex)
    {
        int multiplicity = Multiplicity(knots, parameter, 0d);
        if (multiplicity > 0)
        {
            // The span of an existing knot is the last of its copies.
            int k = span;
            while (k + 1 < knots.Length && knots[k + 1] == parameter)
            {
                k++;
            }
            span = k;
        }
        int insertions = Math.Max(0, degree - multiplicity);
        splitIndex = Math.Min(span - multiplicity, lastIndex + insertions);
        return insertions;
    }

    /// <summary>
    /// Splits at the interior knot nearest to the middle of the domain, or at the middle itself
    /// when there is no interior knot.
    /// </summary>
    public static int Split(double[] knots, int lastIndex, int degree, out int splitIndex, out double knot)
    {
        double low = knots[degree];
        double high = knots[lastIndex + 1];
        double middle = (low + high) / 2d;
        knot = middle;
        double best = double.MaxValue;
        for (int k = degree + 1; k <= lastIndex; k++)
        {
            if (knots[k] > low && knots[k] < high && Math.Abs(knots[k] - middle) < best)
            {
                best = Math.Abs(knots[k] - middle);
                knot = knots[k];
            }
        }
        int span = FindSpan(knots, lastIndex, degree, knot);
        return Split(knots, knot, span, lastIndex, degree, out splitIndex);
    }

    private static int Multiplicity(double[] knots, double u, double tolerance)
    {
        int count = 0;
        foreach (double knot in knots)
        {
            if (Math.Abs(knot - u) <= tolerance)
            {
                count++;
            }
        }
        return count;
    }
}
