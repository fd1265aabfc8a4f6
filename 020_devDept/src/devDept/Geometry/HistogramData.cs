using System;
using System.Linq;

namespace devDept.Geometry
{
    /// <summary>
    /// A set of values counted in bins of equal width between their smallest and largest value
    /// (the data of a histogram, such as a mesh's shape qualities).
    /// </summary>
    public class HistogramData
    {
        /// <summary>Counts the values in the given number of bins (at least one).</summary>
        public HistogramData(double[] values, int binCount)
        {
            binCount = Math.Max(1, binCount);
            Min = values.Length == 0 ? 0 : values.Min();
            Max = values.Length == 0 ? 0 : values.Max();
            double width = (Max - Min) / binCount;
            var counts = new int[binCount];
            foreach (double value in values)
            {
                // the largest value goes in the last bin
                int bin = width > 0 ? (int)((value - Min) / width) : 0;
                counts[Math.Min(bin, binCount - 1)]++;
            }

            Bins = new Tuple<double, double, int>[binCount];
            for (int i = 0; i < binCount; i++)
                Bins[i] = Tuple.Create(Min + i * width, i == binCount - 1 ? Max : Min + (i + 1) * width, counts[i]);
        }

        /// <summary>The bins, in increasing order: lower bound, upper bound and number of values.</summary>
        public Tuple<double, double, int>[] Bins { get; }

        /// <summary>The smallest value.</summary>
        public double Min { get; }

        /// <summary>The largest value.</summary>
        public double Max { get; }
    }
}
