using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>Measures over sequences of lengths: their relative variation and their largest gap.</summary>
internal static class CurvatureHelper
{
    /// <summary>(largest - smallest) / largest; 0 for an empty or all-zero set.</summary>
    public static double ComputeVariation(double[] values)
    {
        if (values == null || values.Length == 0)
        {
            return 0;
        }
        double max = values.Max();
        double min = values.Min();
        return max == 0 ? 0 : (max - min) / max;
    }

    /// <summary>The largest of the gaps (0 for none).</summary>
    public static double LargestGap(IList<double> gaps)
    {
        return gaps == null || gaps.Count == 0 ? 0 : gaps.Max();
    }
}
