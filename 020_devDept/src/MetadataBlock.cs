using System.Collections.Generic;

/// <summary>
/// The vertex positions of a mesh stored by topology, as a flat x,y,z list: a coordinates block as
/// <see cref="MeshData"/> reads it.
/// </summary>
internal sealed class MetadataBlock
{
    private readonly MeshData data;

    private MetadataBlock(MeshData data)
    {
        this.data = data;
    }

    /// <summary>The positions, three values a vertex.</summary>
    public IList<double> GetPositions() => data.GetVertices();

    public static MetadataBlock Read(BitReader reader) => new MetadataBlock(MeshData.Read(reader));
}
