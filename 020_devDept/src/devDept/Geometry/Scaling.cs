using System;

namespace devDept.Geometry
{
    /// <summary>A scaling about a center (the origin when none is given).</summary>
    [Serializable]
    public partial class Scaling : Transformation
    {
        public Scaling(double factor) : this(Point3D.Origin, factor, factor, factor) { }
        public Scaling(Point3D center, double factor) : this(center, factor, factor, factor) { }
        public Scaling(double sx, double sy, double sz) : this(Point3D.Origin, sx, sy, sz) { }
        public Scaling(Point3D center, double sx, double sy, double sz) { Scaling(center, sx, sy, sz); }
    }
}
