using System;

namespace devDept.Geometry
{
    public partial class Segment3D
    {
        /// <summary>The parameter, in [0, 1], of the segment's point closest to the given one.</summary>
        public double ClosestPointTo(Point3D point) => Math.Max(0, Math.Min(1, Project(point)));
    }
}
