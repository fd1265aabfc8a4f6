/*
 * Run works upward from the bottom of the active block. For the last active row i it looks for a
 * negligible subdiagonal entry that splits off a block, and it makes one double-shift sweep with
 * Stepper reflectors whenever more than two rows remain. When one or two rows split off, their
 * eigenvalues are stored, and i moves above them. A 2 by 2 block is put in standard form by
 * UpdateStep, and its rotation is applied to H and Z through Config. The machine constants come
 * from ConstantTable and are adjusted by Scaler before any test uses them.
 */
using System;

/// <summary>
/// The double-shift QR iteration on an upper Hessenberg matrix H (rows and columns ilo..ihi
/// active): its eigenvalues into wr + i·wi and, with wantT, its real Schur form in H; with wantZ
/// the transformations are accumulated into rows iloz..ihiz of Z. Indices are 1-based, element
/// (1, 1) of H and Z and the first entry of wr and wi at their offsets. info is 0, or the row
/// below which the iteration failed to converge (wr and wi hold the eigenvalues found below it).
/// </summary>
internal sealed class SweepRunner
{
    private ConstantTable constants;

    private VectorCopier copier;

    private Scaler scaler;

    private UpdateStep standardForm;

    private Stepper reflector;

    private Config rotation;

    public SweepRunner(ConstantTable constants, VectorCopier copier, Scaler scaler, UpdateStep standardForm, Stepper reflector, Config rotation)
    {
        this.constants = constants;
        this.copier = copier;
        this.scaler = scaler;
        this.standardForm = standardForm;
        this.reflector = reflector;
        this.rotation = rotation;
    }

    public void Run(bool wantT, bool wantZ, int n, int ilo, int ihi, ref double[] h, int hOffset, int ldh, ref double[] wr, int wrOffset, ref double[] wi, int wiOffset, int iloz, int ihiz, ref double[] z, int zOffset, int ldz, ref int info)
    {
        // info is reset, so any return without failure reports 0.
        info = 0;
        if (n == 0)
            return;
        // The minus one lets a 1-based row index wr and wi directly: row ilo goes to wrOffset +
        // ilo - 1.
        int wrBase = wrOffset - 1;
        int wiBase = wiOffset - 1;
        // A single active row is already a real eigenvalue, so no iteration is needed.
        if (ilo == ihi)
        {
            wr[ilo + wrBase] = h[At(hOffset, ldh, ilo, ilo)];
            wi[ilo + wiBase] = 0;
            return;
        }
        // What lies below the first subdiagonal is cleared.
        for (int j = ilo; j <= ihi - 3; j++)
        {
            // For ilo 1 and ihi 5 this clears (3,1), (4,1), (4,2) and (5,2), and the next step
            // clears (5,3).
            h[At(hOffset, ldh, j + 2, j)] = 0;
            h[At(hOffset, ldh, j + 3, j)] = 0;
        }
        if (ilo <= ihi - 2)
            h[At(hOffset, ldh, ihi, ihi - 2)] = 0;
        // nh is the size of the active block; nz is the number of Z rows each transformation
        // updates.
        int nh = ihi - ilo + 1;
        int nz = ihiz - iloz + 1;
        double safeMin = constants.GetMachineParameter(StringTable.GetString(-1373334736));
        double safeMax = 1 / safeMin;
        scaler.Adjust(ref safeMin, ref safeMax);
        double ulp = constants.GetMachineParameter(StringTable.GetString(-1373334753));
        // A subdiagonal entry at or below smallNumber counts as zero whatever its neighbours are;
        // the threshold grows with nh.
        double smallNumber = safeMin * (nh / ulp);
        int i1 = 0, i2 = 0;
        // With wantT the transformations reach columns 1..n, which keeps the full Schur form;
        // otherwise i1 and i2 follow the active block.
        if (wantT)
        {
            i1 = 1;
            i2 = n;
        }
        // The sweep limit for each block is 30 times nh, at least 300.
        int itMax = 30 * Math.Max(10, nh);
        // deflations counts the sweeps since the last split and decides when exceptional shifts
        // are used.
        int deflations = 0;
        var v = new double[3];
        double cs = 0, sn = 0;

        // i is the last row still active; the rows below it have converged.
        int i = ihi;
        // The loop ends once i drops below ilo, when every row has converged.
        while (i >= ilo)
        {
            int l = ilo;
            bool split = false;
            // Counting up to itMax gives itMax + 1 tries; if none splits, split stays false.
            for (int its = 0; its <= itMax; its++)
            {
                // A single small subdiagonal entry splits the active block.
                int k;
                // If no subdiagonal entry is negligible, k ends at l.
                for (k = i; k > l; k--)
                {
                    double hkk1 = Math.Abs(h[At(hOffset, ldh, k, k - 1)]);
                    if (hkk1 <= smallNumber)
                        break;
                    // When both diagonal entries are zero, the neighbouring subdiagonal entries
                    // stand in for their size.
                    double test = Math.Abs(h[At(hOffset, ldh, k - 1, k - 1)]) + Math.Abs(h[At(hOffset, ldh, k, k)]);
                    if (test == 0)
                    {
                        if (k - 2 >= ilo)
                            test += Math.Abs(h[At(hOffset, ldh, k - 1, k - 2)]);
                        if (k + 1 <= ihi)
                            test += Math.Abs(h[At(hOffset, ldh, k + 1, k)]);
                    }
                    // Passing the relative test only opens the stricter check below. It compares
                    // the smaller off-diagonal magnitude, times ab/s, with ulp times the diagonal
                    // term bb·aa/s; both ratios are at most 1 because s = aa + ab.
                    if (hkk1 <= ulp * test)
                    {
                        double hk1k = Math.Abs(h[At(hOffset, ldh, k - 1, k)]);
                        double ab = Math.Max(hkk1, hk1k);
                        double ba = Math.Min(hkk1, hk1k);
                        double hkk = Math.Abs(h[At(hOffset, ldh, k, k)]);
                        double difference = Math.Abs(h[At(hOffset, ldh, k - 1, k - 1)] - h[At(hOffset, ldh, k, k)]);
                        double aa = Math.Max(hkk, difference);
                        double bb = Math.Min(hkk, difference);
                        double s = aa + ab;
                        if (ba * (ab / s) <= Math.Max(smallNumber, ulp * (bb * (aa / s))))
                            break;
                    }
                }
                // l is the top of the unreduced block, and zeroing h(l,l-1) makes the split exact.
                l = k;
                if (l > ilo)
                    h[At(hOffset, ldh, l, l - 1)] = 0;
                // When l ≥ i-1, one or two rows remain; they are stored after the loop instead of
                // being swept.
                if (l >= i - 1)
                {
                    split = true;
                    break;
                }
                deflations++;
                // Without wantT only the block l..i is updated.
                if (!wantT)
                {
                    i1 = l;
                    i2 = i;
                }

                // The shifts: the eigenvalues of the trailing 2 by 2 block, or now and then an
                // exceptional pair that breaks a cycle.
                double h11, h12, h21, h22;
                // Every 20th sweep takes exceptional shifts from the bottom of the block, and
                // other multiples of 10 take them from the top. Each choice gives the complex pair
                // 0.75·s + h ± i·√0.4375·s, since here det = 0.4375·s².
                if (deflations % 20 == 0)
                {
                    double s = Math.Abs(h[At(hOffset, ldh, i, i - 1)]) + Math.Abs(h[At(hOffset, ldh, i - 1, i - 2)]);
                    h11 = 0.75 * s + h[At(hOffset, ldh, i, i)];
                    h12 = -0.4375 * s;
                    h21 = s;
                    h22 = h11;
                }
                else if (deflations % 10 == 0)
                {
                    double s = Math.Abs(h[At(hOffset, ldh, l + 1, l)]) + Math.Abs(h[At(hOffset, ldh, l + 2, l + 1)]);
                    h11 = 0.75 * s + h[At(hOffset, ldh, l, l)];
                    h12 = -0.4375 * s;
                    h21 = s;
                    h22 = h11;
                }
                else
                {
                    h11 = h[At(hOffset, ldh, i - 1, i - 1)];
                    h21 = h[At(hOffset, ldh, i, i - 1)];
                    h12 = h[At(hOffset, ldh, i - 1, i)];
                    h22 = h[At(hOffset, ldh, i, i)];
                }
                double rt1r, rt1i, rt2r, rt2i;
                // Scaling by the sum of magnitudes keeps trace and det in range; an all-zero block
                // gives zero shifts.
                double scale = Math.Abs(h11) + Math.Abs(h12) + Math.Abs(h21) + Math.Abs(h22);
                if (scale == 0)
                {
                    rt1r = rt1i = rt2r = rt2i = 0;
                }
                else
                {
                    h11 /= scale;
                    h21 /= scale;
                    h12 /= scale;
                    h22 /= scale;
                    double trace = (h11 + h22) / 2;
                    // det is minus the discriminant, so det ≥ 0 means complex roots trace ±
                    // i·√det.
                    double det = (h11 - trace) * (h22 - trace) - h12 * h21;
                    double root = Math.Sqrt(Math.Abs(det));
                    if (det >= 0)
                    {
                        // A complex conjugate pair.
                        rt1r = trace * scale;
                        rt2r = rt1r;
                        rt1i = root * scale;
                        rt2i = -rt1i;
                    }
                    else
                    {
                        // Real shifts: the one nearer h22 is taken twice.
                        rt1r = trace + root;
                        rt2r = trace - root;
                        if (Math.Abs(rt1r - h22) <= Math.Abs(rt2r - h22))
                        {
                            rt1r *= scale;
                            rt2r = rt1r;
                        }
                        else
                        {
                            rt2r *= scale;
                            rt1r = rt2r;
                        }
                        rt1i = rt2i = 0;
                    }
                }

                // Where two consecutive small subdiagonal entries let the step start.
                int m;
                // For each candidate m, v is the first column of (H - rt1)(H - rt2) over rows
                // m..m+2, scaled by its 1-norm.
                for (m = i - 2; m >= l; m--)
                {
                    double hmm = h[At(hOffset, ldh, m, m)];
                    double h21s = h[At(hOffset, ldh, m + 1, m)];
                    double s = Math.Abs(hmm - rt2r) + Math.Abs(rt2i) + Math.Abs(h21s);
                    h21s = h[At(hOffset, ldh, m + 1, m)] / s;
                    v[0] = h21s * h[At(hOffset, ldh, m, m + 1)] + (hmm - rt1r) * ((hmm - rt2r) / s) - rt1i * (rt2i / s);
                    v[1] = h21s * (hmm + h[At(hOffset, ldh, m + 1, m + 1)] - rt1r - rt2r);
                    v[2] = h21s * h[At(hOffset, ldh, m + 2, m + 1)];
                    s = Math.Abs(v[0]) + Math.Abs(v[1]) + Math.Abs(v[2]);
                    v[0] /= s;
                    v[1] /= s;
                    v[2] /= s;
                    // At m = l there is nothing above to disturb, so the sweep starts at the block
                    // top.
                    if (m == l)
                        break;
                    double h00 = Math.Abs(h[At(hOffset, ldh, m, m - 1)]) * (Math.Abs(v[1]) + Math.Abs(v[2]));
                    double h01 = ulp * Math.Abs(v[0]) * (Math.Abs(h[At(hOffset, ldh, m - 1, m - 1)]) + Math.Abs(hmm) + Math.Abs(h[At(hOffset, ldh, m + 1, m + 1)]));
                    // If h00 ≤ h01, starting at m changes h(m,m-1) only at rounding level, so rows
                    // l..m-1 are skipped.
                    if (h00 <= h01)
                        break;
                }

                // The double-shift step: the bulge chased down by reflectors of order 3 (2 at the
                // end).
                for (k = m; k <= i - 1; k++)
                {
                    // nr is 3 except at the last step, k = i-1, where only two rows remain.
                    int nr = Math.Min(3, i - k + 1);
                    if (k > m)
                        copier.CopyStrided(nr, h, At(hOffset, ldh, k, k - 1), 1, ref v, 0, 1);
                    double t1 = 0;
                    // v[0] serves as alpha and x starts at v[1]; the call leaves beta in v[0], v2
                    // and v3 in v[1..2], and tau in t1, with 1 as the implied first entry.
                    reflector.GenerateReflector(nr, ref v[0], ref v, 1, 1, ref t1);
                    if (k > m)
                    {
                        // The reflector maps that column to (beta, 0, 0), so the zeros are written
                        // exactly.
                        h[At(hOffset, ldh, k, k - 1)] = v[0];
                        h[At(hOffset, ldh, k + 1, k - 1)] = 0;
                        if (k < i - 1)
                            h[At(hOffset, ldh, k + 2, k - 1)] = 0;
                    }
                    else if (m > l)
                    {
                        // Here column m-1 holds only h(m,m-1) in the reflector's rows, and since
                        // v(1) = 1, applying H scales it by 1 - t1.
                        h[At(hOffset, ldh, k, k - 1)] *= 1 - t1;
                    }
                    double v2 = v[1];
                    // t2 and t3 precompute tau times v2 and v3, so each update subtracts sum times
                    // these.
                    double t2 = t1 * v2;
                    double v3 = nr == 3 ? v[2] : 0;
                    double t3 = t1 * v3;
                    // The reflector is applied from the left to rows k..k+2, columns k..i2.
                    for (int j = k; j <= i2; j++)
                    {
                        double sum = h[At(hOffset, ldh, k, j)] + v2 * h[At(hOffset, ldh, k + 1, j)] + (nr == 3 ? v3 * h[At(hOffset, ldh, k + 2, j)] : 0);
                        h[At(hOffset, ldh, k, j)] -= sum * t1;
                        h[At(hOffset, ldh, k + 1, j)] -= sum * t2;
                        if (nr == 3)
                            h[At(hOffset, ldh, k + 2, j)] -= sum * t3;
                    }
                    // It is applied from the right to columns k..k+2, rows i1 to k+3, the lowest
                    // row the bulge reaches, or i at the last step.
                    for (int j = i1; j <= (nr == 3 ? Math.Min(k + 3, i) : i); j++)
                    {
                        double sum = h[At(hOffset, ldh, j, k)] + v2 * h[At(hOffset, ldh, j, k + 1)] + (nr == 3 ? v3 * h[At(hOffset, ldh, j, k + 2)] : 0);
                        h[At(hOffset, ldh, j, k)] -= sum * t1;
                        h[At(hOffset, ldh, j, k + 1)] -= sum * t2;
                        if (nr == 3)
                            h[At(hOffset, ldh, j, k + 2)] -= sum * t3;
                    }
                    // Z takes the same right multiplication on rows iloz..ihiz.
                    if (wantZ)
                    {
                        for (int j = iloz; j <= ihiz; j++)
                        {
                            double sum = z[At(zOffset, ldz, j, k)] + v2 * z[At(zOffset, ldz, j, k + 1)] + (nr == 3 ? v3 * z[At(zOffset, ldz, j, k + 2)] : 0);
                            z[At(zOffset, ldz, j, k)] -= sum * t1;
                            z[At(zOffset, ldz, j, k + 1)] -= sum * t2;
                            if (nr == 3)
                                z[At(zOffset, ldz, j, k + 2)] -= sum * t3;
                        }
                    }
                }
            }
            // With no split after itMax + 1 sweeps, info reports i; the eigenvalues of rows below
            // i are already stored.
            if (!split)
            {
                info = i;
                return;
            }

            // A 1 by 1 block: its diagonal entry is the eigenvalue.
            if (l == i)
            {
                // One eigenvalue has converged.
                wr[i + wrBase] = h[At(hOffset, ldh, i, i)];
                wi[i + wiBase] = 0;
            }
            else if (l == i - 1)
            {
                // A pair has converged: its block is brought to standard form.
                standardForm.Standardize(ref h[At(hOffset, ldh, i - 1, i - 1)], ref h[At(hOffset, ldh, i - 1, i)], ref h[At(hOffset, ldh, i, i - 1)], ref h[At(hOffset, ldh, i, i)], ref wr[i - 1 + wrBase], ref wi[i - 1 + wiBase], ref wr[i + wrBase], ref wi[i + wiBase], ref cs, ref sn);
                // The rotation from Standardize is also applied to the rest of rows and columns
                // i-1 and i, so that H stays similar to the input.
                if (wantT)
                {
                    // Stride ldh walks along rows i-1 and i, from column i+1 to i2.
                    if (i2 > i)
                        rotation.ApplyRotation(i2 - i, ref h, At(hOffset, ldh, i - 1, i + 1), ldh, ref h, At(hOffset, ldh, i, i + 1), ldh, cs, sn);
                    // Stride 1 walks down columns i-1 and i, from row i1 to i-2.
                    rotation.ApplyRotation(i - i1 - 1, ref h, At(hOffset, ldh, i1, i - 1), 1, ref h, At(hOffset, ldh, i1, i), 1, cs, sn);
                }
                // Z's columns i-1 and i are rotated the same way over rows iloz..ihiz.
                if (wantZ)
                    rotation.ApplyRotation(nz, ref z, At(zOffset, ldz, iloz, i - 1), 1, ref z, At(zOffset, ldz, iloz, i), 1, cs, sn);
            }
            // The count restarts, so exceptional shifts are timed afresh for the next block.
            deflations = 0;
            // The rows above the converged ones come next; l - 1 < ilo ends the loop.
            i = l - 1;
        }
    }

    /// <summary>
    /// The position of the 1-based element (i, j) of a column-major matrix.
    /// </summary>
    private static int At(int offset, int ld, int i, int j)
    {
        // For example, with ld 5, element (2,3) sits at offset + 1 + 10.
        return offset + i - 1 + (j - 1) * ld;
    }
}
