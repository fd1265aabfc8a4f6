/*
 * Checks numeric kernels against answers known in closed form: a banded solve from given factors,
 * the rejection of a short band, the values computed from a bidiagonal matrix, and a symmetric
 * eigen decomposition after a workspace query. Each call takes arrays with offsets and reports its
 * status in info, zero on success.
 */
using System;
using Xunit;

namespace devDept.Tests
{
    public class NumericsTests
    {
        [Fact]
        public void BandSolverSolvesATridiagonalSystemFromItsFactors()
        {
            // A = L·U of order 4 with one sub- and one super-diagonal, in band storage: U's two
            // super-diagonals (the second zero) and diagonal in rows 1-3, L's multipliers in row 4.
            int n = 4, kl = 1, ku = 1, ldab = 2 * kl + ku + 1;
            double[] u = { 2, 3, 4, 5 }, upper = { 1, 1, 1 }, multipliers = { 0.5, 0.25, 0.2 };
            var ab = new double[ldab * n];
            // Column-major band with ldab = 2·1 + 1 + 1 = 4 rows per column: index 0 stays zero,
            // index 1 holds the entry above the diagonal, index 2 the diagonal, index 3 the
            // multiplier below it.
            for (int j = 0; j < n; j++)
            {
                ab[2 + j * ldab] = u[j];
                if (j > 0)
                    ab[1 + j * ldab] = upper[j - 1];
                if (j < n - 1)
                    ab[3 + j * ldab] = multipliers[j];
            }
            // b = L·U·x for x = 1, 2, 3, 4.
            var b = new double[] { 4, 11, 18.25, 23.2 };
            int info = 0;
            // With U·x = (4, 9, 16, 20), each entry of b adds its multiplier times the previous
            // entry of U·x: 9 + 0.5·4 = 11, 16 + 0.25·9 = 18.25, 20 + 0.2·16 = 23.2. Pivots 1 to 4
            // leave the rows in place, and b is overwritten with x.
            new BandedFactorizer().Factorize(StringTable.GetString(-1373335999), n, kl, ku, 1, ab, 0, ldab, new[] { 1, 2, 3, 4 }, 0, ref b, 0, n, ref info);

            Assert.Equal(0, info);
            for (int i = 0; i < n; i++)
                Assert.Equal(i + 1, b[i], 10);
        }

        [Fact]
        public void BandSolverRejectsATooShortBandStorage()
        {
            var b = new double[4];
            int info = 0;
            // ldab is 3 here, below the 4 that 2·1 + 1 + 1 needs, so the call throws and still
            // leaves info at -7.
            Assert.Throws<ArgumentException>(() => new BandedFactorizer().Factorize(StringTable.GetString(-1373335999), 4, 1, 1, 1, new double[12], 0, 3, new[] { 1, 2, 3, 4 }, 0, ref b, 0, 4, ref info));
            Assert.Equal(-7, info);
        }

        [Fact]
        public void SingularValuesOfABidiagonalMatrixComeOutDecreasing()
        {
            // B = [1 1 0; 0 1 1; 0 0 1]: B·Bᵀ's eigenvalues are 4·cos²(kπ/7), so B's singular
            // values are 2·cos(kπ/7), k = 1, 2, 3.
            var d = new double[] { 1, 1, 1 };
            var e = new double[] { 1, 1 };
            var work = new double[12];
            int info = 0;
            // d and e hold B's diagonal and super-diagonal, and d is overwritten with the results.
            new SymmetricEigenSolver().SolveEigen(3, ref d, 0, e, 0, ref work, 0, ref info);

            Assert.Equal(0, info);
            // 2·cos(kπ/7) falls with k, about 1.802, 1.247 and 0.445, so matching d in index order
            // also checks the decreasing order.
            for (int k = 1; k <= 3; k++)
                Assert.Equal(2 * Math.Cos(k * Math.PI / 7), d[k - 1], 10);
        }
            [Fact]
        public void SymmetricEigenDecompositionGivesTheKnownEigenpairs()
        {
            // The second-difference matrix of order 3 has the eigenvalues 2 - √2, 2, 2 + √2, with
            // the eigenvectors (1, ±√2, 1)/2 and (1, 0, -1)/√2.
            int n = 3;
            var a = new double[] { 2, -1, 0, -1, 2, -1, 0, -1, 2 };
            var w = new double[n];
            var work = new double[1];
            int info = 0;
            var solver = new ServiceContainer();
            string vectors = StringTable.GetString(-1373335572), upper = StringTable.GetString(-1373335991);
            // The first call, with -1 as the work length, is read back only for the size it leaves
            // in work[0]; the second call decomposes with that size.
            solver.ComputeDecomposition(vectors, upper, n, ref a, 0, n, ref w, 0, ref work, 0, -1, ref info);
            work = new double[(int)work[0]];
            solver.ComputeDecomposition(vectors, upper, n, ref a, 0, n, ref w, 0, ref work, 0, work.Length, ref info);

            Assert.Equal(0, info);
            double[] expected = { 2 - Math.Sqrt(2), 2, 2 + Math.Sqrt(2) };
            // w comes back ascending, and a is overwritten column by column with the matching
            // eigenvectors.
            for (int k = 0; k < n; k++)
            {
                Assert.Equal(expected[k], w[k], 10);
                // Each column of a is a unit eigenvector: A·v = λ·v.
                double[] v = { a[k * n], a[k * n + 1], a[k * n + 2] };
                Assert.Equal(expected[k] * v[0], 2 * v[0] - v[1], 10);
                Assert.Equal(expected[k] * v[1], -v[0] + 2 * v[1] - v[2], 10);
                Assert.Equal(expected[k] * v[2], -v[1] + 2 * v[2], 10);
                Assert.Equal(1, v[0] * v[0] + v[1] * v[1] + v[2] * v[2], 10);
            }
        }
    }
}
