/*
 * Sort reports a negative n by setting info to -2 and calling Truncate with the routine name,
 * leaves 0 or 1 numbers as they are, and otherwise sorts d[offset..offset+n) ascending.
 */
using System;

/// <summary>
/// Sorts n numbers in place, decreasing or increasing as the order option asks.
/// </summary>
internal sealed class BoundsChecker
{
    private LetterComparer letters;
    private PrefixHelper prefixHelper;

    public BoundsChecker(LetterComparer letters, PrefixHelper prefixHelper)
    {
        this.letters = letters;
        this.prefixHelper = prefixHelper;
    }

    public void Sort(string order, int n, ref double[] d, int offset, ref int info)
    {
        info = 0;
        // Only an order equal to the table string reverses the result; any other order sorts
        // increasing.
        bool decreasing = letters.AreLettersEqual(order, StringTable.GetString(-1373334363));
        if (n < 0)
        {
            info = -2;
            prefixHelper.Truncate("DLASRT", -info);
            return;
        }
        if (n <= 1)
            return;
        Array.Sort(d, offset, n);
        if (decreasing)
            Array.Reverse(d, offset, n);
    }
}
