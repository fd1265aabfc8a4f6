using System.Collections.Generic;

/// <summary>
/// The vertex positions of a stored mesh, as a flat x,y,z list: the coordinates block MeshData
/// reads.
/// </summary>
internal sealed class PositionData
{
    private readonly MeshData data;

    private PositionData(MeshData data)
    {
        this.data = data;
    }

    /// <summary>Reads the block.</summary>
    public static PositionData Read(BitReader reader)
    {
        return new PositionData(MeshData.Read(reader));
    }

    /// <summary>The positions, three values a vertex.</summary>
    public IList<double> GetPositions()
    {
        return data.GetVertices();
    }
}
