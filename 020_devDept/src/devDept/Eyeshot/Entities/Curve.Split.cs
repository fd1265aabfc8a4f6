using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>The curve's ICurve splitting and polyline form (Curve.cs holds the rest of ICurve).</summary>
    public partial class Curve
    {
        /// <summary>
        /// Splits the curve at t into the piece before and the piece after (each keeping the
        /// parameters it had); false at an end of the domain or outside it.
        /// </summary>
        public bool SplitAt(double t, out ICurve first, out ICurve second)
        {
            first = second = null;
            Interval domain = Domain;
            if (t <= domain.Low || t >= domain.High || Utility.IsAtParameter(t, domain.Low, domain.Length) || Utility.IsAtParameter(t, domain.High, domain.Length))
                return false;
            var copy = new Curve(_degree, (double[])_knots.Clone(), ControlPoints2, true);
            copy.InsertKnot(t, _degree);
            // The knot's last copy: the span that ends at t.
            int index = Array.LastIndexOf(copy._knots, t);
            copy.SplitAtKnot(index, out Curve head, out Curve tail);
            head.CopyAttributes(this);
            tail.CopyAttributes(this);
            first = head;
            second = tail;
            return true;
        }

        /// <summary>The curve as a polyline whose chords stay within the chordal error (and turn by no more than the angle, when given).</summary>
        public LinearPath ConvertToLinearPath(double chordalError, double maxAngleInDegree = 0)
        {
            return CurveGeometry.ToLinearPath(this, chordalError, maxAngleInDegree);
        }
    }
}
