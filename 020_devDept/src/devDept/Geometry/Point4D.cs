using System;

namespace devDept.Geometry
{
    /// <summary>
    /// A point with a fourth coordinate W (a weight, or any value the caller keeps beside X, Y, Z).
    /// </summary>
    [Serializable]
    public partial class Point4D : Point3D
    {
        public double W { get; set; }

        public Point4D() { }
        public Point4D(double x, double y, double z, double w) : base(x, y, z) { W = w; }

        public override object Clone() => new Point4D(X, Y, Z, W);

        public override string ToString() => FormattableString.Invariant($"{X}, {Y}, {Z}, {W}");
    }
}
