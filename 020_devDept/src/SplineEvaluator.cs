/*
 * Evaluates a possibly rational B-spline curve whose degree is CurrentIndex, with knots in Knots,
 * control points in Points and optional Weights. EvaluateAt wraps the parameter for periodic
 * curves through WrapParameter, which uses the range from FirstKnot to LastKnot, then locates the
 * knot span and runs a de Boor triangle in weighted coordinates.
 */
using System;

internal sealed class SplineEvaluator
{
    public int CurrentIndex;
    public bool UseWeights;          // true if the curve is rational
    public string Extrapolation;
    public double Offset;
    public System.Collections.Generic.List<double> Knots = new System.Collections.Generic.List<double>(); // knot vector
    public System.Collections.Generic.List<Vector32> Points = new System.Collections.Generic.List<Vector32>();      // control points
    public System.Collections.Generic.List<double> Weights = new System.Collections.Generic.List<double>(); // weights

    public double FirstKnot()
    {
        // The usable range skips CurrentIndex knots at each end; with no knots both ends are 0.
        if (this.Knots.Count > 0)
            return this.Knots[this.CurrentIndex];
        return 0d;
    }

    public double LastKnot()
    {
        if (this.Knots.Count > 0)
            return this.Knots[this.Knots.Count - 1 - this.CurrentIndex];
        return 0d;
    }

    public bool IsPeriodic()
    {
        return this.Extrapolation == StringTable.GetString(-1373249703) || this.Extrapolation == StringTable.GetString(-1373243804);
    }

    // Wraps the parameter into the valid knot range of a periodic curve.
    public double WrapParameter(double a)
    {
        double j;
        double f;

        if (this.IsPeriodic())
        {
            j = this.FirstKnot();
            double num = this.LastKnot() - j; // knotRange
            if (num > 0)
            {
                // Only values outside the range move, and C# % keeps the sign: with range 0..4, a
                // = 5 gives 1 and a = -1 gives -1, then 3.
                if (a < j || a > j + num)
                {
                    f = j + (a - j) % num;
                    if (f < j)
                        f += num;
                    a = f;
                }
            }
        }
        return a;
    }

    // De Boor's algorithm: evaluates the curve at parameter a.
    public Vector32 EvaluateAt(double a)
    {
        double e;
        int h3;
        int i9, j7;
        Vector32 azb3, i11;
        double[] n5, n6, o4, o9;
        int p9, p7 = 0;
        double q8;
        int r5, s4, u9;
        int count = this.Points.Count;

        if (count == 0)
        {
            azb3 = default(Vector32);
            return azb3;
        }
        // A single point, or fewer than Count + CurrentIndex + 1 knots, returns Points[0]; that
        // knot count also keeps every knot index below in range.
        if (count != 1 && this.Knots.Count >= count + this.CurrentIndex + 1)
        {
            a = this.WrapParameter(a);
        }
        else
        {
            i11 = this.Points[0];
            return i11;
        }

        h3 = this.CurrentIndex;
        s4 = count - 1;
        p7 = h3;
        // p7 starts at CurrentIndex and advances while the next knot is at or below a, never past
        // Count - 1.
        while (p7 < s4 && this.Knots[p7 + 1] <= a)
            p7++;

        n5 = new double[h3 + 1];
        n6 = new double[h3 + 1];
        o4 = new double[h3 + 1];
        o9 = new double[h3 + 1];

        for (j7 = 0; j7 <= h3; j7++)
        {
            i9 = p7 - h3 + j7;
            // Each point is scaled by its weight, or by 1 when weights are off or missing, and the
            // weight is kept as a fourth coordinate.
            q8 = (this.UseWeights && i9 < this.Weights.Count) ? this.Weights[i9] : 1.0;
            azb3 = this.Points[Math.Min(i9, count - 1)];
            n5[j7] = azb3.X * q8;
            n6[j7] = azb3.Y * q8;
            o4[j7] = azb3.Z * q8;
            o9[j7] = q8;
        }

        for (p9 = 1; p9 <= h3; p9++)
        {
            // Runs downward so slot r5 - 1 still holds the previous level when slot r5 is updated;
            // a zero-length span uses factor 0.
            for (r5 = h3; r5 >= p9; r5--)
            {
                u9 = p7 - h3 + r5;

                double num;
                double span = this.Knots[u9 + h3 - p9 + 1] - this.Knots[u9];
                if (span > 0d)
                {
                    num = (a - this.Knots[u9]) / span;
                }
                else
                {
                    num = 0d;
                }

                n5[r5] = (1d - num) * n5[r5 - 1] + num * n5[r5];
                n6[r5] = (1d - num) * n6[r5 - 1] + num * n6[r5];
                o4[r5] = (1d - num) * o4[r5 - 1] + num * o4[r5];
                o9[r5] = (1d - num) * o9[r5 - 1] + num * o9[r5];
            }
        }

        e = o9[h3];
        // Example: degree 1, knots 0,0,1,1, two points and a = 0.5 give p7 = 1, factor 0.5 and the
        // midpoint; a zero final weight skips the division.
        if (e == 0d)
        {
            return new Vector32(n5[h3], n6[h3], o4[h3]);
        }
        return new Vector32(n5[h3] / e, n6[h3] / e, o4[h3] / e);
    }
}
