using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A linear dimension: the distance between two points measured along the plane's X axis, its
    /// dimension line through <see cref="DimLinePosition"/>.
    /// </summary>
    [Serializable]
    public partial class LinearDim : Dimension
    {
        public LinearDim(Plane plane, Point3D extLine1, Point3D extLine2, Point3D dimLinePosition, double textHeight)
            : base(plane, dimLinePosition, textHeight)
        {
            ExtLine1 = extLine1; ExtLine2 = extLine2; DimLinePosition = dimLinePosition;
            TextString = GetDimensionText();
        }

        public LinearDim(Plane plane, Point2D extLine1, Point2D extLine2, Point2D dimLinePosition, double textHeight)
            : this(plane, plane.PointAt(extLine1), plane.PointAt(extLine2), plane.PointAt(dimLinePosition), textHeight) { }

        protected LinearDim(LinearDim another) : base(another)
        {
            ExtLine1 = (Point3D)another.ExtLine1.Clone(); ExtLine2 = (Point3D)another.ExtLine2.Clone(); DimLinePosition = (Point3D)another.DimLinePosition.Clone();
            ExtLineOffset = another.ExtLineOffset; ShowExtLine1 = another.ShowExtLine1; ShowExtLine2 = another.ShowExtLine2;
        }

        public Point3D ExtLine1 { get; set; }
        public Point3D ExtLine2 { get; set; }
        /// <summary>A point the dimension line passes through.</summary>
        public Point3D DimLinePosition { get; set; }
        /// <summary>The gap between the measured points and the start of the extension lines.</summary>
        public double ExtLineOffset { get; set; }
        public bool ShowExtLine1 { get; set; } = true;
        public bool ShowExtLine2 { get; set; } = true;

        /// <summary>The measured distance: the two points' separation along the plane's X axis.</summary>
        public double Distance => Math.Abs(Vector3D.Dot(new Vector3D(ExtLine1, ExtLine2), Plane.AxisX));

        public override double Measure => Distance;

        public override void TransformBy(Transformation transform)
        {
            ExtLine1.TransformBy(transform); ExtLine2.TransformBy(transform); DimLinePosition.TransformBy(transform);
            base.TransformBy(transform);
        }

        public override void Regen(RegenParams data)
        {
            TextString = GetDimensionText();
            base.Regen(data);
        }

        /// <summary>The box covers the measured points, the dimension line and the text.</summary>
        protected override System.Collections.Generic.IEnumerable<Point3D> GetBoundingPoints()
        {
            foreach (var p in base.GetBoundingPoints()) yield return p;
            yield return ExtLine1; yield return ExtLine2; yield return DimLinePosition;
        }

        public override object Clone() => new LinearDim(this);
    }
}
