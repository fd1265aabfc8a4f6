using System;

namespace devDept.Geometry
{
    /// <summary>An inertia tensor: the moments about the three axes and the three products of inertia.</summary>
    [Serializable]
    public partial class MomentOfInertia
    {
        public MomentOfInertia(double xx, double yy, double zz, double xy, double yz, double zx)
        {
            Ixx = xx;
            Iyy = yy;
            Izz = zz;
            Ixy = xy;
            Iyz = yz;
            Izx = zx;
        }

        public double Ixx { get; }
        public double Iyy { get; }
        public double Izz { get; }
        public double Ixy { get; }
        public double Iyz { get; }
        public double Izx { get; }
    }
}
