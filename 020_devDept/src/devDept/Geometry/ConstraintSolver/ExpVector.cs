using System;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// A 3D vector of solver expressions: a point or a direction whose components depend on the
    /// parameters, for writing the equations of sketch constraints and mates.
    /// </summary>
    [Serializable]
    internal sealed class ExpVector
    {
        public Scalar x;
        public Scalar y;
        public Scalar z;

        public ExpVector(Scalar x, Scalar y, Scalar z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static ExpVector operator +(ExpVector a, ExpVector b)
        {
            return new ExpVector(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static ExpVector operator -(ExpVector a, ExpVector b)
        {
            return new ExpVector(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public static ExpVector operator *(ExpVector a, Scalar s)
        {
            return new ExpVector(a.x * s, a.y * s, a.z * s);
        }

        public static ExpVector operator /(ExpVector a, Scalar s)
        {
            return new ExpVector(a.x / s, a.y / s, a.z / s);
        }

        /// <summary>
        /// Dot product.
        /// </summary>
        public static Scalar ahhr(ExpVector a, ExpVector b)
        {
            return a.x * b.x + a.y * b.y + a.z * b.z;
        }

        /// <summary>
        /// Dot product (the same as <see cref="ahhr"/>).
        /// </summary>
        public static Scalar DotProduct(ExpVector a, ExpVector b)
        {
            return ahhr(a, b);
        }

        /// <summary>
        /// Cross product.
        /// </summary>
        public static ExpVector ahhs(ExpVector a, ExpVector b)
        {
            return new ExpVector(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
        }

        /// <summary>
        /// Cross product (the same as <see cref="ahhs"/>).
        /// </summary>
        public static ExpVector CrossProduct(ExpVector a, ExpVector b)
        {
            return ahhs(a, b);
        }

        /// <summary>
        /// Length.
        /// </summary>
        public Scalar ahhv()
        {
            return Scalar.Sqrt(x * x + y * y + z * z);
        }
    }
}
