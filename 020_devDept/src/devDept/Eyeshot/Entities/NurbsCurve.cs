using System;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A NURBS curve of a degree, knot vector and control points (homogeneous: x·w, y·w, z·w, w;
    /// plain points have a weight of 1), evaluated by de Boor's algorithm. Only what the SVG export
    /// of splines and the curves' NURBS forms use: the domain and points on it. (The full NURBS curve
    /// of Curve.cs and its pieces is not in this build.)
    /// </summary>
    public partial class Curve : Entity
    {
        private readonly int _degree;
        private readonly double[] _knots;
        private readonly Point4D[] _controlPoints;

        public Curve(int degree, double[] knotVector, Point3D[] controlPoints, bool copyData)
            : this(degree, knotVector, controlPoints?.Select(p => new Point4D(p.X, p.Y, p.Z, 1)).ToArray(), false) { }

        public Curve(int degree, double[] knotVector, Point4D[] controlPoints, bool copyData)
        {
            if (degree < 1) throw new ArgumentOutOfRangeException(nameof(degree));
            if (controlPoints == null || controlPoints.Length <= degree) throw new ArgumentException("A curve needs more control points than its degree.", nameof(controlPoints));
            if (knotVector == null || knotVector.Length != controlPoints.Length + degree + 1) throw new ArgumentException("The knot vector must have control points + degree + 1 values.", nameof(knotVector));
            for (int i = 1; i < knotVector.Length; i++)
                if (knotVector[i] < knotVector[i - 1]) throw new ArgumentException("The knot vector must not decrease.", nameof(knotVector));
            _degree = degree;
            _knots = copyData ? (double[])knotVector.Clone() : knotVector;
            _controlPoints = copyData ? controlPoints.Select(p => (Point4D)p.Clone()).ToArray() : controlPoints;
        }

        /// <summary>The parameter range of the curve, from t0 to t1.</summary>
        public (double t0, double t1) Domain => (_knots[_degree], _knots[_controlPoints.Length]);

        public Point3D PointAt(double t)
        {
            int n = _controlPoints.Length;
            t = Math.Max(Domain.t0, Math.Min(Domain.t1, t));
            int span = _degree;
            while (span < n - 1 && t >= _knots[span + 1]) span++;
            var d = new Point4D[_degree + 1];
            for (int j = 0; j <= _degree; j++) d[j] = (Point4D)_controlPoints[span - _degree + j].Clone();
            for (int r = 1; r <= _degree; r++)
            {
                for (int j = _degree; j >= r; j--)
                {
                    int i = span - _degree + j;
                    double denominator = _knots[i + _degree - r + 1] - _knots[i];
                    double alpha = denominator == 0 ? 0 : (t - _knots[i]) / denominator;
                    d[j] = new Point4D(
                        (1 - alpha) * d[j - 1].X + alpha * d[j].X,
                        (1 - alpha) * d[j - 1].Y + alpha * d[j].Y,
                        (1 - alpha) * d[j - 1].Z + alpha * d[j].Z,
                        (1 - alpha) * d[j - 1].W + alpha * d[j].W);
                }
            }
            return d[_degree].Euclid;
        }

        public override object Clone() => new Curve(_degree, _knots, _controlPoints, true);
    }
}
