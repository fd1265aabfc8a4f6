/*
 * Decodes a block of vertex coordinates into one flat list laid out as x, y, z for each vertex. A
 * header reader supplies an Int32, the component count and the quantization bit count, and after
 * the coordinate arrays it supplies an Int64 of flags. The coordinate arrays come from the bit
 * reader in a layout chosen by the bit count and the stream version. A bit count of zero means
 * each coordinate is stored as the bits of a float. A positive count means integer codes mapped
 * into ranges read from a SubdivisionInfo.
 */
using System;
using System.Collections.Generic;

internal sealed class MeshData {
    private IList<double> vertices;

    public MeshData(int header, int componentCount, int quantizationBits, IList<IList<int>> highParts, IList<IList<int>> lowParts, SubdivisionInfo quantization, IList<int> xCodes, IList<int> yCodes, IList<int> zCodes, IList<int> extraCodes, IList<IList<int>> components, long flags, IList<double> vertices) {
        this.vertices = vertices;
    }

    /// <summary>
    /// Returns the stored list itself, so edits made by the caller change this object's vertices.
    /// </summary>
    public IList<double> GetVertices() {
        return vertices;
    }

    public static MeshData Read(BitReader reader) {
        var values = new List<double>();
        ValueReader header = reader.GetReader();
        int headerValue = header.ReadInt32();
        int componentCount = header.ReadByte();
        int quantizationBits = header.ReadByte();
        var highParts = new List<IList<int>>();
        var lowParts = new List<IList<int>>();
        var components = new List<IList<int>>();
        SubdivisionInfo quantization = null;
        IList<int> xCodes = new List<int>();
        IList<int> yCodes = new List<int>();
        IList<int> zCodes = new List<int>();
        IList<int> extraCodes = new List<int>();
        // Components 0, 1 and 2 are taken as x, y and z, so at least three components must be
        // present.
        if (quantizationBits == 0) {
            if (reader.GetVersion() >= 10.0) {
                for (int component = 0; component < componentCount; component++)
                    components.Add(ArrayReader.ReadIntArray(reader, ElementType.Int32));
            } else {
                // Before version 10.0 each 32-bit pattern is split across two Int16 arrays per
                // component, a high part and a low part.
                for (int component = 0; component < componentCount; component++) {
                    var high = ArrayReader.ReadIntArray(reader, ElementType.Int16);
                    var low = ArrayReader.ReadIntArray(reader, ElementType.Int16);
                    var combined = new List<int>();
                    for (int index = 0; index < high.Count; index++) {
                        // The high part is shifted above bit 23 and ORed with the low part: high 1
                        // and low 5 give 8388608 | 5 = 8388613. Low values that use bit 23 or
                        // higher would overlap the high part, and low must have at least as many
                        // entries as high.
                        combined.Add((high[index] << 23) | low[index]);
                    }
                    highParts.Add(high);
                    lowParts.Add(low);
                    components.Add(combined);
                }
            }
            var xs = components[0];
            var ys = components[1];
            var zs = components[2];
            // The x array sets the vertex count, so the y and z arrays must be at least as long.
            for (int index = 0; index < xs.Count; index++) {
                values.Add(ArrayCopier.FloatFromBits(xs[index]));
                values.Add(ArrayCopier.FloatFromBits(ys[index]));
                values.Add(ArrayCopier.FloatFromBits(zs[index]));
            }
        } else if (quantizationBits > 0) {
            // SubdivisionInfo is read from the stream before the code arrays, and its x, y and z
            // ranges scale the codes below.
            quantization = SubdivisionInfo.Read(reader);
            if (reader.GetVersion() >= 10.0) {
                // From 10.0 onward the codes of each component are one Int32 array, as above.
                for (int component = 0; component < componentCount; component++)
                    components.Add(ArrayReader.ReadIntArray(reader, ElementType.Int32));
                xCodes = components[0];
                yCodes = components[1];
                zCodes = components[2];
            } else {
                // Older streams store four Int16 code arrays, and only the first three are
                // dequantized.
                xCodes = ArrayReader.ReadIntArray(reader, ElementType.Int16);
                yCodes = ArrayReader.ReadIntArray(reader, ElementType.Int16);
                zCodes = ArrayReader.ReadIntArray(reader, ElementType.Int16);
                extraCodes = ArrayReader.ReadIntArray(reader, ElementType.Int16);
            }
            // Each code becomes a coordinate inside the matching range at a resolution of
            // quantizationBits bits; again the x array sets the vertex count.
            var xs = ArrayCopier.Dequantize(xCodes, quantization.GetXRange(), quantizationBits);
            var ys = ArrayCopier.Dequantize(yCodes, quantization.GetYRange(), quantizationBits);
            var zs = ArrayCopier.Dequantize(zCodes, quantization.GetZRange(), quantizationBits);
            for (int index = 0; index < xs.Count; index++) {
                values.Add(xs[index]);
                values.Add(ys[index]);
                values.Add(zs[index]);
            }
        } else {
            // A negative bit count has no layout, so the read stops with the value appended to the
            // message.
            throw new ArgumentException(StringTable.GetString(-1373309640) + quantizationBits.ToString());
        }
        // The flags are read from the header reader only after all coordinate arrays, so this read
        // must stay after both branches.
        long flags = header.ReadInt64();
        return new MeshData(headerValue, componentCount, quantizationBits, highParts, lowParts, quantization, xCodes, yCodes, zCodes, extraCodes, components, flags, values);
    }
}
