using System;

/// <summary>
/// Gaussian elimination helpers of the constraint solver.
/// </summary>
internal static class GaussianMethod
{
    /// <summary>
    /// The rank of the matrix, by elimination with partial pivoting on a copy. A pivot below 1e-10
    /// times the largest entry counts as zero.
    /// </summary>
    public static int Rank(double[,] matrix)
    {
        int rows = matrix.GetLength(0);
        int columns = matrix.GetLength(1);
        var a = (double[,])matrix.Clone();
        double largest = 0;
        foreach (double v in a)
            largest = Math.Max(largest, Math.Abs(v));
        double tolerance = Math.Max(largest, 1.0) * 1e-10;
        int rank = 0;
        for (int column = 0; column < columns && rank < rows; column++)
        {
            int pivot = rank;
            for (int row = rank + 1; row < rows; row++)
            {
                if (Math.Abs(a[row, column]) > Math.Abs(a[pivot, column]))
                    pivot = row;
            }
            if (Math.Abs(a[pivot, column]) <= tolerance)
                continue;
            for (int k = 0; k < columns; k++)
            {
                double swap = a[rank, k];
                a[rank, k] = a[pivot, k];
                a[pivot, k] = swap;
            }
            for (int row = rank + 1; row < rows; row++)
            {
                double factor = a[row, column] / a[rank, column];
                if (factor == 0)
                    continue;
                for (int k = column; k < columns; k++)
                    a[row, k] -= factor * a[rank, k];
            }
            rank++;
        }
        return rank;
    }
}
