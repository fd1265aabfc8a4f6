using System.Collections.Generic;

/// <summary>
/// The texture coordinates of a stored mesh, three values a vertex, stored as a coordinates block
/// (MeshData) and kept at float precision.
/// </summary>
internal sealed class TexCoordData
{
    private readonly List<float> values = new List<float>();

    private TexCoordData(MeshData data)
    {
        foreach (double value in data.GetVertices())
            values.Add((float)value);
    }

    /// <summary>Reads the block.</summary>
    public static TexCoordData Read(BitReader reader)
    {
        return new TexCoordData(MeshData.Read(reader));
    }

    /// <summary>The coordinates, three values a vertex.</summary>
    public IList<float> GetValues()
    {
        return values;
    }
}
