using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// The point as a curve of no extent over [0, 1], every parameter at its position: the apex a solid is lofted
    /// to from a section (a cone's tip) is given among the sections as one.
    /// </summary>
    public partial class Point : ICurve
    {
        public Point3D StartPoint => Position;
        public Point3D EndPoint => Position;
        public Interval Domain => new Interval(0, 1);
        public bool IsClosed => false;
        public bool IsPoint => true;
        /// <summary>None: a point has no direction.</summary>
        public Vector3D StartTangent => null;
        public Vector3D EndTangent => null;
        public int EdgeIndex { get; set; } = -1;
        public bool FromBooleanIntersection { get; set; }

        public Point3D PointAt(double t) => (Point3D)Position.Clone();
        public Vector3D TangentAt(double t) => null;
        public double Length() => 0;
        public void ClosestPointTo(Point3D point, out double t) => t = 0;

        /// <summary>False: there is no foot on a curve of no length (as for a line of no length).</summary>
        public bool Project(Point3D point, out double t)
        {
            t = 0;
            return false;
        }

        public void Reverse()
        {
        }

        public LinearPath ConvertToLinearPath(double chordalError, double maxAngleInDegree = 0) => new LinearPath((Point3D)Position.Clone(), (Point3D)Position.Clone());
        public ICurve[] GetIndividualCurves() => new ICurve[] { this };

        /// <summary>The point as a NURBS curve of degree 1 whose two control points are the position.</summary>
        public Curve GetNurbsForm() => new Curve(1, new double[] { 0, 0, 1, 1 }, new[] { (Point3D)Position.Clone(), (Point3D)Position.Clone() }, false);

        /// <summary>False: a point has no part.</summary>
        public bool SubCurve(double start, double end, out ICurve subCurve)
        {
            subCurve = null;
            return false;
        }

        /// <summary>False: a point has no part.</summary>
        public bool SubCurve(Point3D startPoint, Point3D endPoint, out ICurve subCurve)
        {
            subCurve = null;
            return false;
        }

        /// <summary>False: a point cannot be split.</summary>
        public bool SplitAt(double t, out ICurve first, out ICurve second)
        {
            first = second = null;
            return false;
        }

        /// <summary>True: any plane through the point holds it (the one parallel to XY is given).</summary>
        public bool IsPlanar(double tolerance, out Plane plane)
        {
            plane = new Plane((Point3D)Position.Clone(), Vector3D.AxisZ);
            return true;
        }

        /// <summary>False: a point is no segment.</summary>
        public bool IsLinear(double tolerance, out Segment3D segment)
        {
            segment = null;
            return false;
        }

        public void GetApproximatedBoundingBox(out Point3D min, out Point3D max)
        {
            min = (Point3D)Position.Clone();
            max = (Point3D)Position.Clone();
        }
    }
}
