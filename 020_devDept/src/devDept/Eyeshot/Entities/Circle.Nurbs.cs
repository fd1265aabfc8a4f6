using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Circle
    {
        /// <summary>
        /// Brings a parameter range into a domain [low, high] of the given length: on a closed
        /// curve the ends wrap round by whole lengths (the end after the start), on an open one
        /// they are clamped. False when no range of positive length is left.
        /// </summary>
        internal static bool FitRangeToDomain(bool isClosed, double low, double high, double length, ref double uStart, ref double uEnd)
        {
            double tolerance = length * Utility.DistinctPointsTolerance;
            if (isClosed && length > 0)
            {
                while (uStart < low - tolerance) uStart += length;
                while (uStart > high + tolerance) uStart -= length;
                while (uEnd < low - tolerance) uEnd += length;
                while (uEnd > high + tolerance) uEnd -= length;
                if (uEnd < uStart - tolerance) uEnd += length;
            }
            else
            {
                if (uStart < low) uStart = low;
                if (uEnd > high) uEnd = high;
            }
            return uEnd - uStart > tolerance;
        }
    }
}
