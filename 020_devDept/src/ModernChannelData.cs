using System.Collections.Generic;

/// <summary>
/// The triangles of a shape stored from version 9 on: a count of index lists, each a list of
/// vertex indices (the first three a triangle), then the positions as a coordinates block
/// (<see cref="MeshData"/>).
/// </summary>
internal sealed class ModernChannelData
{
    private readonly IList<IList<int>> indexLists;
    private readonly IList<double> positions;

    private ModernChannelData(IList<IList<int>> indexLists, IList<double> positions)
    {
        this.indexLists = indexLists;
        this.positions = positions;
    }

    public IList<IList<int>> GetStripOffsets() => indexLists;

    public IList<double> GetPositions() => positions;

    public static ModernChannelData Read(BitReader reader)
    {
        int count = reader.GetReader().ReadInt32();
        var indexLists = new List<IList<int>>(count);
        for (int i = 0; i < count; i++)
            indexLists.Add(ArrayReader.ReadIntArray(reader, ElementType.Int32));
        return new ModernChannelData(indexLists, MeshData.Read(reader).GetVertices());
    }
}
