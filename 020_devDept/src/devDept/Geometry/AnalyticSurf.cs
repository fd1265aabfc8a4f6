using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using devDept.Geometry.ConstraintSolver;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    /// <summary>
    /// The exact geometry of a face (plane, cylinder, cone, sphere, torus, revolved, tabulated or
    /// NURBS surface). <see cref="GetUntrimmed"/> gives the NURBS surface the face is trimmed
    /// from.
    /// </summary>
    public abstract class AnalyticSurf : ICloneable
    {
        protected AnalyticSurf()
        {
        }

        /// <summary>The index the surface had in the file or list it came from.</summary>
        public int SourceIndex { get; set; }

        /// <summary>How the surface is generated.</summary>
        public abstract Surface.surfaceType Type { get; }

        /// <summary>
        /// True, with the plane, when the surface is flat within the tolerance; a cylinder, cone,
        /// sphere, torus or revolution never is.
        /// </summary>
        public virtual bool IsPlanar(double tolerance, out Plane plane)
        {
            plane = null;
            return false;
        }

        /// <summary>True when the surface closes on itself along a seam (it is periodic).</summary>
        public virtual bool HasSeam => false;

        /// <summary>
        /// The NURBS surface, large enough for the trimming loops; with sense false its normal is
        /// reversed. alternate is the same surface with its seam on the opposite side (a copy for
        /// surfaces without seam).
        /// </summary>
        public Surface GetUntrimmed(ICurve[] loops, bool sense, out Surface alternate)
        {
            List<Point3D> points = LoopPoints(loops);
            Surface surface = Build(points, sense, false);
            alternate = HasSeam ? Build(points, sense, true) : (Surface)surface.Clone();
            return surface;
        }

        /// <summary>Builds the NURBS surface covering the points; shifted moves the seam half a turn.</summary>
        protected abstract Surface Build(IList<Point3D> points, bool sense, bool shifted);

        /// <summary>The surface extended so the loops fit in it (these surfaces are unbounded or complete: a copy).</summary>
        public virtual AnalyticSurf GetExtended(ICurve[] loops) => (AnalyticSurf)Clone();

        /// <summary>The unit normal at the surface point nearest to the given one, with the partial derivatives there.</summary>
        public virtual Vector3D Normal(Point3D point, out Vector3D derivativeU, out Vector3D derivativeV)
        {
            Surface surface = Build(new[] { point }, true, false);
            surface.ClosestPointTo(point, out double u, out double v);
            surface.EvaluateDerivatives(u, v, out _, out derivativeU, out derivativeV, out Vector3D normal);
            return normal;
        }

        /// <summary>True when the curve runs along the seam; seamIndex is 0 (the only seam).</summary>
        public virtual bool IsSeamCurve(ICurve curve, out int seamIndex)
        {
            seamIndex = -1;
            if (!HasSeam)
            {
                return false;
            }
            Surface surface = Build(LoopPoints(new[] { curve }), true, false);
            if (surface.SeamU != null && surface.IsOnSeamU(curve, Tolerance(curve)))
            {
                seamIndex = 0;
                return true;
            }
            return false;
        }

        /// <summary>True when the curve lies on the seam (split: 0).</summary>
        public bool OnSeam(ICurve curve, out int split) => IsSeamCurve(curve, out split);

        /// <summary>
        /// True when the curve runs along an isocurve of the surface at constant U (isoIndex 0) or
        /// constant V (isoIndex 1).
        /// </summary>
        public virtual bool IsIsoCurve(ICurve curve, out int isoIndex)
        {
            isoIndex = -1;
            Surface surface = Build(LoopPoints(new[] { curve }), true, false);
            double tolerance = Tolerance(curve);
            Point3D[] points = curve.GetPointsByChordalError(tolerance * 10);
            var parameters = new List<Point2D>();
            foreach (Point3D point in points)
            {
                if (!surface.PointInversion(point, tolerance, out Point2D uv))
                {
                    return false;
                }
                parameters.Add(uv);
            }
            double spreadU = parameters.Max(p => p.X) - parameters.Min(p => p.X);
            double spreadV = parameters.Max(p => p.Y) - parameters.Min(p => p.Y);
            if (spreadU <= 1e-6 * surface.DomainU.Length)
            {
                isoIndex = 0;
                return true;
            }
            if (spreadV <= 1e-6 * surface.DomainV.Length)
            {
                isoIndex = 1;
                return true;
            }
            return false;
        }

        /// <summary>
        /// True when the curve lies on a side of the surface's natural domain: side 0 to 3 (V low,
        /// U high, V high, U low).
        /// </summary>
        public virtual bool OnBoundary(ICurve curve, out int side)
        {
            side = -1;
            return false;
        }

        /// <summary>The identifier of the surface in the file it was read from or written to.</summary>
        public TranslationIdentifier TranslationID { get; set; }

        /// <summary>
        /// The sides of the surface's natural domain that collapse to a point (side 0 to 3: V
        /// low, U high, V high, U low), as <see cref="ComputeCollapsedEdges"/> found them.
        /// </summary>
        internal CollapsedEdgeSet collapsedEdges = new CollapsedEdgeSet();

        /// <summary>
        /// The points the sides of a surface collapse to; a pole is a collapsed point where the
        /// surface stays smooth (one normal all around it, as at the poles of a sphere), the
        /// others (the tip of a cone) have a normal for each direction they are left in.
        /// </summary>
        internal class CollapsedEdgeSet
        {
            public Point3D[] Points = new Point3D[4];
            public bool[] Poles = new bool[4];

            public bool HasCollapsedEdges() => Points.Any(p => p != null);
        }

        /// <summary>Finds the collapsed sides of the surface anew.</summary>
        internal void ComputeCollapsedEdges()
        {
            collapsedEdges = new CollapsedEdgeSet();
            FindCollapsedEdges(collapsedEdges);
        }

        /// <summary>Fills the collapsed sides of the surface (none for the base).</summary>
        internal virtual void FindCollapsedEdges(CollapsedEdgeSet edges)
        {
        }

        /// <summary>The kind of the surface and the values that define it, one a line.</summary>
        public virtual string Dump(linearUnitsType linearUnits = linearUnitsType.Unitless, massUnitsType massUnits = massUnitsType.Unitless, LayerKeyedCollection layers = null, MaterialKeyedCollection materials = null, BlockKeyedCollection blocks = null)
        {
            var sb = new StringBuilder();
            sb.AppendLine("Surface:          " + GetType().Name + " (" + Type + ")");
            DumpData(sb, linearUnits.ToString().ToLower());
            return sb.ToString();
        }

        /// <summary>Writes the values that define the surface, lengths followed by the units.</summary>
        protected virtual void DumpData(StringBuilder sb, string units)
        {
        }

        /// <summary>A length and its units, as the dumps write it.</summary>
        protected static string Length(double value, string units) => value.ToString("f3") + " " + units;

        /// <summary>
        /// What a mate between components needs of the surface (its plane, axis, center and
        /// radius, in the component's own coordinates); the component is the innermost of the
        /// parents. Null for a surface that takes no mate.
        /// </summary>
        internal virtual ConstraintData GetConstraintData(Stack<BlockReference> parents, bool sense) => null;

        /// <summary>The block reference the surface belongs to: the innermost of the parents.</summary>
        protected static BlockReference Component(Stack<BlockReference> parents) => parents != null && parents.Count > 0 ? parents.Peek() : null;

        /// <summary>True when the curve lies on a side of the surface's natural domain.</summary>
        public bool OnBoundary(ICurve curve) => OnBoundary(curve, out _);

        public abstract void TransformBy(Transformation transform);

        public abstract object Clone();

        /// <summary>A tolerance for the curve: a millionth of its length.</summary>
        protected static double Tolerance(ICurve curve) => Math.Max(curve.Length() * 1e-6, 1e-9);

        /// <summary>The points of the loops' tessellation.</summary>
        protected static List<Point3D> LoopPoints(IEnumerable<ICurve> loops)
        {
            var points = new List<Point3D>();
            if (loops == null)
            {
                return points;
            }
            foreach (ICurve loop in loops)
            {
                double length = loop.Length();
                points.AddRange(loop.GetPointsByChordalError(Math.Max(length * 1e-3, 1e-9)));
            }
            return points;
        }

        /// <summary>The range of values with a margin of 1% of its length (at least minimum on each side).</summary>
        protected static Interval Range(IEnumerable<double> values, double minimum)
        {
            double low = double.MaxValue, high = double.MinValue;
            foreach (double value in values)
            {
                low = Math.Min(low, value);
                high = Math.Max(high, value);
            }
            if (low > high)
            {
                return new Interval(-minimum, minimum);
            }
            double margin = Math.Max((high - low) * 0.01, minimum);
            return new Interval(low - margin, high + margin);
        }
    }
}
