using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// An angular dimension: the angle at the plane's origin from <see cref="StartPoint"/> to
    /// <see cref="EndPoint"/>, counterclockwise, in degrees; its arc passes through the text point.
    /// </summary>
    [Serializable]
    public partial class AngularDim : Dimension
    {
        public AngularDim(Plane plane, Point3D startPoint, Point3D endPoint, Point3D textPoint, double textHeight)
            : base(plane, textPoint, textHeight)
        {
            Center = (Point3D)plane.Origin.Clone();
            StartPoint = startPoint;
            EndPoint = endPoint;
            TextPoint = textPoint;
            TextString = GetDimensionText();
        }

        protected AngularDim(AngularDim another) : base(another)
        {
            Center = (Point3D)another.Center.Clone(); StartPoint = (Point3D)another.StartPoint.Clone(); EndPoint = (Point3D)another.EndPoint.Clone(); TextPoint = (Point3D)another.TextPoint.Clone();
            TextGap = another.TextGap; ExtLineExt = another.ExtLineExt; ExtLineOffset = another.ExtLineOffset;
        }

        /// <summary>The vertex of the angle: the origin of the plane given (the text's plane is moved to the text point).</summary>
        public Point3D Center { get; set; }
        public Point3D StartPoint { get; set; }
        public Point3D EndPoint { get; set; }
        public Point3D TextPoint { get; set; }
        public double TextGap { get; set; }
        public double ExtLineExt { get; set; }
        public double ExtLineOffset { get; set; }

        public override double Measure
        {
            get
            {
                double a0 = AngleOf(StartPoint), a1 = AngleOf(EndPoint);
                double sweep = a1 - a0;
                while (sweep < 0) sweep += 2 * Math.PI;
                return sweep * 180 / Math.PI;
            }
        }

        /// <summary>The angle of a point about <see cref="Center"/>, from the plane's X axis towards its Y axis.</summary>
        internal double AngleOf(Point3D point)
        {
            var v = new Vector3D(Center, point);
            return Math.Atan2(Vector3D.Dot(v, Plane.AxisY), Vector3D.Dot(v, Plane.AxisX));
        }

        public override void TransformBy(Transformation transform)
        {
            Center.TransformBy(transform); StartPoint.TransformBy(transform); EndPoint.TransformBy(transform); TextPoint.TransformBy(transform);
            base.TransformBy(transform);
        }

        public override void Regen(RegenParams data)
        {
            TextString = GetDimensionText();
            base.Regen(data);
        }

        public override object Clone() => new AngularDim(this);
    }
}
