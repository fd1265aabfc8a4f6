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
            StartPoint = startPoint;
            EndPoint = endPoint;
            TextPoint = textPoint;
            TextString = GetDimensionText();
        }

        protected AngularDim(AngularDim another) : base(another)
        {
            StartPoint = (Point3D)another.StartPoint.Clone(); EndPoint = (Point3D)another.EndPoint.Clone(); TextPoint = (Point3D)another.TextPoint.Clone();
            TextGap = another.TextGap; ExtLineExt = another.ExtLineExt; ExtLineOffset = another.ExtLineOffset;
        }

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
                Point3D o = Plane.Origin;
                double a0 = Math.Atan2(StartPoint.Y - o.Y, StartPoint.X - o.X);
                double a1 = Math.Atan2(EndPoint.Y - o.Y, EndPoint.X - o.X);
                double sweep = a1 - a0;
                while (sweep < 0) sweep += 2 * Math.PI;
                return sweep * 180 / Math.PI;
            }
        }

        public override void TransformBy(Transformation transform)
        {
            StartPoint.TransformBy(transform); EndPoint.TransformBy(transform); TextPoint.TransformBy(transform);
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
