using System.Collections.Generic;

/// <summary>
/// The vertex normals of a stored mesh, as a flat x,y,z list, stored as a coordinates block
/// (MeshData) like the positions.
/// </summary>
internal sealed class NormalData
{
    private readonly MeshData data;

    private NormalData(MeshData data)
    {
        this.data = data;
    }

    /// <summary>Reads the block.</summary>
    public static NormalData Read(BitReader reader)
    {
        return new NormalData(MeshData.Read(reader));
    }

    /// <summary>The normals, three values a vertex.</summary>
    public IList<double> GetNormals()
    {
        return data.GetVertices();
    }
}
