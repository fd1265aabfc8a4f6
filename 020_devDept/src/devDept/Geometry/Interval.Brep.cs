namespace devDept.Geometry
{
    public partial class Interval
    {
        /// <summary>The interval's end under the name the solid code reads it by (beside <see cref="t0"/>).</summary>
        public double t1 => High;

        /// <summary>True when the parameter lies in the interval, its ends included.</summary>
        public bool ContainsParameter(double parameter) => parameter >= Min && parameter <= Max;
    }
}
