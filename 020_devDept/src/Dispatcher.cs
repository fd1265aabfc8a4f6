/*
 * Solve turns the equation into a dense system of order n1·n2, with one row per entry of B. It
 * reduces that system by Gaussian elimination, swapping rows together with the right side and
 * columns together with a record of them. After back substitution, the record returns each value
 * to its unknown before X and its norm are written.
 */
using System;

/// <summary>
/// Solves the small Sylvester equation TL·X + sign·X·TR = scale·B of a block exchange, TL n1 by
/// n1 and TR n2 by n2 (n1, n2 of 1 or 2): the n1·n2 unknowns as one linear system, eliminated with
/// complete pivoting. A pivot smaller than the threshold is raised to it and info is 1: TL and
/// -sign·TR then have (nearly) common eigenvalues.
/// </summary>
internal sealed class Dispatcher
{
    private Permutation permutation;

    private ConstantTable constants;

    private VectorCopier copier;

    private StridedSwapper swapper;

    public Dispatcher(Permutation permutation, ConstantTable constants, VectorCopier copier, StridedSwapper swapper)
    {
        this.permutation = permutation;
        this.constants = constants;
        this.copier = copier;
        this.swapper = swapper;
    }

    /// <summary>
    /// Matrices are column-major, 0-based from their offsets. xNorm is the largest row sum of |X|.
    /// </summary>
    public void Solve(int sign, int n1, int n2, double[] tl, int tlOffset, int ldtl, double[] tr, int trOffset, int ldtr, double[] b, int bOffset, int ldb, ref double scale, ref double[] x, int xOffset, int ldx, ref double xNorm, ref int info)
    {
        info = 0;
        scale = 1;
        int size = n1 * n2;
        // With n1 or n2 zero there are no unknowns: x is left untouched and its norm is zero.
        if (size == 0)
        {
            xNorm = 0;
            return;
        }
        // Unknown k = i + j·n1 is X(i, j).
        var m = new double[size, size];
        var rhs = new double[size];
        double largest = 0;
        for (int j = 0; j < n2; j++)
        {
            for (int i = 0; i < n1; i++)
            {
                int row = i + j * n1;
                // Row (i, j) collects TL(i, p)·X(p, j) over p and sign·X(i, q)·TR(q, j) over q;
                // for n1 = 2, n2 = 1 the matrix is TL plus sign·TR(0, 0) on its diagonal.
                for (int p = 0; p < n1; p++)
                    m[row, p + j * n1] += tl[tlOffset + i + p * ldtl];
                for (int q = 0; q < n2; q++)
                    m[row, i + q * n1] += sign * tr[trOffset + q + j * ldtr];
                rhs[row] = b[bOffset + i + j * ldb];
            }
        }
        foreach (double entry in m)
            largest = Math.Max(largest, Math.Abs(entry));
        double eps = constants.GetMachineParameter(StringTable.GetString(-1373334753));
        double smallNumber = constants.GetMachineParameter(StringTable.GetString(-1373335599)) / eps;
        // The pivot minimum is the larger of eps times the largest absolute entry of the system
        // and the second machine parameter divided by eps.
        double minimum = Math.Max(eps * largest, smallNumber);

        // columns[k] names the unknown now held in column k; it starts as the identity and follows
        // every column swap.
        var columns = new int[size];
        for (int k = 0; k < size; k++)
            columns[k] = k;
        for (int k = 0; k < size; k++)
        {
            // The largest remaining entry becomes the pivot.
            int pivotRow = k, pivotColumn = k;
            // Starting below zero lets an all-zero remaining block still pick (k, k) as its pivot.
            double pivot = -1;
            for (int i = k; i < size; i++)
            {
                for (int j = k; j < size; j++)
                {
                    if (Math.Abs(m[i, j]) > pivot)
                    {
                        pivot = Math.Abs(m[i, j]);
                        pivotRow = i;
                        pivotColumn = j;
                    }
                }
            }
            // A row swap exchanges equations, so the right side swaps with it; a column swap
            // exchanges unknowns, so only the record changes.
            if (pivotRow != k)
            {
                for (int j = 0; j < size; j++)
                {
                    double swap = m[k, j];
                    m[k, j] = m[pivotRow, j];
                    m[pivotRow, j] = swap;
                }
                double swapRhs = rhs[k];
                rhs[k] = rhs[pivotRow];
                rhs[pivotRow] = swapRhs;
            }
            if (pivotColumn != k)
            {
                for (int i = 0; i < size; i++)
                {
                    double swap = m[i, k];
                    m[i, k] = m[i, pivotColumn];
                    m[i, pivotColumn] = swap;
                }
                int swapColumn = columns[k];
                columns[k] = columns[pivotColumn];
                columns[pivotColumn] = swapColumn;
            }
            // A tiny pivot is raised to the minimum instead of stopping, so elimination and back
            // substitution go on with that divisor while info = 1 reports it.
            if (Math.Abs(m[k, k]) < minimum)
            {
                m[k, k] = minimum;
                info = 1;
            }
            for (int i = k + 1; i < size; i++)
            {
                double factor = m[i, k] / m[k, k];
                if (factor == 0)
                    continue;
                for (int j = k; j < size; j++)
                    m[i, j] -= factor * m[k, j];
                rhs[i] -= factor * rhs[k];
            }
        }
        var solution = new double[size];
        // Back substitution runs from the last row up, each value using the ones already found
        // below it.
        for (int k = size - 1; k >= 0; k--)
        {
            double sum = rhs[k];
            for (int j = k + 1; j < size; j++)
                sum -= m[k, j] * solution[j];
            solution[k] = sum / m[k, k];
        }
        var unknowns = new double[size];
        // solution[k] belongs to the unknown in column k, and the record moves it back to its own
        // index i + j·n1.
        for (int k = 0; k < size; k++)
            unknowns[columns[k]] = solution[k];
        xNorm = 0;
        // xNorm is the largest row sum of |X(i, j)|; for a single row X = [1, -2] it is 3.
        for (int i = 0; i < n1; i++)
        {
            double rowSum = 0;
            for (int j = 0; j < n2; j++)
            {
                x[xOffset + i + j * ldx] = unknowns[i + j * n1];
                rowSum += Math.Abs(unknowns[i + j * n1]);
            }
            xNorm = Math.Max(xNorm, rowSum);
        }
    }
}
