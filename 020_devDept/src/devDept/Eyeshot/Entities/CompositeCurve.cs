using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A curve made of other curves, one after the other. Its parameter runs from 0 through each
    /// sub-curve's domain length in turn.
    /// </summary>
    [Serializable]
    public partial class CompositeCurve : Entity, ICurve
    {
        /// <summary>The sub-curves, in order.</summary>
        public List<ICurve> CurveList { get; set; } = new List<ICurve>();

        public CompositeCurve() : base(entityNatureType.Wire) { }

        public CompositeCurve(params ICurve[] curves) : this((IEnumerable<ICurve>)curves) { }

        public CompositeCurve(IEnumerable<ICurve> curves) : base(entityNatureType.Wire)
        {
            CurveList = curves.ToList();
            // Curves given out of order or against the run (008's sample outlines pass them so) are
            // put end to end and turned to run one way; curves that meet none stay after, as given.
            if (CurveList.Where((c, i) => i > 0 && c.StartPoint.DistanceTo(CurveList[i - 1].EndPoint) > 1e-6).Any()) Utility.SortAndOrient(CurveList, 1e-6);
            Regen(0);
        }

        /// <summary>A composite of the curves; with <paramref name="sortAndOrient"/> they are first put end to end and turned to run one way.</summary>
        public CompositeCurve(IEnumerable<ICurve> curves, bool sortAndOrient) : base(entityNatureType.Wire)
        {
            CurveList = curves.ToList();
            if (sortAndOrient) Utility.SortAndOrient(CurveList);
            Regen(0);
        }

        protected CompositeCurve(CompositeCurve another) : base(another)
        {
            CurveList = another.CurveList.Select(c => (ICurve)((Entity)c).Clone()).ToList();
            _vertices = another._vertices.Select(p => (Point3D)p.Clone()).ToArray();
        }

        public Point3D StartPoint => CurveList.Count > 0 ? CurveList[0].StartPoint : null;
        public Point3D EndPoint => CurveList.Count > 0 ? CurveList[CurveList.Count - 1].EndPoint : null;
        public Interval Domain => new Interval(0, CurveList.Sum(c => c.Domain.Length));
        public bool IsClosed => CurveList.Count > 0 && Point3D.AreEqual(StartPoint, EndPoint, 1e-9);

        public double Length() => CurveList.Sum(c => c.Length());

        /// <summary>The sub-curve that holds parameter t, and t in that sub-curve's domain.</summary>
        private ICurve Locate(double t, out double local)
        {
            double offset = 0;
            for (int i = 0; i < CurveList.Count; i++)
            {
                var d = CurveList[i].Domain;
                if (t <= offset + d.Length || i == CurveList.Count - 1)
                {
                    local = d.Low + (t - offset);
                    return CurveList[i];
                }
                offset += d.Length;
            }
            local = 0;
            return null;
        }

        public Point3D PointAt(double t) => Locate(t, out double local).PointAt(local);

        public void ClosestPointTo(Point3D point, out double t) => CurveGeometry.ClosestPoint(this, point, out t);
        /// <summary>The closest point's parameter, or past an end on the end's tangent line when the point lies beyond it.</summary>
        public bool Project(Point3D point, out double t) => CurveGeometry.ProjectOnChain(this, point, out t);

        public Vector3D TangentAt(double t) => Locate(t, out double local)?.TangentAt(local);
        public Vector3D StartTangent => CurveList.Count > 0 ? CurveList[0].StartTangent : null;
        public Vector3D EndTangent => CurveList.Count > 0 ? CurveList[CurveList.Count - 1].EndTangent : null;
        public bool IsPoint => CurveGeometry.IsPoint(this);
        public int EdgeIndex { get; set; } = -1;
        public bool FromBooleanIntersection { get; set; }

        /// <summary>The simple curves of the sub-curves, in order.</summary>
        public ICurve[] GetIndividualCurves() => CurveList.SelectMany(c => c.GetIndividualCurves()).ToArray();

        /// <summary>The curve as one NURBS curve: degree 1 when it is all straight, else 2, with a double knot at each joint.</summary>
        public Curve GetNurbsForm() => CurveGeometry.NurbsForm(this);

        /// <summary>The sub-curves' parts between two parameters (a closed curve's range may wrap through its start).</summary>
        public bool SubCurve(double start, double end, out ICurve subCurve)
        {
            subCurve = null;
            if (!CurveGeometry.NormalizeRange(this, ref start, ref end)) return false;
            double total = Domain.Length;
            var parts = new List<ICurve>();
            if (end > total + CurveGeometry.ParamTolerance(this))
            {
                AddParts(start, total, parts);
                AddParts(0, end - total, parts);
            }
            else AddParts(start, end, parts);
            if (parts.Count == 0) return false;
            if (parts.Count == 1) subCurve = parts[0];
            else
            {
                var sub = new CompositeCurve(parts);
                sub.CopyAttributes(this);
                subCurve = sub;
            }
            return true;
        }

        /// <summary>Adds the parts of the sub-curves that lie between the two parameters.</summary>
        private void AddParts(double start, double end, List<ICurve> parts)
        {
            double offset = 0, tol = CurveGeometry.ParamTolerance(this);
            foreach (var c in CurveList)
            {
                var d = c.Domain;
                double s = Math.Max(start, offset), e = Math.Min(end, offset + d.Length);
                if (e - s > tol && c.SubCurve(d.Low + s - offset, d.Low + e - offset, out ICurve part)) parts.Add(part);
                offset += d.Length;
            }
        }

        public bool SubCurve(Point3D startPoint, Point3D endPoint, out ICurve subCurve) => CurveGeometry.SubCurve(this, startPoint, endPoint, out subCurve);
        public bool SplitAt(double t, out ICurve first, out ICurve second) => CurveGeometry.SplitAt(this, t, out first, out second);
        public bool IsPlanar(double tolerance, out Plane plane) => CurveGeometry.IsPlanar(this, tolerance, out plane);
        public bool IsLinear(double tolerance, out Segment3D segment) => CurveGeometry.IsLinear(this, tolerance, out segment);
        public void GetApproximatedBoundingBox(out Point3D min, out Point3D max) => CurveGeometry.ApproximatedBoundingBox(this, out min, out max);

        public void Reverse()
        {
            CurveList.Reverse();
            foreach (var c in CurveList) c.Reverse();
            Regen(0);
        }

        public LinearPath ConvertToLinearPath(double chordalError, double maxAngleInDegree = 0) => CurveGeometry.ToLinearPath(this, chordalError, maxAngleInDegree);

        /// <summary>The pieces' points within the chordal error; a piece starting within 1e-6 of the last point (the joint, as the constructor joins pieces) does not repeat it.</summary>
        public Point3D[] GetPointsByChordalError(double chordalError)
        {
            var pts = new List<Point3D>();
            foreach (var c in CurveList)
            {
                var sub = c.GetPointsByChordalError(chordalError);
                int skip = pts.Count > 0 && sub.Length > 0 && Point3D.AreEqual(pts[pts.Count - 1], sub[0], 1e-6) ? 1 : 0;
                pts.AddRange(sub.Skip(skip));
            }
            return pts.ToArray();
        }

        /// <summary>Tessellates every sub-curve within the chordal error into <see cref="Entity.Vertices"/>.</summary>
        public override void Regen(RegenParams data)
        {
            _vertices = GetPointsByChordalError(data.ChordalErr);
            base.Regen(data);
        }

        /// <summary>Transforms the sub-curves; a point that two lines share is moved once.</summary>
        public override void TransformBy(Transformation transform)
        {
            var done = NewPointSet();
            foreach (var c in CurveList)
            {
                if (c is Line || c is LinearPath) TransformPoints(((Entity)c).Vertices, transform, done);
                else c.TransformBy(transform);
            }
            Regen(0);
        }

        public override object Clone() => new CompositeCurve(this);
    }
}
