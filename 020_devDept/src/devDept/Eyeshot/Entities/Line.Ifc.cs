using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Line
    {
        /// <summary>The smallest box holding the line: the box of its two ends.</summary>
        public void GetTightBBox(out Point3D min, out Point3D max)
        {
            min = new Point3D(System.Math.Min(StartPoint.X, EndPoint.X), System.Math.Min(StartPoint.Y, EndPoint.Y), System.Math.Min(StartPoint.Z, EndPoint.Z));
            max = new Point3D(System.Math.Max(StartPoint.X, EndPoint.X), System.Math.Max(StartPoint.Y, EndPoint.Y), System.Math.Max(StartPoint.Z, EndPoint.Z));
        }

        /// <summary>Whether both ends lie on the plane, within the tolerance.</summary>
        public bool IsInPlane(Plane plane, double tolerance)
        {
            return System.Math.Abs(plane.DistanceTo(StartPoint)) <= tolerance && System.Math.Abs(plane.DistanceTo(EndPoint)) <= tolerance;
        }

        /// <summary>
        /// The line moved by the offset across itself, in the plane normal to the reference
        /// direction (towards the line's direction crossed with the reference direction); with
        /// bothSides the line moved the other way as well. None for a line of no length or a
        /// reference direction along it.
        /// </summary>
        public ICurve[] Offset(double offsetVal, Vector3D refDirectionNotParallelToCurvePlaneNormal, bool bothSides = false)
        {
            if (IsPoint)
                return new ICurve[0];
            Vector3D side = Vector3D.Cross(Direction, refDirectionNotParallelToCurvePlaneNormal);
            if (!side.Normalize())
                return new ICurve[0];
            Vector3D shift = side * offsetVal;
            var moved = new Line(StartPoint + shift, EndPoint + shift);
            if (!bothSides)
                return new ICurve[] { moved };
            return new ICurve[] { moved, new Line(StartPoint - shift, EndPoint - shift) };
        }
    }
}
