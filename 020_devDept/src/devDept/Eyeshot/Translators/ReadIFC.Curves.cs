using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Arc lengths along a curve, as the IFC reader measures distances along its alignment and
    /// profile curves: the length from the start of the domain to a parameter and back. The
    /// reader's clothoid measures its own, from its inflection point.
    /// </summary>
    internal static class CurveLengthExtensions
    {
        /// <summary>The length of the curve from the start of its domain to <paramref name="t"/> (clamped to the domain); false when it can't be measured.</summary>
        internal static bool GetLengthFromParam(this ICurve curve, double t, out double length)
        {
            if (curve is ReadIFC.ClothoidCurve clothoid)
                return clothoid.GetLengthFromParam(t, out length);
            Interval domain = curve.Domain;
            length = 0;
            if (t <= domain.Low)
                return true;
            if (t >= domain.High)
            {
                length = curve.Length();
                return true;
            }
            if (!curve.SubCurve(domain.Low, t, out ICurve part))
                return false;
            length = part.Length();
            return true;
        }

        /// <summary>
        /// The parameter at <paramref name="length"/> along the curve from the start of its domain
        /// (by bisection of <see cref="GetLengthFromParam"/>); false, with the nearer end, when
        /// the length is not on the curve.
        /// </summary>
        internal static bool GetParamFromLength(this ICurve curve, double length, out double t)
        {
            if (curve is ReadIFC.ClothoidCurve clothoid)
                return clothoid.GetParamFromLength(length, out t);
            Interval domain = curve.Domain;
            double total = curve.Length();
            if (length <= 0 || length >= total)
            {
                t = length <= 0 ? domain.Low : domain.High;
                return length == 0 || length == total;
            }
            double low = domain.Low, high = domain.High;
            for (int i = 0; i < 60 && high - low > Utility.Epsilon * (1 + domain.Length); i++)
            {
                double mid = (low + high) / 2;
                if (curve.GetLengthFromParam(mid, out double midLength) && midLength < length)
                    low = mid;
                else
                    high = mid;
            }
            t = (low + high) / 2;
            return true;
        }
    }
}
