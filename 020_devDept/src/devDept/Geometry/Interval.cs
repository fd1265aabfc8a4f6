using System;

namespace devDept.Geometry
{
    /// <summary>A closed interval of real numbers [Low, High] (Low may be greater than High: a decreasing interval).</summary>
    [Serializable]
    public partial class Interval
    {
        public double Low { get; set; }
        public double High { get; set; }

        public Interval() { }
        public Interval(double low, double high) { Low = low; High = high; }

        public double Length => High - Low;
        public double Min => Math.Min(Low, High);
        public double Max => Math.Max(Low, High);
        /// <summary>The middle of the interval.</summary>
        public double Mid => (Low + High) / 2;
        /// <summary>The ends of the interval under the other names the code uses: t0 and Left for <see cref="Low"/>, Right for <see cref="High"/>.</summary>
        public double t0 => Low;
        public double Left => Low;
        public double Right => High;

        /// <summary>True when t lies in the interval (ends included), within the tolerance.</summary>
        public bool Includes(double t, double tolerance = 0) => t >= Min - tolerance && t <= Max + tolerance;

        /// <summary>True when t lies in the interval, its ends included or, with <paramref name="strict"/>, left out.</summary>
        public bool Includes(double t, bool strict) => strict ? t > Min && t < Max : Includes(t);

        /// <summary>The common part of two intervals (null when they do not overlap).</summary>
        public static Interval Intersection(Interval a, Interval b)
        {
            double low = Math.Max(a.Min, b.Min), high = Math.Min(a.Max, b.Max);
            return low <= high ? new Interval(low, high) : null;
        }

        /// <summary>The value at the normalized parameter t (0 = Low, 1 = High).</summary>
        public double ParameterAt(double t) => Low + t * (High - Low);

        public override string ToString() => FormattableString.Invariant($"[{Low}, {High}]");
    }
}
