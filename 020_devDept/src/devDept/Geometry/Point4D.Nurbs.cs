using System;

namespace devDept.Geometry
{
    /// <summary>The homogeneous point as the NURBS curves use it: its transformation, size and validity.</summary>
    public partial class Point4D
    {
        /// <summary>The largest of the absolute coordinates of the point in space.</summary>
        public double MaximumCoordinate
        {
            get
            {
                Point3D p = Euclid;
                return Math.Max(Math.Abs(p.X), Math.Max(Math.Abs(p.Y), Math.Abs(p.Z)));
            }
        }

        /// <summary>True when every coordinate is a finite number and the weight is not zero.</summary>
        public bool IsValid()
        {
            return IsFinite(X) && IsFinite(Y) && IsFinite(Z) && IsFinite(W) && W != 0;
        }

        private static bool IsFinite(double value) => !double.IsNaN(value) && !double.IsInfinity(value);

        /// <summary>
        /// Applies the transformation to the homogeneous coordinates (all four are multiplied by
        /// the matrix), so that the point in space is transformed and the weight kept.
        /// </summary>
        public override void TransformBy(Transformation transformation)
        {
            double x = X, y = Y, z = Z, w = W;
            var m = transformation.Matrix;
            X = m[0, 0] * x + m[0, 1] * y + m[0, 2] * z + m[0, 3] * w;
            Y = m[1, 0] * x + m[1, 1] * y + m[1, 2] * z + m[1, 3] * w;
            Z = m[2, 0] * x + m[2, 1] * y + m[2, 2] * z + m[2, 3] * w;
            W = m[3, 0] * x + m[3, 1] * y + m[3, 2] * z + m[3, 3] * w;
        }
    }
}
