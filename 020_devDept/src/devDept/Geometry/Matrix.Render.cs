namespace devDept.Geometry
{
    /// <summary>The float matrices the renderer's shader parameters use: 4x4 ones as 16 floats (element 4*i+j), 3x3 ones as arrays.</summary>
    public static partial class Matrix
    {
        /// <summary>The product a*b of two 4x4 matrices.</summary>
        public static float[] Multiply4x4(float[] a, float[] b)
        {
            var result = new float[16];
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                {
                    float sum = 0;
                    for (int k = 0; k < 4; k++)
                        sum += a[4 * i + k] * b[4 * k + j];
                    result[4 * i + j] = sum;
                }
            return result;
        }

        /// <summary>The inverse of a 4x4 matrix (by Gauss-Jordan elimination); a singular matrix gives the identity.</summary>
        public static float[] Inverse4(float[] m)
        {
            var a = new double[4, 8];
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                    a[i, j] = m[4 * i + j];
                a[i, 4 + i] = 1;
            }

            var result = new float[16];
            if (!GaussJordan(a, 4))
            {
                for (int i = 0; i < 4; i++)
                    result[5 * i] = 1;
                return result;
            }
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                    result[4 * i + j] = (float)a[i, 4 + j];
            return result;
        }

        /// <summary>The inverse of a 3x3 matrix; false, with the identity, when it is singular.</summary>
        public static bool Inverse3(float[,] m, out float[,] inverse)
        {
            var a = new double[3, 6];
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                    a[i, j] = m[i, j];
                a[i, 3 + i] = 1;
            }

            inverse = new float[3, 3];
            bool invertible = GaussJordan(a, 3);
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                    inverse[i, j] = invertible ? (float)a[i, 3 + j] : (i == j ? 1 : 0);
            return invertible;
        }

        /// <summary>A matrix's elements row by row.</summary>
        public static float[] MatrixToArray(float[,] m)
        {
            int rows = m.GetLength(0), columns = m.GetLength(1);
            var result = new float[rows * columns];
            for (int i = 0; i < rows; i++)
                for (int j = 0; j < columns; j++)
                    result[columns * i + j] = m[i, j];
            return result;
        }

        /// <summary>Reduces [M | I] to [I | M^-1] with partial pivoting; false when M is singular.</summary>
        private static bool GaussJordan(double[,] a, int n)
        {
            for (int column = 0; column < n; column++)
            {
                int pivot = column;
                for (int row = column + 1; row < n; row++)
                    if (System.Math.Abs(a[row, column]) > System.Math.Abs(a[pivot, column]))
                        pivot = row;
                if (System.Math.Abs(a[pivot, column]) < 1e-12)
                    return false;

                if (pivot != column)
                    for (int j = 0; j < 2 * n; j++)
                    {
                        double swap = a[column, j];
                        a[column, j] = a[pivot, j];
                        a[pivot, j] = swap;
                    }

                double divisor = a[column, column];
                for (int j = 0; j < 2 * n; j++)
                    a[column, j] /= divisor;

                for (int row = 0; row < n; row++)
                {
                    if (row == column || a[row, column] == 0)
                        continue;
                    double factor = a[row, column];
                    for (int j = 0; j < 2 * n; j++)
                        a[row, j] -= factor * a[column, j];
                }
            }
            return true;
        }
    }
}
