using System;
using System.Collections.Generic;
using devDept.Geometry;
using MathNet.Numerics.LinearAlgebra;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// The base of the NURBS entities (<see cref="Curve"/> and <see cref="Surface"/>): the degree and
    /// clamped knot vector of the first (for a curve the only) parametric direction, the cached state
    /// derived from the geometry, and the numeric helpers the curves and surfaces share (linear
    /// solves, chord-length parameters, uniform knots, the quadrature rule of the arc length, the
    /// bounding cone of derivative vectors).
    /// </summary>
    public abstract partial class NurbsBase : Entity
    {
        /// <summary>The degree.</summary>
        protected internal int _degree;

        /// <summary>The knot vector (control points + degree + 1 knots).</summary>
        protected internal double[] _knots;

        /// <summary>
        /// True while the attributes derived from the geometry (the seam and the weights of a curve)
        /// must be worked out again before they are read.
        /// </summary>
        internal bool geometricalAttributesDirty = true;

        /// <summary>How points are projected on the entity (worked out when first needed).</summary>
        internal ProjectionKind projectionKind = ProjectionKind.Unclassified;

        /// <summary>The kind of the entity as point projection sees it.</summary>
        internal enum ProjectionKind
        {
            /// <summary>Not classified yet.</summary>
            Unclassified,
            /// <summary>One polynomial span (a single Bézier piece): one Newton start in the middle suffices.</summary>
            SingleSpan,
            /// <summary>Several polynomial spans.</summary>
            MultiSpan,
            /// <summary>Rational (weights other than 1), one span or more.</summary>
            Rational,
        }

        /// <summary>How a piece of a curve was converted into lines and arcs.</summary>
        internal enum ConversionResult
        {
            CurveNotConverted,
            CurveCompletelyLinearized,
            CurveCompletelyArcified,
        }

        /// <summary>
        /// The weights and nodes of the nested quadrature of the arc length (filled once by <see cref="FillQuadratureWeights"/>), one per
        /// thread: the quadrature writes its sums into the table's low entries, and a solid's faces are tessellated in parallel.
        /// </summary>
        [System.ThreadStatic]
        internal static double[] arcLengthWeights;

        /// <summary>Normalized sample parameters, coarse to fine: the ends, the middle, then the quarters and eighths.</summary>
        internal static readonly double[] sampleFractions = { 0, 1, 0.5, 0.25, 0.75, 0.125, 0.375, 0.625, 0.875 };

        protected NurbsBase()
        {
        }

        protected NurbsBase(NurbsBase another)
            : base(another)
        {
        }

        /// <summary>The degree as the first commit's helpers name it.</summary>
        protected int degree => _degree;

        /// <summary>The knot vector as the first commit's helpers name it.</summary>
        protected double[] knotVector => _knots;

        /// <summary>Forgets what was derived from the geometry, after it changed.</summary>
        private protected virtual void ResetCachedCurves()
        {
            geometricalAttributesDirty = true;
            projectionKind = ProjectionKind.Unclassified;
        }

        /// <summary>Works out again the attributes derived from the geometry.</summary>
        internal virtual void UpdateGeometricalAttributes()
        {
            geometricalAttributesDirty = false;
        }

        #region Knot vectors and parameters

        /// <summary>
        /// A clamped knot vector with evenly spaced interior knots on [0, 1] for the given number of
        /// control points.
        /// </summary>
        public static double[] UniformKnotVector(int degree, int controlPointsCount)
        {
            var knots = new double[controlPointsCount + degree + 1];
            int spans = controlPointsCount - degree;
            for (int i = 0; i < knots.Length; i++)
            {
                if (i <= degree)
                    knots[i] = 0;
                else if (i >= controlPointsCount)
                    knots[i] = 1;
                else
                    knots[i] = (double)(i - degree) / spans;
            }
            return knots;
        }

        /// <summary>
        /// The chord-length parameters of the points on [0, 1] (the centripetal ones, the square
        /// roots of the chords, when <paramref name="centripetal"/> is true); returns the total
        /// length of the chords used. Coincident points share a parameter; all coincident points
        /// get evenly spaced parameters.
        /// </summary>
        internal static double ChordLengthParametrization<T>(IList<T> points, out double[] parameters, bool centripetal = false)
            where T : Point3D
        {
            int n = points.Count;
            parameters = new double[n];
            double total = 0;
            var chords = new double[n];
            for (int i = 1; i < n; i++)
            {
                double chord = points[i].DistanceTo(points[i - 1]);
                if (centripetal)
                    chord = Math.Sqrt(chord);
                chords[i] = chord;
                total += chord;
            }
            if (n == 0)
                return 0;
            if (total <= 0)
            {
                for (int i = 0; i < n; i++)
                    parameters[i] = n == 1 ? 0 : (double)i / (n - 1);
                return 0;
            }
            double sum = 0;
            for (int i = 1; i < n - 1; i++)
            {
                sum += chords[i];
                parameters[i] = sum / total;
            }
            parameters[n - 1] = 1;
            return total;
        }

        /// <summary>
        /// The knot vector of an interpolation through points of the given parameters, by averaging
        /// (each interior knot is the mean of degree consecutive parameters), clamped on [0, 1].
        /// </summary>
        internal static void ComputeAveragedKnots(double[] parameters, int degree, ref double[] knots)
        {
            int n = parameters.Length;
            if (knots == null || knots.Length != n + degree + 1)
                knots = new double[n + degree + 1];
            for (int i = 0; i <= degree; i++)
            {
                knots[i] = 0;
                knots[knots.Length - 1 - i] = 1;
            }
            for (int j = 1; j < n - degree; j++)
            {
                double sum = 0;
                for (int i = j; i < j + degree; i++)
                    sum += parameters[i];
                knots[j + degree] = sum / degree;
            }
        }

        #endregion

        #region Linear algebra

        /// <summary>
        /// Solves the square system a · x = b for every column of b; b holds the solution afterwards.
        /// False (b unchanged) when the matrix is singular.
        /// </summary>
        internal static bool SolveSquareSystem(double[,] a, ref double[,] b)
        {
            var matrix = Matrix<double>.Build.DenseOfArray(a);
            var lu = matrix.LU();
            if (Math.Abs(lu.Determinant) < 1e-300 || double.IsNaN(lu.Determinant))
                return false;
            var solution = lu.Solve(Matrix<double>.Build.DenseOfArray(b));
            for (int i = 0; i < solution.RowCount; i++)
            {
                for (int j = 0; j < solution.ColumnCount; j++)
                {
                    if (double.IsNaN(solution[i, j]) || double.IsInfinity(solution[i, j]))
                        return false;
                }
            }
            b = solution.ToArray();
            return true;
        }

        /// <summary>
        /// The least-squares solution of a · x = b (a has at least as many rows as columns).
        /// Throws when the columns of a are dependent.
        /// </summary>
        internal static double[] SolveLeastSquares(double[,] a, double[] b)
        {
            var matrix = Matrix<double>.Build.DenseOfArray(a);
            var qr = matrix.QR(MathNet.Numerics.LinearAlgebra.Factorization.QRMethod.Thin);
            double scale = 0;
            foreach (double value in a)
                scale = Math.Max(scale, Math.Abs(value));
            for (int i = 0; i < matrix.ColumnCount; i++)
            {
                if (Math.Abs(qr.R[i, i]) <= 1e-14 * Math.Max(scale, 1e-300))
                    throw new EyeshotException("Singular system.");
            }
            return qr.Solve(Vector<double>.Build.DenseOfArray(b)).ToArray();
        }

        /// <summary>
        /// The Cholesky factor L (lower triangular, row by row in an n × n array) of the symmetric
        /// positive definite n × n matrix given row by row; false when the matrix is not positive
        /// definite.
        /// </summary>
        public static bool Cholesky(double[] matrix, int n, out double[] lower)
        {
            lower = new double[n * n];
            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j <= i; j++)
                {
                    double sum = matrix[i * n + j];
                    for (int k = 0; k < j; k++)
                        sum -= lower[i * n + k] * lower[j * n + k];
                    if (i == j)
                    {
                        if (sum <= 0 || double.IsNaN(sum))
                            return false;
                        lower[i * n + i] = Math.Sqrt(sum);
                    }
                    else
                        lower[i * n + j] = sum / lower[j * n + j];
                }
            }
            return true;
        }

        #endregion

        #region Arc length quadrature

        /// <summary>
        /// Fills the table of the nested Clenshaw-Curtis quadrature that the arc length integrates
        /// with. From the top: 1 - cos(π/4) (the first inner node), the weights of the 5-point rule
        /// (end pair, middle, the pair at π/4), then for each refinement with j new node pairs
        /// (j = 2, 4, 8): 1 - cos(π/(4j)), the end weight, the weights of the j sums kept from the
        /// coarser rules and those of the j new pairs. Weights are halved for sums of two points
        /// and for the middle, so that the rule times the interval length is the integral. The
        /// entries below are left for the integration's sums.
        /// </summary>
        internal static void FillQuadratureWeights(double[] weights)
        {
            int km = weights.Length - 1;
            weights[km] = 1 - Math.Cos(Math.PI / 4);
            double[] w4 = ClenshawCurtisWeights(4);
            weights[km - 1] = w4[0];
            weights[km - 2] = w4[2] / 2;
            weights[km - 3] = w4[1] / 2;

            // The angles (fractions of π) of the sums kept at positions 1, 2, 3...: the middle, π/4,
            // then the new pairs of each refinement in turn.
            var angles = new List<double> { 0.5, 0.25 };
            int k = km - 5;
            int j = 2;
            while (true)
            {
                int nodes = 4 * j;
                double[] w = ClenshawCurtisWeights(nodes);
                weights[k + 1] = 1 - Math.Cos(Math.PI / nodes);
                weights[k] = w[0];
                for (int l = 1; l <= j; l++)
                    weights[k - l] = w[(int)Math.Round(angles[l - 1] * nodes)] / 2;
                for (int l = 1; l <= j; l++)
                {
                    weights[k - l - j] = w[2 * l - 1] / 2;
                    angles.Add((2.0 * l - 1) / nodes);
                }
                // The integration refines again only while k > 4j, with the doubled j.
                k -= 2 * j + 2;
                j *= 2;
                if (k <= 4 * j)
                    break;
            }
        }

        /// <summary>The Clenshaw-Curtis weights on [-1, 1] of the nodes cos(mπ/n), m = 0..n (n even).</summary>
        private static double[] ClenshawCurtisWeights(int n)
        {
            var w = new double[n + 1];
            for (int m = 0; m <= n; m++)
            {
                double sum = 0;
                for (int j = 1; j <= n / 2; j++)
                {
                    double b = j == n / 2 ? 1 : 2;
                    sum += b / (4.0 * j * j - 1) * Math.Cos(2.0 * j * m * Math.PI / n);
                }
                double c = m == 0 || m == n ? 1 : 2;
                w[m] = c / n * (1 - sum);
            }
            return w;
        }

        #endregion

        #region Bounding cones

        /// <summary>
        /// The differences of consecutive control points times the degree (the control points of the
        /// derivative of a polynomial curve, whose directions hold every tangent of the curve);
        /// null when they are all zero or the curve is rational with unequal weights.
        /// </summary>
        internal static Vector3D[] ComputeHodograph(int degree, Point4D[] controlPoints)
        {
            if (controlPoints == null || controlPoints.Length < 2)
                return null;
            double w0 = controlPoints[0].W;
            foreach (Point4D p in controlPoints)
            {
                if (Math.Abs(p.W - w0) > 1e-12)
                    return null;
            }
            var vectors = new Vector3D[controlPoints.Length - 1];
            bool any = false;
            for (int i = 0; i < vectors.Length; i++)
            {
                Point3D a = controlPoints[i].Euclid, b = controlPoints[i + 1].Euclid;
                vectors[i] = new Vector3D((b.X - a.X) * degree, (b.Y - a.Y) * degree, (b.Z - a.Z) * degree);
                if (vectors[i].LengthSquared > 0)
                    any = true;
            }
            return any ? vectors : null;
        }

        /// <summary>
        /// The cone around the mean direction of the (non-zero) vectors that holds them all; its
        /// half angle reaches π or more when they point every way.
        /// </summary>
        internal static BoundingCone ComputeConeFromVectors(Vector3D[] vectors)
        {
            var axis = new Vector3D(0, 0, 0);
            var units = new List<Vector3D>();
            foreach (Vector3D v in vectors)
            {
                if (v == null)
                    continue;
                var u = new Vector3D(v);
                if (!u.Normalize())
                    continue;
                units.Add(u);
                axis = axis + u;
            }
            if (units.Count == 0)
                return null;
            if (!axis.Normalize())
                return new BoundingCone { Axis = units[0], HalfAngle = Math.PI };
            double half = 0;
            foreach (Vector3D u in units)
                half = Math.Max(half, Vector3D.AngleBetween(axis, u));
            return new BoundingCone { Axis = axis, HalfAngle = half };
        }

        #endregion
    }
}
