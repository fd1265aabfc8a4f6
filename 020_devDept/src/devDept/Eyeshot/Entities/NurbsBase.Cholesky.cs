using System;

namespace devDept.Eyeshot.Entities
{
    public partial class NurbsBase
    {
        /// <summary>
        /// The Cholesky factor of the symmetric n by n matrix a: lower with a = lower·lowerᵀ. A
        /// pivot that is not positive (the matrix is not positive definite) leaves a zero on the
        /// factor's diagonal and the false result.
        /// </summary>
        internal static bool Cholesky(double[,] a, int n, out double[,] lower)
        {
            lower = new double[n, n];
            bool positive = true;
            for (int column = 0; column < n; column++)
            {
                double sum = a[column, column];
                for (int k = 0; k < column; k++)
                    sum -= lower[column, k] * lower[column, k];
                if (sum <= 0)
                {
                    positive = false;
                    continue;
                }
                double pivot = Math.Sqrt(sum);
                lower[column, column] = pivot;
                for (int row = column + 1; row < n; row++)
                {
                    double value = a[row, column];
                    for (int k = 0; k < column; k++)
                        value -= lower[row, k] * lower[column, k];
                    lower[row, column] = value / pivot;
                }
            }
            return positive;
        }
    }
}
