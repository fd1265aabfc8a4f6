using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using SharpCompress.Compressors.LZMA;

internal static partial class ArrayCopier
{
    /// <summary>The 32-bit real whose bits are <paramref name="bits"/> (a raw coordinate stored as an integer).</summary>
    internal static double FloatFromBits(int bits)
    {
        return BitConverter.ToSingle(BitConverter.GetBytes(bits), 0);
    }

    /// <summary>
    /// The values of quantized <paramref name="codes"/> of <paramref name="bits"/> bits over the
    /// range (minimum, maximum): code 0 is the minimum and the largest code the maximum.
    /// </summary>
    internal static IList<double> Dequantize(IList<int> codes, float[] range, int bits)
    {
        double minimum = range[0];
        double maximum = range[1];
        double largestCode = (1L << bits) - 1;
        var values = new List<double>(codes.Count);
        foreach (int code in codes)
            values.Add(minimum + (uint)code * (maximum - minimum) / largestCode);
        return values;
    }

    /// <summary>The bytes of a zlib stream (a two-byte header, then deflate data) unpacked.</summary>
    internal static byte[] InflateZlib(byte[] packed)
    {
        using (var input = new MemoryStream(packed, 2, packed.Length - 2))
        using (var inflater = new DeflateStream(input, CompressionMode.Decompress))
            return ReadAll(inflater);
    }

    /// <summary>
    /// The bytes of an LZMA stream unpacked: five bytes of coder properties, the unpacked length
    /// (eight bytes, -1 when unknown), then the data.
    /// </summary>
    internal static byte[] InflateLzma(byte[] packed)
    {
        byte[] properties = new byte[5];
        Array.Copy(packed, properties, 5);
        long length = BitConverter.ToInt64(packed, 5);
        using (var input = new MemoryStream(packed, 13, packed.Length - 13))
        using (var decoder = new LzmaStream(properties, input, packed.Length - 13, length))
            return ReadAll(decoder);
    }

    private static byte[] ReadAll(Stream stream)
    {
        using (var output = new MemoryStream())
        {
            stream.CopyTo(output);
            return output.ToArray();
        }
    }
}
