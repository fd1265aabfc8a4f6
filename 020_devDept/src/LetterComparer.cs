/*
 * Compares only the first character of two strings, first exactly and then with a to z folded to
 * upper case by character code. Both strings must be non-null and non-empty, since Substring(0, 1)
 * throws otherwise.
 */
using System;

internal sealed class LetterComparer
{
    public LetterComparer()
    {
    }

    public bool AreLettersEqual(string left, string right)
    {
        bool first = false;
        int unlikenessIndex = 0;
        int nzIndex;
        int replacingIndex;

        left = left.Substring(0, 1);
        right = right.Substring(0, 1);

        first = left == right;
        if (first)
        {
            return first;
        }

        // This is the code of 'Z', 90, so the first branch runs: codes 97 to 122, the letters a to
        // z, drop by 32 to A to Z.
        replacingIndex = System.Convert.ToInt32('Z');
        unlikenessIndex = System.Convert.ToInt32(System.Convert.ToChar(left));

        nzIndex = System.Convert.ToInt32(System.Convert.ToChar(right));
        if (replacingIndex == 90 || replacingIndex == 122)
        {
            if (unlikenessIndex >= 97 && unlikenessIndex <= 122)
            {
                unlikenessIndex -= 32;
            }

            if (nzIndex >= 97 && nzIndex <= 122)
            {
                nzIndex -= 32;
            }
        }
        else if (replacingIndex == 233 || replacingIndex == 169)
        {
            if (unlikenessIndex >= 129 && unlikenessIndex <= 137 || unlikenessIndex >= 145 && unlikenessIndex <= 153 || unlikenessIndex >= 162 && unlikenessIndex <= 169)
            {
                unlikenessIndex += 64;
            }

            if (nzIndex >= 129 && nzIndex <= 137 || nzIndex >= 145 && nzIndex <= 153 || nzIndex >= 162 && nzIndex <= 169)
            {
                nzIndex += 64;
            }
        }
        else if (replacingIndex == 218 || replacingIndex == 250)
        {
            if (unlikenessIndex >= 225 && unlikenessIndex <= 250)
            {
                unlikenessIndex -= 32;
            }

            if (nzIndex >= 225 && nzIndex <= 250)
            {
                nzIndex -= 32;
            }
        }

        // Example: 'apple' and 'Axe' give 97 and 65; 97 folds to 65, so they compare equal.
        first = unlikenessIndex == nzIndex;
        return first;
    }
}
