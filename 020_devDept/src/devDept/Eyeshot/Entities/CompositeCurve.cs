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
    public class CompositeCurve : Entity, ICurve
    {
        /// <summary>The sub-curves, in order.</summary>
        public List<ICurve> CurveList { get; set; } = new List<ICurve>();

        public CompositeCurve() : base(entityNatureType.Wire) { }

        public CompositeCurve(params ICurve[] curves) : this((IEnumerable<ICurve>)curves) { }

        public CompositeCurve(IEnumerable<ICurve> curves) : base(entityNatureType.Wire)
        {
            CurveList = curves.ToList();
            Regen(0);
        }

        protected CompositeCurve(CompositeCurve another) : base(another)
        {
            CurveList = another.CurveList.Select(c => (ICurve)((Entity)c).Clone()).ToList();
            _vertices = another._vertices.Select(p => (Point3D)p.Clone()).ToArray();
        }

        public Point3D StartPoint => CurveList.Count > 0 ? CurveList[0].StartPoint : null;
        public Point3D EndPoint => CurveList.Count > 0 ? CurveList[CurveList.Count - 1].EndPoint : null;
        public Vector3D StartTangent => CurveList[0].StartTangent;
        public Vector3D EndTangent => CurveList[CurveList.Count - 1].EndTangent;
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
        public Vector3D TangentAt(double t) => Locate(t, out double local).TangentAt(local);

        public bool ClosestPointTo(Point3D point, out double t) => CurveGeometry.ClosestPoint(this, point, out t);

        public void Reverse()
        {
            CurveList.Reverse();
            foreach (var c in CurveList) c.Reverse();
            Regen(0);
        }

        public bool SubCurve(double t0, double t1, out ICurve subCurve)
        {
            subCurve = null;
            if (Math.Abs(t1 - t0) < 1e-12) return false;
            double lo = Math.Min(t0, t1), hi = Math.Max(t0, t1), offset = 0;
            var parts = new List<ICurve>();
            foreach (var c in CurveList)
            {
                var d = c.Domain;
                double a = Math.Max(lo, offset), b = Math.Min(hi, offset + d.Length);
                if (b - a > 1e-12 && c.SubCurve(d.Low + a - offset, d.Low + b - offset, out ICurve part)) parts.Add(part);
                offset += d.Length;
            }
            if (parts.Count == 0) return false;
            var sub = new CompositeCurve(parts);
            if (t1 < t0) sub.Reverse();
            subCurve = sub;
            return true;
        }

        public LinearPath ConvertToLinearPath(double chordalError) => CurveGeometry.ToLinearPath(this, chordalError);
        public ICurve[] GetIndividualCurves() => CurveList.SelectMany(c => c.GetIndividualCurves()).ToArray();

        /// <summary>The sub-curves as separate entities.</summary>
        public ICurve[] Explode() => CurveList.Select(c => (ICurve)((Entity)c).Clone()).ToArray();

        public Point3D[] GetPointsByLength(double length) => CurveGeometry.PointsByLength(GetPointsByChordalError(0), length);

        public Point3D[] GetPointsByChordalError(double chordalError)
        {
            var pts = new List<Point3D>();
            foreach (var c in CurveList)
            {
                var sub = c.GetPointsByChordalError(chordalError);
                int skip = pts.Count > 0 && sub.Length > 0 && Point3D.AreEqual(pts[pts.Count - 1], sub[0], 1e-9) ? 1 : 0;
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

        public Point3D[] IntersectWith(ICurve other) => CurveGeometry.Intersect(this, other, 0, false);
        public Point3D[] IntersectWith(ICurve other, double tolerance) => CurveGeometry.Intersect(this, other, tolerance, false);
        public Point3D[] IntersectWith(ICurve other, double tolerance, bool ignoreZ) => CurveGeometry.Intersect(this, other, tolerance, ignoreZ);

        public override object Clone() => new CompositeCurve(this);
    }
}
