using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>A part of an ellipse, over a range of its parameter (the eccentric angle).</summary>
    [Serializable]
    public partial class EllipticalArc : Ellipse
    {
        /// <summary>The arc from parameter startAngle to endAngle (radians; end above start).</summary>
        public EllipticalArc(Plane plane, Point3D center, double radiusX, double radiusY, double startAngle, double endAngle)
            : base(plane, center, radiusX, radiusY, startAngle, endAngle)
        {
        }

        /// <summary>
        /// The arc from the point start to the point end (both on the ellipse), counter-clockwise
        /// about the plane's normal, or clockwise when flip is true.
        /// </summary>
        public EllipticalArc(Plane plane, Point3D center, double radiusX, double radiusY, Point3D start, Point3D end, bool flip)
            : base(Flipped(plane, flip), center, radiusX, radiusY)
        {
            double a = ParameterOf(start), b = ParameterOf(end);
            while (b <= a + 1e-12)
                b += 2 * Math.PI;
            Domain = new Interval(a, b);
        }

        /// <summary>The arc from parameter startAngle to endAngle, measured on the plane flipped when flip is true.</summary>
        public EllipticalArc(Plane plane, Point3D center, double radiusX, double radiusY, double startAngle, double endAngle, bool flip)
            : this(Flipped(plane, flip), center, radiusX, radiusY, startAngle, endAngle)
        {
        }

        protected EllipticalArc(EllipticalArc another) : base(another)
        {
        }

        private static Plane Flipped(Plane plane, bool flip) => flip ? plane.Flipped() : (Plane)plane.Clone();

        /// <summary>The eccentric angle of a point of the ellipse.</summary>
        private double ParameterOf(Point3D point)
        {
            Point2D uv = Plane.Project(point);
            return Math.Atan2(uv.Y / RadiusY, uv.X / RadiusX);
        }

        /// <summary>The parameter range of the arc.</summary>
        public Interval Angle => Domain;

        /// <summary>Extends the arc to parameter t when t lies outside it (at most to a whole turn).</summary>
        public void ExtendAt(double t)
        {
            Interval domain = Domain;
            double low = Math.Min(domain.Low, t), high = Math.Max(domain.High, t);
            if (high - low > 2 * Math.PI)
                return;
            if (low != domain.Low || high != domain.High)
                Domain = new Interval(low, high);
        }

        public override object Clone() => new EllipticalArc(this);
    }
}
