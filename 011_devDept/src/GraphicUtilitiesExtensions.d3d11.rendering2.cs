/*
 * Converts between Direct3D primitive topologies and the library's primitiveType by casting the
 * numeric value. Only the topologies listed in ToPrimitiveType are converted, and any other value
 * throws a GraphicsException. The reverse direction casts every value without checking it.
 */
using SharpDX.Direct3D;
using GraphicsException = devDept.GraphicsException;
using primitiveType = devDept.Graphics.primitiveType;

internal static class PrimitiveTopologyConverter
{
    internal static primitiveType ToPrimitiveType(this PrimitiveTopology value)
    {
        switch (value)
        {
            case PrimitiveTopology.Undefined:
            case PrimitiveTopology.PointList:
                // Every listed case returns the input cast by its underlying integer, so the
                // result is the primitiveType member with that same number. The cases differ only
                // in how they are grouped.
                return (primitiveType)value;
            case PrimitiveTopology.LineList:
            case PrimitiveTopology.LineStrip:
                return (primitiveType)value;
            case PrimitiveTopology.TriangleList:
            case PrimitiveTopology.TriangleStrip:
                return (primitiveType)value;
            case PrimitiveTopology.LineListWithAdjacency:
                return (primitiveType)value;
            default:
                throw new GraphicsException($"[ToPrimitiveType] The PrimitiveType conversion from {value} has not been implemented.");
        }
    }

    internal static PrimitiveTopology ToPrimitiveTopology(this primitiveType value)
    {
        return (PrimitiveTopology)value;
    }
}
