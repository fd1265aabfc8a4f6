using System;

namespace devDept.Geometry
{
    /// <summary>The size of a box along X, Y and Z (a vector from its smallest to its largest corner).</summary>
    [Serializable]
    public partial class Size3D : Vector3D
    {
        public Size3D(double x, double y, double z) : base(x, y, z) { }
        /// <summary>The size of the box with these corners.</summary>
        public Size3D(Point3D min, Point3D max) : base(min, max) { }

        /// <summary>The largest of the three sizes.</summary>
        public double Max => Math.Max(X, Math.Max(Y, Z));
        /// <summary>The length of the box's diagonal.</summary>
        public double Diagonal => Length;

        public override object Clone() => new Size3D(X, Y, Z);
    }
}
