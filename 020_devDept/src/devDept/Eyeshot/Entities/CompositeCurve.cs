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

        public bool ClosestPointTo(Point3D point, out double t) => CurveGeometry.ClosestPoint(this, point, out t);

        public void Reverse()
        {
            CurveList.Reverse();
            foreach (var c in CurveList) c.Reverse();
            Regen(0);
        }

        public LinearPath ConvertToLinearPath(double chordalError) => CurveGeometry.ToLinearPath(this, chordalError);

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

        public override object Clone() => new CompositeCurve(this);
    }
}
