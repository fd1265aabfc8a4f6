using System;

namespace devDept.Geometry
{
    /// <summary>A closed interval of real numbers [Low, High] (Low may be greater than High: a decreasing interval).</summary>
    [Serializable]
    public class Interval : ICloneable
    {
        public double Low { get; set; }
        public double High { get; set; }

        public Interval() { }
        public Interval(double low, double high) { Low = low; High = high; }

        public double Length => High - Low;
        public double Mid => (Low + High) / 2;
        public double Min => Math.Min(Low, High);
        public double Max => Math.Max(Low, High);
        public bool IsDecreasing => High < Low;

        /// <summary>The value at the normalized parameter t (0 = Low, 1 = High).</summary>
        public double ParameterAt(double t) => Low + t * (High - Low);

        public bool Includes(double value, double tolerance = 0) => value >= Min - tolerance && value <= Max + tolerance;
        public bool ContainsParameter(double value) => Includes(value, 1e-12);

        /// <summary>The common part of two intervals, or null when they do not overlap.</summary>
        public static Interval Intersection(Interval a, Interval b)
        {
            double lo = Math.Max(a.Min, b.Min), hi = Math.Min(a.Max, b.Max);
            return lo <= hi ? new Interval(lo, hi) : null;
        }

        public object Clone() => new Interval(Low, High);
        public override string ToString() => FormattableString.Invariant($"[{Low}, {High}]");
    }
}
