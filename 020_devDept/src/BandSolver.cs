using System;

/// <summary>
/// Multiplies a matrix by cto/cfrom without overflow or underflow, in steps when the ratio is
/// out of range. The kind says which entries are stored: the full matrix, a triangle, or a
/// symmetric band (its lower or its upper half) with kl and ku off-diagonals.
/// </summary>
internal sealed class BandSolver
{
    private LetterComparer letters;
    private ConstantTable constants;
    private PrefixHelper prefixHelper;

    public BandSolver(LetterComparer letters, ConstantTable constants, PrefixHelper prefixHelper)
    {
        this.letters = letters;
        this.constants = constants;
        this.prefixHelper = prefixHelper;
    }

    public void Scale(string kind, int kl, int ku, double cfrom, double cto, int m, int n, ref double[] a, int aOffset, int lda, ref int info)
    {
        int type;
        if (letters.AreLettersEqual(kind, StringTable.GetString(-1373336062)))
            type = 0;
        else if (letters.AreLettersEqual(kind, StringTable.GetString(-1373335991)))
            type = 1;
        else if (letters.AreLettersEqual(kind, StringTable.GetString(-1373335983)))
            type = 2;
        else if (letters.AreLettersEqual(kind, StringTable.GetString(-1373335580)))
            type = 4;
        else if (letters.AreLettersEqual(kind, StringTable.GetString(-1373335125)))
            type = 5;
        else
            type = -1;
        info = 0;
        if (type == -1)
            info = -1;
        else if (cfrom == 0 || double.IsNaN(cfrom))
            info = -4;
        else if (double.IsNaN(cto))
            info = -5;
        else if (m < 0)
            info = -6;
        else if (n < 0 || (type == 4 && n != m) || (type == 5 && n != m))
            info = -7;
        else if (type <= 2 && lda < Math.Max(1, m))
            info = -9;
        else if (type >= 4 && (kl < 0 || kl > Math.Max(m - 1, 0) || ku < 0 || ku > Math.Max(n - 1, 0) || lda < kl + 1))
            info = -9;
        if (info != 0)
        {
            prefixHelper.Truncate("DLASCL", -info);
            return;
        }
        if (n == 0 || m == 0)
            return;
        double smallNumber = constants.GetMachineParameter(StringTable.GetString(-1373335599));
        double bigNumber = 1.0 / smallNumber;
        double cfromc = cfrom;
        double ctoc = cto;
        bool done;
        do
        {
            double cfrom1 = cfromc * smallNumber;
            double mul;
            if (cfrom1 == cfromc)
            {
                // cfromc is infinite: the result is a signed zero or a NaN.
                mul = ctoc / cfromc;
                done = true;
            }
            else
            {
                double cto1 = ctoc / bigNumber;
                if (cto1 == ctoc)
                {
                    mul = ctoc;
                    done = true;
                    cfromc = 1;
                }
                else if (Math.Abs(cfrom1) > Math.Abs(ctoc) && ctoc != 0)
                {
                    mul = smallNumber;
                    done = false;
                    cfromc = cfrom1;
                }
                else if (Math.Abs(cto1) > Math.Abs(cfromc))
                {
                    mul = bigNumber;
                    done = false;
                    ctoc = cto1;
                }
                else
                {
                    mul = ctoc / cfromc;
                    done = true;
                }
            }
            for (int j = 0; j < n; j++)
            {
                int from, to;
                switch (type)
                {
                    case 1: from = j; to = m - 1; break;
                    case 2: from = 0; to = Math.Min(j, m - 1); break;
                    // Lower half of a symmetric band: rows 1..min(kl + 1, n - j) of column j.
                    case 4: from = 0; to = Math.Min(kl, n - 1 - j); break;
                    // Upper half: rows max(ku + 1 - j, 1)..ku + 1.
                    case 5: from = Math.Max(ku - j, 0); to = ku; break;
                    default: from = 0; to = m - 1; break;
                }
                for (int i = from; i <= to; i++)
                    a[aOffset + i + j * lda] *= mul;
            }
        }
        while (!done);
    }
}
