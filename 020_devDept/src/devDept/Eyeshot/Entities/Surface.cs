using System;
using System.Collections.Generic;
using System.Text;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A NURBS surface: control points in U and V (homogeneous, each coordinate multiplied by its
    /// weight), a clamped knot vector and a degree per direction, its trimming loops in parameter
    /// space and, once tessellated, its triangles. The U degree and knots are the NURBS base's.
    /// </summary>
    public partial class Surface : NurbsBase, IFace
    {
        /// <summary>Control points, [U index, V index].</summary>
        internal Point4D[,] controlPoints;
        internal double[] knotsV;
        internal int degreeV;
        /// <summary>Closed in U: the first and last control columns coincide.</summary>
        internal bool closedU;
        /// <summary>Closed in V: the first and last control rows coincide.</summary>
        internal bool closedV;
        /// <summary>The orientation the surface was made with (true when its normal was flipped).</summary>
        internal bool sense;
        /// <summary>The face or solid the surface came from, if any.</summary>
        internal object owner;
        /// <summary>The poles: the point a whole boundary collapses to, at V low, U high, V high, U low.</summary>
        internal Point3D bottomEdge, rightEdge, topEdge, leftEdge;
        /// <summary>The triangles of the tessellation, on the vertices of the entity.</summary>
        protected internal IndexTriangle[] _triangles;

        public Surface()
            : base()
        {
            entityNature = entityNatureType.Polygon;
        }

        /// <summary>
        /// A surface from its degrees, knot vectors and control points; the knots are copied, the
        /// control points are kept. It is trimmed to its whole domain.
        /// </summary>
        public Surface(int degreeU, double[] knotVectorU, int degreeV, double[] knotVectorV, Point4D[,] controlPoints)
            : this()
        {
            _degree = degreeU;
            _knots = (double[])knotVectorU.Clone();
            this.degreeV = degreeV;
            knotsV = (double[])knotVectorV.Clone();
            this.controlPoints = controlPoints;
            UpdateStructure();
            Trimming = CreateTrimming(TrimmingMode.Natural);
        }

        /// <summary>A deep copy of another surface: control net, trimming and tessellation.</summary>
        public Surface(Surface another)
            : base(another)
        {
            _degree = another._degree;
            _knots = another._knots == null ? null : (double[])another._knots.Clone();
            degreeV = another.degreeV;
            knotsV = another.knotsV == null ? null : (double[])another.knotsV.Clone();
            if (another.controlPoints != null)
            {
                controlPoints = new Point4D[another.CountU(), another.CountV()];
                for (int u = 0; u < CountU(); u++)
                {
                    for (int v = 0; v < CountV(); v++)
                    {
                        controlPoints[u, v] = (Point4D)another.controlPoints[u, v].Clone();
                    }
                }
            }
            closedU = another.closedU;
            closedV = another.closedV;
            sense = another.sense;
            owner = another.owner;
            bottomEdge = Copy(another.bottomEdge);
            rightEdge = Copy(another.rightEdge);
            topEdge = Copy(another.topEdge);
            leftEdge = Copy(another.leftEdge);
            TextureOffsetU = another.TextureOffsetU;
            TextureOffsetV = another.TextureOffsetV;
            TextureScaleU = another.TextureScaleU;
            TextureScaleV = another.TextureScaleV;
            TextureRotationAngle = another.TextureRotationAngle;
            Trimming = another.Trimming == null ? null : (Region)another.Trimming.Clone();
            if (another._vertices != null)
            {
                _vertices = new Point3D[another._vertices.Length];
                for (int i = 0; i < _vertices.Length; i++)
                {
                    _vertices[i] = (Point3D)another._vertices[i].Clone();
                }
            }
            if (another._triangles != null)
            {
                _triangles = new IndexTriangle[another._triangles.Length];
                for (int i = 0; i < _triangles.Length; i++)
                {
                    _triangles[i] = (IndexTriangle)another._triangles[i].Clone();
                }
            }
        }

        private static Point3D Copy(Point3D point) => point == null ? null : (Point3D)point.Clone();

        /// <summary>How a surface's trimming is made by <see cref="CreateTrimming"/>.</summary>
        public enum TrimmingMode
        {
            /// <summary>One loop around the whole domain.</summary>
            Natural
        }

        /// <summary>The trimming loops in parameter space: the outer loop first, then the holes.</summary>
        public Region Trimming { get; set; }

        #region Degrees, knots and control points

        internal int degreeU
        {
            get => _degree;
            set => _degree = value;
        }

        internal double[] knotsU
        {
            get => _knots;
            set => _knots = value;
        }

        public int DegreeU
        {
            get => _degree;
            set => _degree = value;
        }

        public int DegreeV
        {
            get => degreeV;
            set => degreeV = value;
        }

        public double[] KnotVectorU
        {
            get => _knots;
            set => _knots = value;
        }

        public double[] KnotVectorV
        {
            get => knotsV;
            set => knotsV = value;
        }

        public Point4D[,] ControlPoints
        {
            get => controlPoints;
            set
            {
                controlPoints = value;
                UpdateStructure();
            }
        }

        /// <summary>The count of control points in U.</summary>
        internal int CountU() => controlPoints.GetLength(0);

        /// <summary>The count of control points in V.</summary>
        internal int CountV() => controlPoints.GetLength(1);

        internal int LastIndexU() => controlPoints.GetLength(0) - 1;

        internal int LastIndexV() => controlPoints.GetLength(1) - 1;

        public Interval DomainU => new Interval(_knots[_degree], _knots[_knots.Length - _degree - 1]);

        public Interval DomainV => new Interval(knotsV[degreeV], knotsV[knotsV.Length - degreeV - 1]);

        /// <summary>The lengths of the two parameter domains.</summary>
        internal Size2D DomainSize() => new Size2D(DomainU.Length, DomainV.Length);

        public bool IsClosedU => closedU;

        public bool IsClosedV => closedV;

        /// <summary>The period in U of a surface closed in U (its domain length), else 0.</summary>
        public double PeriodU => closedU ? DomainU.Length : 0d;

        /// <summary>The period in V of a surface closed in V (its domain length), else 0.</summary>
        public double PeriodV => closedV ? DomainV.Length : 0d;

        /// <summary>
        /// Makes room for countU by countV control points and the knots they need; the old
        /// values are dropped.
        /// </summary>
        internal void Resize(int countU, int countV, int degreeU, int degreeV)
        {
            _degree = degreeU;
            this.degreeV = degreeV;
            controlPoints = new Point4D[countU, countV];
            _knots = new double[countU + degreeU + 1];
            knotsV = new double[countV + degreeV + 1];
        }

        /// <summary>
        /// Works out from the control net which directions are closed and which boundaries
        /// collapse to a pole.
        /// </summary>
        internal void UpdateStructure()
        {
            if (controlPoints == null || _knots == null || knotsV == null)
            {
                return;
            }
            double tolerance = ControlTolerance();
            int lastU = LastIndexU();
            int lastV = LastIndexV();
            closedU = true;
            for (int v = 0; v <= lastV && closedU; v++)
            {
                closedU = controlPoints[0, v].Euclid.DistanceTo(controlPoints[lastU, v].Euclid) <= tolerance;
            }
            closedV = true;
            for (int u = 0; u <= lastU && closedV; u++)
            {
                closedV = controlPoints[u, 0].Euclid.DistanceTo(controlPoints[u, lastV].Euclid) <= tolerance;
            }
            bottomEdge = Pole(0, true, tolerance);
            topEdge = Pole(lastV, true, tolerance);
            leftEdge = Pole(0, false, tolerance);
            rightEdge = Pole(lastU, false, tolerance);
        }

        /// <summary>The point a whole control row (alongU) or column collapses to, or null.</summary>
        private Point3D Pole(int index, bool alongU, double tolerance)
        {
            int count = alongU ? CountU() : CountV();
            Point3D first = (alongU ? controlPoints[0, index] : controlPoints[index, 0]).Euclid;
            for (int k = 1; k < count; k++)
            {
                Point3D other = (alongU ? controlPoints[k, index] : controlPoints[index, k]).Euclid;
                if (first.DistanceTo(other) > tolerance)
                {
                    return null;
                }
            }
            return first;
        }

        /// <summary>A length tolerance relative to the size of the control net.</summary>
        internal double ControlTolerance()
        {
            ControlBoundingBox(out Point3D min, out Point3D max);
            double diagonal = min == null ? 0d : min.DistanceTo(max);
            return Math.Max(diagonal * 1e-9, 1e-12);
        }

        /// <summary>The box of the control points (it holds the whole surface).</summary>
        public void ControlBoundingBox(out Point3D min, out Point3D max)
        {
            min = max = null;
            if (controlPoints == null)
            {
                return;
            }
            min = new Point3D(double.MaxValue, double.MaxValue, double.MaxValue);
            max = new Point3D(double.MinValue, double.MinValue, double.MinValue);
            foreach (Point4D point in controlPoints)
            {
                Point3D p = point.Euclid;
                min.X = Math.Min(min.X, p.X);
                min.Y = Math.Min(min.Y, p.Y);
                min.Z = Math.Min(min.Z, p.Z);
                max.X = Math.Max(max.X, p.X);
                max.Y = Math.Max(max.Y, p.Y);
                max.Z = Math.Max(max.Z, p.Z);
            }
        }

        /// <summary>The corners of the control points' box, which holds the surface whether it is tessellated or not.</summary>
        public override Point3D[] EstimateBoundingBox(BlockKeyedCollection blocks = null, LayerKeyedCollection layers = null)
        {
            ControlBoundingBox(out Point3D min, out Point3D max);
            return min == null ? base.EstimateBoundingBox(blocks, layers) : Utility.GetBoundingBoxCorners(min, max);
        }

        /// <summary>The light copy of the NURBS data the tessellator splits.</summary>
        internal virtual ItemRef ToNurbsPatch()
        {
            return new ItemRef(_degree, _knots, degreeV, knotsV, controlPoints)
            {
                closedU = closedU,
                closedV = closedV,
                sense = sense,
                owner = owner
            };
        }

        /// <summary>Inserts the knot u times times in U; the surface does not change shape.</summary>
        public void InsertKnotU(double u, int times)
        {
            InsertKnot(u, times, true);
        }

        /// <summary>Inserts the knot v times times in V; the surface does not change shape.</summary>
        public void InsertKnotV(double v, int times)
        {
            InsertKnot(v, times, false);
        }

        private void InsertKnot(double value, int times, bool alongU)
        {
            if (times <= 0)
            {
                return;
            }
            double[] knots = alongU ? _knots : knotsV;
            int degree = alongU ? _degree : degreeV;
            int countAlong = alongU ? CountU() : CountV();
            int countAcross = alongU ? CountV() : CountU();
            KnotVectorExtender.FindSpanMult(knots, value, degree, out int span, out int multiplicity);
            times = Math.Min(times, degree - multiplicity);
            if (times <= 0)
            {
                return;
            }
            var newKnots = new double[knots.Length + times];
            for (int k = 0; k <= span; k++)
            {
                newKnots[k] = knots[k];
            }
            for (int k = 1; k <= times; k++)
            {
                newKnots[span + k] = value;
            }
            for (int k = span + 1; k < knots.Length; k++)
            {
                newKnots[k + times] = knots[k];
            }
            var newPoints = alongU ? new Point4D[countAlong + times, countAcross] : new Point4D[countAcross, countAlong + times];
            var row = new Point4D[countAlong];
            for (int a = 0; a < countAcross; a++)
            {
                for (int k = 0; k < countAlong; k++)
                {
                    row[k] = alongU ? controlPoints[k, a] : controlPoints[a, k];
                }
                Point4D[] refined = InsertKnot(row, knots, degree, value, span, multiplicity, times);
                for (int k = 0; k < refined.Length; k++)
                {
                    if (alongU)
                    {
                        newPoints[k, a] = refined[k];
                    }
                    else
                    {
                        newPoints[a, k] = refined[k];
                    }
                }
            }
            if (alongU)
            {
                _knots = newKnots;
            }
            else
            {
                knotsV = newKnots;
            }
            controlPoints = newPoints;
        }

        /// <summary>Knot insertion (Boehm) on one row of homogeneous control points.</summary>
        internal static Point4D[] InsertKnot(Point4D[] points, double[] knots, int degree, double value, int span, int multiplicity, int times)
        {
            int count = points.Length;
            var result = new Point4D[count + times];
            for (int i = 0; i <= span - degree; i++)
            {
                result[i] = (Point4D)points[i].Clone();
            }
            for (int i = span - multiplicity; i < count; i++)
            {
                result[i + times] = (Point4D)points[i].Clone();
            }
            var temp = new Point4D[degree - multiplicity + 1];
            for (int i = 0; i <= degree - multiplicity; i++)
            {
                temp[i] = (Point4D)points[span - degree + i].Clone();
            }
            int l = 0;
            for (int j = 1; j <= times; j++)
            {
                l = span - degree + j;
                for (int i = 0; i <= degree - j - multiplicity; i++)
                {
                    double alpha = (value - knots[l + i]) / (knots[i + span + 1] - knots[l + i]);
                    temp[i] = Blend(temp[i], temp[i + 1], alpha);
                }
                result[l] = temp[0];
                result[span + times - j - multiplicity] = temp[degree - j - multiplicity];
            }
            for (int i = l + 1; i < span - multiplicity; i++)
            {
                result[i] = temp[i - l];
            }
            return result;
        }

        private static Point4D Blend(Point4D first, Point4D second, double alpha)
        {
            return new Point4D(
                (1 - alpha) * first.X + alpha * second.X,
                (1 - alpha) * first.Y + alpha * second.Y,
                (1 - alpha) * first.Z + alpha * second.Z,
                (1 - alpha) * first.W + alpha * second.W);
        }

        /// <summary>Reverses the U direction (and so the normal); the shape stays.</summary>
        public void ReverseU()
        {
            int countU = CountU();
            int countV = CountV();
            var reversed = new Point4D[countU, countV];
            for (int u = 0; u < countU; u++)
            {
                for (int v = 0; v < countV; v++)
                {
                    reversed[u, v] = controlPoints[countU - 1 - u, v];
                }
            }
            controlPoints = reversed;
            KnotVectorExtender.Reverse(_knots);
            Interval domain = DomainU;
            // A plane's parameters stay its coordinates: its X axis turns round, its origin to where u was 0.
            if (this is PlanarSurface planar)
                planar.Plane = new Plane(planar.Plane.PointAt(domain.Low + domain.High, 0), -1 * planar.Plane.AxisX, planar.Plane.AxisY);
            (leftEdge, rightEdge) = (rightEdge, leftEdge);
            MapTrimming((x, y) => new Point2D(domain.Low + domain.High - x, y), true);
            InvalidateTessellation();
        }

        /// <summary>Reverses the V direction (and so the normal); the shape stays.</summary>
        public void ReverseV()
        {
            int countU = CountU();
            int countV = CountV();
            var reversed = new Point4D[countU, countV];
            for (int u = 0; u < countU; u++)
            {
                for (int v = 0; v < countV; v++)
                {
                    reversed[u, v] = controlPoints[u, countV - 1 - v];
                }
            }
            controlPoints = reversed;
            KnotVectorExtender.Reverse(knotsV);
            Interval domain = DomainV;
            if (this is PlanarSurface planar)
                planar.Plane = new Plane(planar.Plane.PointAt(0, domain.Low + domain.High), planar.Plane.AxisX, -1 * planar.Plane.AxisY);
            (bottomEdge, topEdge) = (topEdge, bottomEdge);
            MapTrimming((x, y) => new Point2D(x, domain.Low + domain.High - y), true);
            InvalidateTessellation();
        }

        /// <summary>Swaps the U and V directions (and so flips the normal).</summary>
        public void SwapUV()
        {
            int countU = CountU();
            int countV = CountV();
            var swapped = new Point4D[countV, countU];
            for (int u = 0; u < countU; u++)
            {
                for (int v = 0; v < countV; v++)
                {
                    swapped[v, u] = controlPoints[u, v];
                }
            }
            controlPoints = swapped;
            (_degree, degreeV) = (degreeV, _degree);
            (_knots, knotsV) = (knotsV, _knots);
            (closedU, closedV) = (closedV, closedU);
            (bottomEdge, leftEdge) = (leftEdge, bottomEdge);
            (topEdge, rightEdge) = (rightEdge, topEdge);
            MapTrimming((x, y) => new Point2D(y, x), true);
            if (this is PlanarSurface planar)
                planar.Plane = new Plane(planar.Plane.Origin, planar.Plane.AxisY, planar.Plane.AxisX);
            InvalidateTessellation();
        }

        /// <summary>
        /// Moves every trimming curve's control points through map; reverse turns each loop
        /// around, so its orientation stays counter-clockwise for the outer loop.
        /// </summary>
        private void MapTrimming(Func<double, double, Point2D> map, bool reverse)
        {
            if (Trimming == null)
            {
                return;
            }
            foreach (ICurve contour in Trimming.ContourList)
            {
                foreach (ICurve curve in contour.GetIndividualCurves())
                {
                    if (curve is Curve nurbs)
                    {
                        foreach (Point4D point in nurbs.ControlPoints2)
                        {
                            Point2D mapped = map(point.X / point.W, point.Y / point.W);
                            point.X = mapped.X * point.W;
                            point.Y = mapped.Y * point.W;
                        }
                        nurbs.Regen(0d);
                    }
                    else if (curve is Entity entity)
                    {
                        MapEntity(entity, map);
                    }
                }
                if (reverse)
                {
                    contour.Reverse();
                }
            }
        }

        private static void MapEntity(Entity entity, Func<double, double, Point2D> map)
        {
            if (entity.Vertices == null)
            {
                return;
            }
            foreach (Point3D point in entity.Vertices)
            {
                Point2D mapped = map(point.X, point.Y);
                point.X = mapped.X;
                point.Y = mapped.Y;
            }
        }

        /// <summary>Drops the tessellation so the next regeneration makes it again.</summary>
        internal void InvalidateTessellation()
        {
            _vertices = null;
            _triangles = null;
            RegenMode = regenType.RegenAndCompile;
        }

        #endregion

        /// <summary>The triangles of the tessellation, on <see cref="Entity.Vertices"/>.</summary>
        public IndexTriangle[] Triangles
        {
            get => _triangles;
            set => _triangles = value;
        }

        public override void TransformBy(Transformation transform)
        {
            foreach (Point4D point in controlPoints)
            {
                Point3D euclid = point.Euclid;
                euclid.TransformBy(transform);
                point.X = euclid.X * point.W;
                point.Y = euclid.Y * point.W;
                point.Z = euclid.Z * point.W;
            }
            foreach (Point3D pole in new[] { bottomEdge, rightEdge, topEdge, leftEdge })
            {
                pole?.TransformBy(transform);
            }
            if (_vertices != null)
            {
                foreach (Point3D vertex in _vertices)
                {
                    if (vertex is PointNormalUv withNormal)
                    {
                        Vector3D normal = withNormal.Normal;
                        normal.TransformBy(transform);
                        normal.Normalize();
                        withNormal.Nx = normal.X;
                        withNormal.Ny = normal.Y;
                        withNormal.Nz = normal.Z;
                    }
                }
                base.TransformBy(transform);
            }
        }

        public override object Clone() => new Surface(this);

        /// <summary>The faces of the surface: its tessellation as one mesh.</summary>
        public Mesh[] GetTessellation()
        {
            if (_vertices == null || _triangles == null)
            {
                return new Mesh[0];
            }
            return new[] { new Mesh(_vertices, _triangles) };
        }

        /// <summary>
        /// Checks the knot vectors against the degrees and the control net, and the weights.
        /// </summary>
        public bool IsValid(StringBuilder log)
        {
            if (controlPoints == null)
            {
                log?.AppendLine("No control points.");
                return false;
            }
            if (!KnotVectorExtender.IsValid(_knots, _degree, CountU(), log) || !KnotVectorExtender.IsValid(knotsV, degreeV, CountV(), log))
            {
                return false;
            }
            foreach (Point4D point in controlPoints)
            {
                if (point == null || !(point.W > 0) || double.IsNaN(point.X) || double.IsNaN(point.Y) || double.IsNaN(point.Z))
                {
                    log?.AppendLine("Invalid control point.");
                    return false;
                }
            }
            return true;
        }

        public override bool IsValid() => IsValid(null);
    }
}
