/*
 * Keeps a growable set of bit flags in a list of words, 32 bits per word; reading a bit past the
 * stored words gives false, while setting one appends zero words until it fits.
 */
using System;
using System.Collections.Generic;

internal sealed class BitArrayList : System.Collections.Generic.List<long>
{
    public BitArrayList()
    {
    }

    public BitArrayList(BitArrayList other)
    {
    }

    public void Extend(int count)
    {
        for (int i = 0; i < count; i++)
        {
            this.Add(0);
        }
    }

    public bool IsBitSet(int bit)
    {
        if (bit >> 5 < base.Count)
        {
            return (base[bit >> 5] & 1L << bit % 32) != 0;
        }
        return false;
    }

    public void SetBit(int bit)
    {
        checked
        {
            // Bit 70 goes to word 2 (70 >> 5) at position 6 (70 % 32).
            int word = bit >> 5;
            if (word >= base.Count)
            {
                do
                {
                    this.Add(0);
                }
                while (base.Count < word + 1);
            }
            base[word] = base[word] | (1L << bit % 32);
        }
    }
}
