using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A curve of a surface's trimming loop, in the surface's parameter space (X = u, Y = v),
    /// tied to the 3D edge it runs along and to the face and loop it belongs to.
    /// </summary>
    public partial class TrimCurve : Curve
    {
        public TrimCurve()
        {
        }

        /// <summary>A trim curve with the NURBS data of the parameter-space curve, along edge.</summary>
        public TrimCurve(Curve uvCurve, ICurve edge)
            : base(uvCurve._degree, (double[])uvCurve._knots.Clone(), ClonePoints(uvCurve.ControlPoints2), false)
        {
            Edge = edge;
        }

        protected TrimCurve(TrimCurve another)
            : base(another._degree, (double[])another._knots.Clone(), ClonePoints(another.ControlPoints2), false)
        {
            Edge = another.Edge;
            BoundaryEdge = another.BoundaryEdge;
            EnlargedBoundaryEdge = another.EnlargedBoundaryEdge;
            CopyBrepData(another);
            Index = another.Index;
            IsMatched = another.IsMatched;
            IsSingular = another.IsSingular;
            isPseudoEdge = another.isPseudoEdge;
            aavg = another.aavg;
            EdgeIndex = another.EdgeIndex;
            FromBooleanIntersection = another.FromBooleanIntersection;
            CopyAttributes(another);
        }

        private static Point4D[] ClonePoints(Point4D[] points)
        {
            var copy = new Point4D[points.Length];
            for (int i = 0; i < points.Length; i++)
            {
                copy[i] = (Point4D)points[i].Clone();
            }
            return copy;
        }

        /// <summary>The 3D edge the trim curve runs along.</summary>
        public ICurve Edge { get; set; }

        /// <summary>The surface the curve is a trim of.</summary>
        public Surface BoundaryEdge { get; set; }

        /// <summary>The same trim on the enlarged copy of the surface.</summary>
        public Surface EnlargedBoundaryEdge { get; set; }

        /// <summary>Copies the trim's place in a solid (its face address and face relation).</summary>
        partial void CopyBrepData(TrimCurve another);

        /// <summary>The indices of the faces on the two sides of an intersection trim (the boolean writes them as <see cref="Curve.intersectionFaceIndices"/>).</summary>
        internal int[] FaceIndices
        {
            get => intersectionFaceIndices;
            set => intersectionFaceIndices = value;
        }

        /// <summary>The position of the curve in the loops of its surface, -1 when unknown.</summary>
        public int Index = -1;

        /// <summary>Set when a trim of the other solid was matched with this one.</summary>
        internal bool IsMatched;

        /// <summary>Set when the curve runs along a pole of the surface (its edge is a point).</summary>
        public bool IsSingular;

        /// <summary>Set for a curve that closes a loop where the face has no real edge.</summary>
        internal bool isPseudoEdge;

        /// <summary>Set once the curve was used by the intersection loops.</summary>
        internal bool aavg;

        /// <summary>The NURBS form of a curve, as a new curve over its own domain.</summary>
        internal static Curve GetTrimmedCurve(ICurve curve)
        {
            Surface.CurveNurbs(curve, out int degree, out double[] knots, out Point4D[] points);
            return new Curve(degree, knots, points, false);
        }

        public override object Clone() => new TrimCurve(this);

        /// <summary>
        /// Turns the trim around, its 3D edge with it (a reversed copy: edges are shared between trims), so
        /// the edge keeps running the way the trim does, and the points of both (the edge's, which the trimmer
        /// gave the trim and the tessellation reads) with them: a curve's own reverse leaves its points as they
        /// ran, a circle's makes others.
        /// </summary>
        public override void Reverse()
        {
            base.Reverse();
            if (Vertices != null)
                Vertices = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Reverse(Vertices));
            if (Edge != null)
                Edge = ReversedCopy(Edge);
        }

        /// <summary>A reversed copy of an edge, its points (which the trimmer gives the trims) running with it.</summary>
        internal static ICurve ReversedCopy(ICurve edge)
        {
            ICurve reversed = (ICurve)((Entity)edge).Clone();
            reversed.Reverse();
            if (((Entity)edge).Vertices != null)
                ((Entity)reversed).Vertices = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Reverse(((Entity)edge).Vertices));
            return reversed;
        }
    }
}
