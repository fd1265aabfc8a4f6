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

        /// <summary>The value at the normalized parameter t (0 = Low, 1 = High).</summary>
        public double ParameterAt(double t) => Low + t * (High - Low);

        public override string ToString() => FormattableString.Invariant($"[{Low}, {High}]");
    }
}
