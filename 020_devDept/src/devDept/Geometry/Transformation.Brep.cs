using System;

namespace devDept.Geometry
{
    public partial class Transformation
    {
        /// <summary>True when the transformation changes some length: an axis's image is not of unit length.</summary>
        public bool HasScaling
        {
            get
            {
                for (int column = 0; column < 3; column++)
                {
                    double length = Math.Sqrt(_matrix[0, column] * _matrix[0, column] + _matrix[1, column] * _matrix[1, column] + _matrix[2, column] * _matrix[2, column]);
                    if (Math.Abs(length - 1) > 1e-9)
                        return true;
                }
                return false;
            }
        }

        /// <summary>True when the transformation turns the space inside out (its linear part's determinant is negative).</summary>
        public bool HasReflection
        {
            get
            {
                double[,] m = _matrix;
                double determinant = m[0, 0] * (m[1, 1] * m[2, 2] - m[1, 2] * m[2, 1])
                                   - m[0, 1] * (m[1, 0] * m[2, 2] - m[1, 2] * m[2, 0])
                                   + m[0, 2] * (m[1, 0] * m[2, 1] - m[1, 1] * m[2, 0]);
                return determinant < 0;
            }
        }
    }
}
