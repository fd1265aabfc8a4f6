/*
 * Dense matrix arithmetic on plain two-dimensional arrays: the 2x2 determinant, matrix-vector and
 * matrix-matrix products, and transposition. Each returns a new array and leaves its inputs
 * unchanged.
 */
namespace devDept.Geometry
{
    /// <summary>Small dense matrix helpers.</summary>
    public static partial class Matrix
    {
        /// <summary>The determinant of a 2x2 matrix.</summary>
        public static double Determinant2(double[,] m) => m[0, 0] * m[1, 1] - m[0, 1] * m[1, 0];

        /// <summary>The product of a matrix and a column vector.</summary>
        public static double[] Multiply(double[,] m, double[] v)
        {
            // The result has one entry per row of m, but v's length sets how many columns are
            // read. A v longer than m's column count throws.
            var r = new double[m.GetLength(0)];
            for (int i = 0; i < r.Length; i++)
                for (int j = 0; j < v.Length; j++) r[i] += m[i, j] * v[j];
            return r;
        }

        /// <summary>
        /// Float twin of the double product, with the same shape rules; Multiply3x relies on it for
        /// a 3x3 matrix times (u, v, 1).
        /// </summary>
        public static float[] Multiply(float[,] m, float[] v)
        {
            var r = new float[m.GetLength(0)];
            for (int i = 0; i < r.Length; i++)
                for (int j = 0; j < v.Length; j++) r[i] += m[i, j] * v[j];
            return r;
        }

        /// <summary>The product of two matrices.</summary>
        public static double[,] Multiply(double[,] a, double[,] b)
        {
            // Only b's first k rows are read, so b needs at least k rows; a 2x3 times a 3x4 gives
            // a 2x4.
            int n = a.GetLength(0), k = a.GetLength(1), m = b.GetLength(1);
            var r = new double[n, m];
            for (int i = 0; i < n; i++)
                for (int j = 0; j < m; j++)
                {
                    double sum = 0;
                    for (int l = 0; l < k; l++) sum += a[i, l] * b[l, j];
                    r[i, j] = sum;
                }
            return r;
        }

        /// <summary>
        /// Generic, so it serves double and float arrays alike; an n x m input gives an m x n
        /// result.
        /// </summary>
        public static T[,] Transpose<T>(T[,] m)
        {
            var r = new T[m.GetLength(1), m.GetLength(0)];
            for (int i = 0; i < m.GetLength(0); i++)
                for (int j = 0; j < m.GetLength(1); j++) r[j, i] = m[i, j];
            return r;
        }
    }
}
