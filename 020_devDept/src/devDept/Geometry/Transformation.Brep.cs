namespace devDept.Geometry
{
    public partial class Transformation
    {
        /// <summary>True when the matrix is the identity (each entry within 1e-12 of it), so that points keep their place.</summary>
        public bool IsIdentity()
        {
            for (int row = 0; row < 4; row++)
            {
                for (int column = 0; column < 4; column++)
                {
                    if (System.Math.Abs(_matrix[row, column] - (row == column ? 1 : 0)) > 1e-12)
                        return false;
                }
            }
            return true;
        }

        /// <summary>True when the transformation changes lengths: an image of the three axes is not of unit length (within 1e-9).</summary>
        public bool HasScaling
        {
            get
            {
                for (int column = 0; column < 3; column++)
                {
                    double length = System.Math.Sqrt(_matrix[0, column] * _matrix[0, column] + _matrix[1, column] * _matrix[1, column] + _matrix[2, column] * _matrix[2, column]);
                    if (System.Math.Abs(length - 1) > 1e-9)
                        return true;
                }
                return false;
            }
        }

        /// <summary>True when the transformation mirrors (the determinant of its linear part is negative), turning solids inside out.</summary>
        public bool HasReflection
        {
            get
            {
                double determinant = _matrix[0, 0] * (_matrix[1, 1] * _matrix[2, 2] - _matrix[1, 2] * _matrix[2, 1])
                    - _matrix[0, 1] * (_matrix[1, 0] * _matrix[2, 2] - _matrix[1, 2] * _matrix[2, 0])
                    + _matrix[0, 2] * (_matrix[1, 0] * _matrix[2, 1] - _matrix[1, 1] * _matrix[2, 0]);
                return determinant < 0;
            }
        }
    }
}
