/*
 * Static numeric helpers built on a logarithmic mean and a power-ratio sum, each using a short
 * series where its closed form nears 0/0.
 */
#nullable disable

using System;

internal class InterpolationMath
{
    public InterpolationMath()
    {
    }

    /// <summary>
    /// Compares a with the logarithmic mean m of b and c. With d set and a &gt; m it returns m / a,
    /// which is below 1. Otherwise it returns a / m, or 0 when m is not positive. Example: b = 1, c
    /// = 2, a = 2, d true gives 0.7213.
    /// </summary>
    public static double ComputeRatio(double a, double b, double c, bool d)
    {
        double num = ComputeCorrection(b, c);
        if (d && a > num)
        {
            a = num / a;
        }
        else if (num > 0.0)
        {
            a /= num;
        }
        else
        {
            a = 0.0;
        }
        return a;
    }

    /// <summary>
    /// Computes (b − a) / ln(b / a) as a · x / ln(1 + x), with x = (b − a) / a. Below x = 0.1, a
    /// series in x/2 replaces the logarithm. Example: a = 1, b = 2 gives 1.4427, and a = b gives a.
    /// </summary>
    public static double ComputeCorrection(double a, double b)
    {
        if (a > b)
        {
            ArrayOps2.plr(ref a, ref b);
        }
        double num3;
        double num = (b - a) / a;
        if (num < 0.1)
        {
            num *= 0.5;
            num3 = 1.0 + num * (1.0 - 0.3333333333333333 * num * (1.0 - num * (1.0 - 1.2666666666666666 * num)));
        }
        else
        {
            num3 = num / Math.Log(num + 1.0);
        }
        return num3 * a;
    }

    public static double Lerp(double a, double b, double c)
    {
        return b + a * (c - b);
    }

    /// <summary>
    /// Computes (r^a − 1) / (r − 1) with r = c / b. Within 0.1% of r = 1, a series in r − 1 is used
    /// instead, which gives a at r = 1. Example: a = 2, b = 1, c = 3 gives 4. For a between 0 and
    /// 1, the result is clamped to [0, 1].
    /// </summary>
    public static double ComputePower(double a, double b, double c)
    {
        double num = c / b;
        double num4;
        if (num > 1.001 || num < 0.999)
        {
            double num2 = Math.Pow(num, a);
            double num3 = (num2 - 1.0) / (num - 1.0);
            num4 = num3;
        }
        else
        {
            double num3 = num - 1.0;
            num4 = a * (1.0 + (a - 1.0) * (0.5 * num3) * (1.0 + (a - 2.0) * (num3 / 3.0) * (1.0 + (a - 3.0) * (0.25 * num3))));
        }
        if (0.0 <= a && a <= 1.0)
        {
            if (num4 < 0.0)
            {
                num4 = 0.0;
            }
            if (num4 > 1.0)
            {
                num4 = 1.0;
            }
        }
        return num4;
    }

    /// <summary>
    /// Rounds a to the nearest integer and takes the multiple of b at or below it. It then steps up
    /// by b when a exceeds the geometric mean of that multiple and the next one. Example: a = 10, b
    /// = 4 gives 8, and 8 × 12 = 96 &lt; 100, so the result is 12; a = 9 keeps 8. b = 0 throws
    /// DivideByZeroException.
    /// </summary>
    public static uint CeilToMultiple(double a, uint b)
    {
        uint num = b * (Convert.ToUInt32(a) / b);
        if ((double)num * ((double)num + b) < a * a)
        {
            num += b;
        }
        return num;
    }
}
