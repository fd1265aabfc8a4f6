using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A curve (the generatrix) revolved about an axis: U is the angle of revolution in radians,
    /// from the seam plane, V the generatrix's parameter.
    /// </summary>
    public partial class RevolvedSurface : Surface
    {
        /// <summary>Revolves generatrix about the axis through center from angle start to end.</summary>
        public RevolvedSurface(ICurve generatrix, Point3D center, Vector3D axis, Interval angle)
        {
            Axis = (Vector3D)axis.Clone();
            Axis.Normalize();
            Center = (Point3D)center.Clone();
            Generatrix = generatrix;
            Angle = new Interval(angle.Low, angle.High);
            Build();
        }

        protected RevolvedSurface(RevolvedSurface another)
            : base(another)
        {
            Axis = (Vector3D)another.Axis.Clone();
            Center = (Point3D)another.Center.Clone();
            Generatrix = (ICurve)another.Generatrix.Clone();
            Angle = new Interval(another.Angle.Low, another.Angle.High);
            SeamPlane = (Plane)another.SeamPlane.Clone();
        }

        /// <summary>Protected so the derived kinds can build their generatrix first.</summary>
        protected RevolvedSurface()
        {
        }

        /// <summary>Builds the control net from the generatrix, axis and angle.</summary>
        protected void Build()
        {
            CurveNurbs(Generatrix, out int degree, out double[] knots, out Point4D[] points);
            Vector3D seam = SeamDirection(points);
            SeamPlane = new Plane(Center, seam, Axis);
            Point4D[,] net = RevolveNet(points, Center, Axis, seam, Angle.Low, Angle.High, out double[] knotsU);
            _degree = 2;
            _knots = knotsU;
            degreeV = degree;
            knotsV = knots;
            controlPoints = net;
            UpdateStructure();
            Trimming = CreateTrimming(TrimmingMode.Natural);
        }

        /// <summary>The direction from the axis to the generatrix (the first point off the axis).</summary>
        private Vector3D SeamDirection(Point4D[] points)
        {
            foreach (Point4D p in points)
            {
                var point = new Point3D(p.X / p.W, p.Y / p.W, p.Z / p.W);
                double height = Vector3D.Dot(new Vector3D(Center, point), Axis);
                var radial = new Vector3D(Center + Axis * height, point);
                if (radial.Length > 1e-12 * Math.Max(1, point.AsVector.Length))
                {
                    radial.Normalize();
                    return radial;
                }
            }
            return Perpendicular(Axis);
        }

        public ICurve Generatrix { get; set; }

        /// <summary>The unit axis of revolution.</summary>
        public Vector3D Axis { get; set; }

        /// <summary>A point of the axis of revolution.</summary>
        public Point3D Center { get; set; }

        /// <summary>The angles of revolution (the U domain).</summary>
        public Interval Angle { get; set; }

        /// <summary>The plane through the axis holding the seam: X towards the generatrix, Y along the axis.</summary>
        public Plane SeamPlane { get; set; }

        /// <summary>The plane at the center, normal to the axis, X towards the seam.</summary>
        public Plane Plane => new Plane(Center, SeamPlane.AxisX, Vector3D.Cross(Axis, SeamPlane.AxisX));

        /// <summary>
        /// True when the generatrix is a line parallel to the axis; radius is then its distance.
        /// </summary>
        public bool IsCylindrical(out double radius)
        {
            radius = 0;
            if (!(Generatrix is Line line))
            {
                return false;
            }
            Vector3D direction = line.Direction;
            if (!Vector3D.AreParallel(direction, Axis, 1e-9))
            {
                return false;
            }
            Vector3D offset = new Vector3D(Center, line.StartPoint);
            radius = Vector3D.Cross(offset, Axis).Length;
            return true;
        }

        public override void TransformBy(Transformation transform)
        {
            base.TransformBy(transform);
            Center.TransformBy(transform);
            Axis.TransformBy(transform);
            Axis.Normalize();
            Generatrix.TransformBy(transform);
            SeamPlane.TransformBy(transform);
        }

        public override object Clone() => new RevolvedSurface(this);
    }
}
