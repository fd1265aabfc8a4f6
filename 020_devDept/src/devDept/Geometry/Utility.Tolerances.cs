namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>
        /// The distance under which two points are the same (epsilonDistinctPoints).
        /// </summary>
        internal const double aick = 1e-9;
    }
}
