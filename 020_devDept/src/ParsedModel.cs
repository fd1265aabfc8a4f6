/*
 * Decodes two value arrays from a BitReader into one interleaved list of doubles, which GetWeights
 * returns. Create reads an Int32, an array count and a mode byte. It then reads either 32-bit
 * patterns reinterpreted as floats or byte arrays dequantized against a BoundSet. Element k of the
 * first array is paired with element k of the second.
 */
#nullable disable

using System.Collections.Generic;

internal sealed class ParsedModel
{
    private IList<double> weights;

    public ParsedModel(int a, int b, int c, IList<IList<int>> d, IList<IList<int>> e, IList<IList<int>> f, BoundSet g, IList<double> h)
    {
        this.weights = h;
    }

    public IList<double> GetWeights()
    {
        return this.weights;
    }

    public static ParsedModel Create(BitReader a)
    {
        ValueReader reader = a.GetReader();
        int num = reader.ReadInt32();
        int num2 = reader.ReadByte();
        int num3 = reader.ReadByte();
        IList<IList<int>> list = new List<IList<int>>();
        IList<IList<int>> list2 = new List<IList<int>>();
        IList<IList<int>> list3 = new List<IList<int>>();
        IList<IList<int>> list4 = new List<IList<int>>();
        BoundSet bounds = null;
        IList<double> list5 = new List<double>();
        // Mode zero means unquantized data. Both branches index arrays 0 and 1, so the count must
        // be at least 2, and the second array must be at least as long as the first.
        if (num3 == 0)
        {
            if (a.GetVersion() >= 10.0)
            {
                for (int i = 0; i < num2; i++)
                {
                    list3.Add(ArrayReader.ReadIntArray(a, ElementType.U32));
                }
            }
            else
            {
                // Before version 10 each value is stored as two arrays, packed with the first
                // shifted left 23 bits; for example, 1 and 5 give (1 << 23) | 5 = 8388613.
                for (int j = 0; j < num2; j++)
                {
                    IList<int> list6 = ArrayReader.ReadIntArray(a, ElementType.U32);
                    IList<int> list7 = ArrayReader.ReadIntArray(a, ElementType.U32);
                    IList<int> list8 = new List<int>();
                    for (int k = 0; k < list6.Count; k++)
                    {
                        list8.Add(list6[k] << 23 | (int)list7[k]);
                    }
                    list.Add(list6);
                    list2.Add(list7);
                    list3.Add(list8);
                }
            }
            IList<int> list9 = list3[0];
            IList<int> list11 = list3[1];
            // Produces first[0], second[0], first[1] and so on, so the list is twice as long as
            // the first array.
            for (int l = 0; l < list9.Count; l++)
            {
                list5.Add(ArrayCopier.FloatFromBits(list9[l]));
                list5.Add(ArrayCopier.FloatFromBits(list11[l]));
            }
        }
        else
        {
            if (num3 <= 0)
            {
                // Only a negative mode reaches this; the message is a StringTable string followed
                // by the value.
                throw new System.ArgumentException(StringTable.GetString(-1373309640) + num3);
            }
            bounds = BoundSet.Read(a, num2);
            for (int m = 0; m < num2; m++)
            {
                list4.Add(ArrayReader.ReadIntArray(a, ElementType.U8));
            }
            // Each byte array is scaled back into its own range from the BoundSet, using the mode
            // value.
            IList<double> list10 = ArrayCopier.Dequantize(list4[0], bounds.GetFirstRange(), num3);
            IList<double> list12 = ArrayCopier.Dequantize(list4[1], bounds.GetSecondRange(), num3);
            for (int n = 0; n < list10.Count; n++)
            {
                list5.Add(list10[n]);
                list5.Add(list12[n]);
            }
            // A trailing Int64 is read and discarded, which leaves the reader past this record.
            reader.ReadInt64();
        }
        return new ParsedModel(num, num2, num3, list, list2, list4, bounds, list5);
    }
}
