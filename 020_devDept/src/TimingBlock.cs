using System.Collections.Generic;

/// <summary>
/// The vertex normals of a mesh stored by topology, as a flat x,y,z list: a coordinates block as
/// <see cref="MeshData"/> reads it.
/// </summary>
internal sealed class TimingBlock
{
    private readonly MeshData data;

    private TimingBlock(MeshData data)
    {
        this.data = data;
    }

    public static TimingBlock Read(BitReader reader) => new TimingBlock(MeshData.Read(reader));
}
