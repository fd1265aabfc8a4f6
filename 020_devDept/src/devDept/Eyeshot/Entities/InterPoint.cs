using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A point where two curves meet, with its parameter on the first curve (s) and on the second
    /// (u); where the curves touch, it is marked tangent and carries their common direction.
    /// </summary>
    public class InterPoint : Point3D
    {
        /// <summary>The parameter on the first curve.</summary>
        public double s;

        /// <summary>The parameter on the second curve.</summary>
        public double u;

        /// <summary>True when the curves touch here with parallel tangents.</summary>
        public bool IsTangent;

        /// <summary>The common direction of the curves where they touch.</summary>
        public Vector3D Tangent;

        /// <summary>
        /// The point, its parameters on the first curve (s, and t for a surface) and on the second
        /// (u, and v for a surface); the curves' second parameters are not kept.
        /// </summary>
        public InterPoint(double x, double y, double z, double s, double t, double u, double v)
            : base(x, y, z)
        {
            this.s = s;
            this.u = u;
        }

        public override object Clone()
        {
            var copy = new InterPoint(X, Y, Z, s, 0, u, 0);
            copy.IsTangent = IsTangent;
            copy.Tangent = (Vector3D)Tangent?.Clone();
            return copy;
        }
    }
}
