namespace devDept.Geometry
{
    public partial class Point3D
    {
        /// <summary>True when the point lies in the box, its faces included.</summary>
        public bool IsInside(Point3D min, Point3D max)
        {
            return X >= min.X && X <= max.X && Y >= min.Y && Y <= max.Y && Z >= min.Z && Z <= max.Z;
        }

        /// <summary>True when the point lies on the curve within the tolerance, with the parameter of the curve point nearest to it and their distance.</summary>
        public bool IsOnCurve(Eyeshot.Entities.ICurve curve, double tolerance, out double t, out double distance)
        {
            curve.ClosestPointTo(this, out t);
            distance = DistanceTo(curve.PointAt(t));
            return distance <= tolerance;
        }

        /// <summary>The foot of the perpendicular from this point on the line through start and end.</summary>
        public Point3D ProjectTo(Point3D start, Point3D end) => ProjectTo(new Segment3D(start, end));
    }
}
