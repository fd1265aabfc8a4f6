/*
 * Computes both singular values of the upper-triangular 2x2 matrix [[f, g], [0, h]] from f, g and
 * h. It works on ratios of absolute values rather than squaring the entries directly.
 */
using Math = System.Math;

internal sealed class SingularValueSolver
{
    public void ComputeSingularValues(double diagonalFirst, double offDiagonal, double diagonalSecond, ref double minValue, ref double maxValue)
    {
        double sumRatio = 0.0;
        double diffRatio = 0.0;
        double ratio = 0.0;
        double scale = 0.0;
        double smaller = 0.0;
        double larger = 0.0;
        double absOffDiagonal = 0.0;
        double absSecond = 0.0;
        double absFirst = Math.Abs(diagonalFirst);
        absOffDiagonal = Math.Abs(offDiagonal);
        absSecond = Math.Abs(diagonalSecond);
        smaller = Math.Min(absFirst, absSecond);
        larger = Math.Max(absFirst, absSecond);
        // A zero diagonal makes the smaller value 0 and the larger the hypotenuse of the rest:
        // f=0, g=3, h=4 gives 0 and 5.
        if (smaller == 0.0)
        {
            minValue = 0.0;
            if (larger == 0.0)
            {
                maxValue = absOffDiagonal;
            }
            else
            {
                maxValue = Math.Max(larger, absOffDiagonal) * Math.Sqrt(1.0 + Math.Pow(Math.Min(larger, absOffDiagonal) / Math.Max(larger, absOffDiagonal), 2.0));
            }
        }
        else if (absOffDiagonal < larger)
        {
            // With |g| below the larger diagonal: f=3, g=0, h=4 gives sumRatio 1.75, diffRatio
            // 0.25, ratio 0 and scale 1, so min 3 and max 4.
            sumRatio = 1.0 + smaller / larger;
            diffRatio = (larger - smaller) / larger;
            ratio = Math.Pow(absOffDiagonal / larger, 2.0);
            scale = 2.0 / (Math.Sqrt(sumRatio * sumRatio + ratio) + Math.Sqrt(diffRatio * diffRatio + ratio));
            minValue = smaller * scale;
            maxValue = larger / scale;
        }
        else
        {
            ratio = larger / absOffDiagonal;
            // Here |g| dominates; a ratio that underflows to zero switches to max = |g| and min =
            // |f·h|/|g|.
            if (ratio == 0.0)
            {
                minValue = smaller * larger / absOffDiagonal;
                maxValue = absOffDiagonal;
            }
            else
            {
                sumRatio = 1.0 + smaller / larger;
                diffRatio = (larger - smaller) / larger;
                scale = 1.0 / (Math.Sqrt(1.0 + Math.Pow(sumRatio * ratio, 2.0)) + Math.Sqrt(1.0 + Math.Pow(diffRatio * ratio, 2.0)));
                minValue = smaller * scale * ratio;
                minValue = minValue + minValue;
                maxValue = absOffDiagonal / (scale + scale);
            }
        }
    }
}
