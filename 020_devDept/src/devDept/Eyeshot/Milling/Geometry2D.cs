using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Milling
{
    /// <summary>The plane curves a 2D machining follows or bounds: a pocket's border and islands, a profile.</summary>
    public partial class Geometry2D
    {
        private readonly ICurve[] curves;

        public Geometry2D(params ICurve[] curves)
        {
            this.curves = curves;
        }

        /// <summary>When true a profile is cut on the other side of the curves.</summary>
        public bool Flip { get; set; }

        /// <summary>The largest distance between a curve and the polyline that stands for it.</summary>
        public double Tolerance { get; set; } = 1e-3;

        /// <summary>The curves as polylines in the XY plane of the work coordinate system; a closed curve's polyline ends on its first point.</summary>
        public Point2D[][] GetPolylines(Transformation transformation)
        {
            return curves.Select(curve =>
            {
                Point2D[] points = curve.ConvertToLinearPath(Tolerance).Vertices.Select(p => transformation * p).Select(p => new Point2D(p.X, p.Y)).ToArray();
                if (curve.IsClosed && points.Length > 1)
                    points[points.Length - 1] = points[0];
                return points;
            }).ToArray();
        }

        /// <summary>The curves as entities of the model.</summary>
        internal Entity[] GetEntities() => curves.OfType<Entity>().ToArray();
    }
}
