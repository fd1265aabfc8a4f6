using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A radial dimension: the radius of a circle or an arc, its text at a point given in the
    /// circle's plane coordinates, with a leader from the center towards the text.
    /// </summary>
    [Serializable]
    public partial class RadialDim : Dimension
    {
        public RadialDim(Circle circle, Point2D textPoint, double textHeight)
            : base(circle.Plane, circle.Plane.PointAt(textPoint), textHeight)
        {
            Center = (Point3D)circle.Center.Clone();
            Radius = circle.Radius;
            TextPoint = circle.Plane.PointAt(textPoint);
            TextString = GetDimensionText();
        }

        protected RadialDim(RadialDim another) : base(another)
        {
            Center = (Point3D)another.Center.Clone(); Radius = another.Radius; TextPoint = (Point3D)another.TextPoint.Clone();
            TrimLeader = another.TrimLeader; CenterMarkSize = another.CenterMarkSize; ArrowsLocation = another.ArrowsLocation;
        }

        public Point3D Center { get; private set; }

        public double Radius { get; private set; }

        public Point3D TextPoint { get; set; }

        /// <summary>Whether the leader stops at the circle instead of starting at its center.</summary>
        public bool TrimLeader { get; set; }

        /// <summary>The size of the cross at the center (0: none).</summary>
        public double CenterMarkSize { get; set; } = 1;

        /// <summary>Whether the arrow is drawn inside or outside the circle.</summary>
        public elementPositionType ArrowsLocation { get; set; } = elementPositionType.Auto;

        public override double Measure => Radius;

        /// <summary>The point of the circle the leader points at: where the line from the center to the text crosses it.</summary>
        public Point3D LeaderPoint
        {
            get
            {
                var direction = new Vector3D(Center, TextPoint);
                if (direction.Length == 0)
                    return (Point3D)Center.Clone();
                direction.Normalize();
                return Center + direction * Radius;
            }
        }

        public override void TransformBy(Transformation transform)
        {
            // the radius scales with the transformation: measured again from a transformed point of the circle
            Point3D onCircle = LeaderPoint;
            Center.TransformBy(transform); TextPoint.TransformBy(transform); onCircle.TransformBy(transform);
            Radius = Center.DistanceTo(onCircle);
            base.TransformBy(transform);
        }

        public override void Regen(RegenParams data)
        {
            TextString = GetDimensionText();
            base.Regen(data);
        }

        public override object Clone() => new RadialDim(this);
    }
}
