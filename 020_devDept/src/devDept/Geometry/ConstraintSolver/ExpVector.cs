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
        public static Scalar Dot(ExpVector a, ExpVector b)
        {
            return a.x * b.x + a.y * b.y + a.z * b.z;
        }

        /// <summary>
        /// Dot product (the same as <see cref="Dot"/>).
        /// </summary>
        public static Scalar DotProduct(ExpVector a, ExpVector b)
        {
            return Dot(a, b);
        }

        /// <summary>
        /// Cross product.
        /// </summary>
        public static ExpVector Cross(ExpVector a, ExpVector b)
        {
            return new ExpVector(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
        }

        /// <summary>
        /// Cross product (the same as <see cref="Cross"/>).
        /// </summary>
        public static ExpVector CrossProduct(ExpVector a, ExpVector b)
        {
            return Cross(a, b);
        }

        /// <summary>
        /// Length.
        /// </summary>
        public Scalar Length()
        {
            return Scalar.Sqrt(x * x + y * y + z * z);
        }
    }
}
