using System;

namespace devDept.Geometry
{
    public partial class Transformation
    {
        /// <summary>
        /// True when the transformation is affine (its last row is 0, 0, 0, 1) and scales every
        /// direction alike: the images of its three axes have one length and are perpendicular,
        /// within <paramref name="tolerance"/> relative to that length.
        /// </summary>
        public bool IsUniformGeneralMatrix(double tolerance)
        {
            if (Math.Abs(_matrix[3, 0]) > tolerance || Math.Abs(_matrix[3, 1]) > tolerance || Math.Abs(_matrix[3, 2]) > tolerance || Math.Abs(_matrix[3, 3] - 1) > tolerance)
                return false;

            var x = new Vector3D(_matrix[0, 0], _matrix[1, 0], _matrix[2, 0]);
            var y = new Vector3D(_matrix[0, 1], _matrix[1, 1], _matrix[2, 1]);
            var z = new Vector3D(_matrix[0, 2], _matrix[1, 2], _matrix[2, 2]);
            double l = x.Length, tol = tolerance * Math.Max(1, l);
            return Math.Abs(y.Length - l) <= tol && Math.Abs(z.Length - l) <= tol
                && Math.Abs(Vector3D.Dot(x, y)) <= tol * l && Math.Abs(Vector3D.Dot(y, z)) <= tol * l && Math.Abs(Vector3D.Dot(x, z)) <= tol * l;
        }
    }
}
