/*
 * Holds an integer-to-integer dictionary by reference; ReadMap fills one from alternating Int32
 * key and value reads, stops at a zero key, and keeps the last value for a repeated key.
 */
using System.Collections.Generic;

#pragma warning disable 1591

internal sealed class IntMapping
{
    private Dictionary<int, int> map;

    public IntMapping(Dictionary<int, int> a)
    {
        map = a;
    }

    public Dictionary<int, int> Map() => map;

    public void Set(int a, int b) => map[a] = b;

    public static IntMapping ReadMap(ValueReader a)
    {
        var d = new Dictionary<int, int>();
        while (true)
        {
            int index = a.ReadInt32();
            if (index == 0) break;
            int value = a.ReadInt32();
            d[index] = value;
        }
        return new IntMapping(d);
    }
}
