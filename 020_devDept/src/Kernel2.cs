/*
 * SwapBlocks takes one of two paths. For two 1 by 1 blocks it works directly on T with one plane
 * rotation. In every other case it first copies the blocks into a 4 by 4 work matrix D and solves
 * a Sylvester equation for the coupling. It builds one or two Householder reflectors from that
 * solution and tries them on D alone. Only if that trial leaves the off-block entries below a
 * threshold are they applied to T and Q; Standardize then turns each moved 2 by 2 block back into
 * standard form with a rotation.
 */
using System;

/// <summary>
/// Exchanges two adjacent diagonal blocks (of order 1 or 2) of a real upper quasi-triangular
/// Schur form T by an orthogonal similarity, and applies the same transformation to the Schur
/// vectors Q when asked. A 2 by 2 block is brought back to its standard form afterwards.
/// </summary>
internal sealed class Kernel2
{
    private ConstantTable constants;

    private StatusSink norm;

    private Evaluator copier;

    private UpdateStep standardForm;

    private Stepper reflector;

    private Pipeline reflectorProduct;

    private CoordinateMap rotationMaker;

    private Dispatcher sylvester;

    private Config rotation;

    public Kernel2(ConstantTable constants, StatusSink norm, Evaluator copier, UpdateStep standardForm, Stepper reflector, Pipeline reflectorProduct, CoordinateMap rotationMaker, Dispatcher sylvester, Config rotation)
    {
        this.constants = constants;
        this.norm = norm;
        this.copier = copier;
        this.standardForm = standardForm;
        this.reflector = reflector;
        this.reflectorProduct = reflectorProduct;
        this.rotationMaker = rotationMaker;
        this.sylvester = sylvester;
        this.rotation = rotation;
    }

    /// <summary>
    /// Swaps the block of order n1 starting at row j1 (1-based) with the block of order n2 after
    /// it. T and Q are column-major with leading dimensions ldt and ldq, element (1, 1) at their
    /// offsets. info is 1 when the blocks are too close to exchange accurately (T is left as it
    /// was).
    /// </summary>
    public void SwapBlocks(bool wantQ, int n, ref double[] t, int tOffset, int ldt, ref double[] q, int qOffset, int ldq, int j1, int n1, int n2, ref double[] work, int workOffset, ref int info)
    {
        // Setting info first means every early return below reports success.
        info = 0;
        if (n == 0 || n1 == 0 || n2 == 0)
            return;
        // The second block would start past the last row, so there is nothing to swap.
        if (j1 + n1 > n)
            return;
        // j2 to j4 are the rows after j1 that the swapped blocks can cover, up to four in all.
        int j2 = j1 + 1;
        int j3 = j1 + 2;
        int j4 = j1 + 3;
        double cs = 0, sn = 0, temp = 0;
        if (n1 == 1 && n2 == 1)
        {
            // The rotation comes from t(j1,j2) and the gap between the diagonals. The two diagonal
            // entries are then exchanged exactly, not computed: with t11 = 1 and t22 = 3, t(j1,j1)
            // becomes 3 and t(j2,j2) becomes 1.
            double t11 = t[T(tOffset, ldt, j1, j1)];
            double t22 = t[T(tOffset, ldt, j2, j2)];
            rotationMaker.GenerateRotation(t[T(tOffset, ldt, j1, j2)], t22 - t11, ref cs, ref sn, ref temp);
            // When the pair ends in the last column there is nothing to its right; for example n =
            // 2 and j1 = 1 gives j3 = 3 > n.
            if (j3 <= n)
                rotation.ApplyRotation(n - j1 - 1, ref t, T(tOffset, ldt, j1, j3), ldt, ref t, T(tOffset, ldt, j2, j3), ldt, cs, sn);
            // The same rotation goes through the j1 - 1 rows above the pair, so the change stays a
            // similarity.
            rotation.ApplyRotation(j1 - 1, ref t, T(tOffset, ldt, 1, j1), 1, ref t, T(tOffset, ldt, 1, j2), 1, cs, sn);
            t[T(tOffset, ldt, j1, j1)] = t22;
            t[T(tOffset, ldt, j2, j2)] = t11;
            if (wantQ)
                rotation.ApplyRotation(n, ref q, T(qOffset, ldq, 1, j1), 1, ref q, T(qOffset, ldq, 1, j2), 1, cs, sn);
            return;
        }

        // The blocks in a 4 by 4 work copy D; X solves TL·X - X·TR = scale·TC, the coupling.
        int nd = n1 + n2;
        // D uses leading dimension 4, and only its leading nd by nd corner is filled.
        var d = new double[16];
        for (int column = 0; column < nd; column++)
        {
            for (int row = 0; row < nd; row++)
                d[row + column * 4] = t[T(tOffset, ldt, j1 + row, j1 + column)];
        }
        double dNorm = norm.MaxNorm(nd, nd, d, 0, 4);
        double eps = constants.GetMachineParameter(StringTable.GetString(-1373334753));
        double smallNumber = constants.GetMachineParameter(StringTable.GetString(-1373335599)) / eps;
        // If any entry the reflectors should have cleared in D is larger than this, the swap is
        // refused.
        double threshold = Math.Max(10 * eps * dNorm, smallNumber);
        var x = new double[4];
        double scale = 0, xNorm = 0;
        int sylvesterInfo = 0;
        // TL starts at position 0, TR at n1 + n1*4 and the coupling TC at n1*4, and X comes back
        // with leading dimension 2. For n1 = 1 that puts TR at (1,1) and TC at (0,1) of D.
        sylvester.Solve(-1, n1, n2, d, 0, 4, d, n1 + n1 * 4, 4, d, n1 * 4, 4, ref scale, ref x, 0, 2, ref xNorm, ref sylvesterInfo);

        if (n1 == 1 && n2 == 2)
        {
            var u = new double[] { scale, x[0], x[2] };
            double tau = 0;
            // The reflector is generated with its pivot in the last entry, which is then set to 1
            // to serve as the unit component of the vector.
            reflector.GenerateReflector(3, ref u[2], ref u, 0, 1, ref tau);
            u[2] = 1;
            // t11 is read before T changes, because it becomes the new diagonal at (j3,j3).
            double t11 = t[T(tOffset, ldt, j1, j1)];
            reflectorProduct.ApplyLeft(3, 3, u, tau, ref d, 0, 4);
            reflectorProduct.ApplyRight(3, 3, u, tau, ref d, 0, 4);
            // The trial runs on D only, so on failure T is still unchanged. Row 3 of D below the
            // new 2 by 2 block must be negligible, and d(3,3) must match the old t11.
            if (Math.Max(Math.Max(Math.Abs(d[2]), Math.Abs(d[2 + 4])), Math.Abs(d[2 + 8] - t11)) > threshold)
            {
                info = 1;
                return;
            }
            // The reflector acts on rows j1 to j3 from column j1 to column n, then on columns j1
            // to j3 of rows 1 to j2.
            reflectorProduct.ApplyLeft(3, n - j1 + 1, u, tau, ref t, T(tOffset, ldt, j1, j1), ldt);
            reflectorProduct.ApplyRight(j2, 3, u, tau, ref t, T(tOffset, ldt, 1, j1), ldt);
            // Entries the test showed to be negligible are stored as exact zeros, and the diagonal
            // gets its saved value.
            t[T(tOffset, ldt, j3, j1)] = 0;
            t[T(tOffset, ldt, j3, j2)] = 0;
            t[T(tOffset, ldt, j3, j3)] = t11;
            if (wantQ)
                reflectorProduct.ApplyRight(n, 3, u, tau, ref q, T(qOffset, ldq, 1, j1), ldq);
        }
        else if (n1 == 2 && n2 == 1)
        {
            var u = new double[] { -x[0], -x[1], scale };
            double tau = 0;
            reflector.GenerateReflector(3, ref u[0], ref u, 1, 1, ref tau);
            u[0] = 1;
            double t33 = t[T(tOffset, ldt, j3, j3)];
            reflectorProduct.ApplyLeft(3, 3, u, tau, ref d, 0, 4);
            reflectorProduct.ApplyRight(3, 3, u, tau, ref d, 0, 4);
            // This is the mirror case: the first column below the diagonal must vanish and d(1,1)
            // must match the old t33.
            if (Math.Max(Math.Max(Math.Abs(d[1]), Math.Abs(d[2])), Math.Abs(d[0] - t33)) > threshold)
            {
                info = 1;
                return;
            }
            reflectorProduct.ApplyRight(j3, 3, u, tau, ref t, T(tOffset, ldt, 1, j1), ldt);
            reflectorProduct.ApplyLeft(3, n - j1, u, tau, ref t, T(tOffset, ldt, j1, j2), ldt);
            t[T(tOffset, ldt, j1, j1)] = t33;
            t[T(tOffset, ldt, j2, j1)] = 0;
            t[T(tOffset, ldt, j3, j1)] = 0;
            if (wantQ)
                reflectorProduct.ApplyRight(n, 3, u, tau, ref q, T(qOffset, ldq, 1, j1), ldq);
        }
        else
        {
            var u1 = new double[] { -x[0], -x[1], scale };
            double tau1 = 0;
            reflector.GenerateReflector(3, ref u1[0], ref u1, 1, 1, ref tau1);
            u1[0] = 1;
            // u2 comes from the second column (-x[2], -x[3], 0, scale) after u1 has acted on it.
            // temp is the multiple of u1 subtracted from that column, so u2 holds that column's
            // transformed second and third entries followed by scale.
            temp = -tau1 * (x[2] + u1[1] * x[3]);
            var u2 = new double[] { -temp * u1[1] - x[3], -temp * u1[2], scale };
            double tau2 = 0;
            reflector.GenerateReflector(3, ref u2[0], ref u2, 1, 1, ref tau2);
            u2[0] = 1;
            reflectorProduct.ApplyLeft(3, 4, u1, tau1, ref d, 0, 4);
            reflectorProduct.ApplyRight(4, 3, u1, tau1, ref d, 0, 4);
            // u2 acts one row and one column further in, on rows and columns 2 to 4 of D.
            reflectorProduct.ApplyLeft(3, 4, u2, tau2, ref d, 1, 4);
            reflectorProduct.ApplyRight(4, 3, u2, tau2, ref d, 4, 4);
            // For two 2 by 2 blocks, the lower-left 2 by 2 corner of D must be negligible.
            if (Math.Max(Math.Max(Math.Abs(d[2]), Math.Abs(d[2 + 4])), Math.Max(Math.Abs(d[3]), Math.Abs(d[3 + 4]))) > threshold)
            {
                info = 1;
                return;
            }
            reflectorProduct.ApplyLeft(3, n - j1 + 1, u1, tau1, ref t, T(tOffset, ldt, j1, j1), ldt);
            reflectorProduct.ApplyRight(j4, 3, u1, tau1, ref t, T(tOffset, ldt, 1, j1), ldt);
            reflectorProduct.ApplyLeft(3, n - j1 + 1, u2, tau2, ref t, T(tOffset, ldt, j2, j1), ldt);
            reflectorProduct.ApplyRight(j4, 3, u2, tau2, ref t, T(tOffset, ldt, 1, j2), ldt);
            t[T(tOffset, ldt, j3, j1)] = 0;
            t[T(tOffset, ldt, j3, j2)] = 0;
            t[T(tOffset, ldt, j4, j1)] = 0;
            t[T(tOffset, ldt, j4, j2)] = 0;
            if (wantQ)
            {
                reflectorProduct.ApplyRight(n, 3, u1, tau1, ref q, T(qOffset, ldq, 1, j1), ldq);
                reflectorProduct.ApplyRight(n, 3, u2, tau2, ref q, T(qOffset, ldq, 1, j2), ldq);
            }
        }

        double wr1 = 0, wi1 = 0, wr2 = 0, wi2 = 0;
        // After the swap the block of order n2 starts at j1 and the block of order n1 starts at j1
        // + n2. With j1 = 5 and both orders 2, standardizing happens at 5 and at 7.
        if (n2 == 2)
        {
            // The block that moved up is brought to standard form.
            Standardize(wantQ, n, ref t, tOffset, ldt, ref q, qOffset, ldq, j1, ref wr1, ref wi1, ref wr2, ref wi2);
        }
        if (n1 == 2)
        {
            // And so is the one that moved down.
            Standardize(wantQ, n, ref t, tOffset, ldt, ref q, qOffset, ldq, j1 + n2, ref wr1, ref wi1, ref wr2, ref wi2);
        }
    }

    private void Standardize(bool wantQ, int n, ref double[] t, int tOffset, int ldt, ref double[] q, int qOffset, int ldq, int j, ref double wr1, ref double wi1, ref double wr2, ref double wi2)
    {
        double cs = 0, sn = 0;
        // standardForm rotates the 2 by 2 block in place and returns the rotation it used. The
        // same rotation is then applied to the rest of rows j and j+1, to the columns above them
        // and to Q.
        standardForm.Standardize(ref t[T(tOffset, ldt, j, j)], ref t[T(tOffset, ldt, j, j + 1)], ref t[T(tOffset, ldt, j + 1, j)], ref t[T(tOffset, ldt, j + 1, j + 1)], ref wr1, ref wi1, ref wr2, ref wi2, ref cs, ref sn);
        if (j + 2 <= n)
            rotation.ApplyRotation(n - j - 1, ref t, T(tOffset, ldt, j, j + 2), ldt, ref t, T(tOffset, ldt, j + 1, j + 2), ldt, cs, sn);
        rotation.ApplyRotation(j - 1, ref t, T(tOffset, ldt, 1, j), 1, ref t, T(tOffset, ldt, 1, j + 1), 1, cs, sn);
        if (wantQ)
            rotation.ApplyRotation(n, ref q, T(qOffset, ldq, 1, j), 1, ref q, T(qOffset, ldq, 1, j + 1), 1, cs, sn);
    }

    /// <summary>
    /// The position of the 1-based element (i, j) of a column-major matrix.
    /// </summary>
    private static int T(int offset, int ld, int i, int j)
    {
        // For example, offset 0, ld 4 and element (2,3) give 0 + 1 + 2*4 = 9.
        return offset + i - 1 + (j - 1) * ld;
    }
}
