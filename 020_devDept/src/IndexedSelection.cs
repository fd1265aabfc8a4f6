/*
 * Builds flat coordinate lists for a subset of vertices. Each Select method walks the index list
 * in order and copies three consecutive values per index from the full position, normal or
 * texture-coordinate array. For example, index 2 copies source elements 6, 7 and 8. Create reads
 * the parts from one BitReader and hands them to the constructor.
 */
using System.Collections.Generic;

internal sealed class IndexedSelection
{
    private PositionData positions;
    private NormalData normals;
    private TexCoordData texCoords;
    private IList<int> indices;

    public IndexedSelection(PositionData positionData, NormalData normalData, SparseStructure sparse, TexCoordData texCoordData, IList<int> indexList)
    {
        positions = positionData;
        normals = normalData;
        texCoords = texCoordData;
        indices = indexList;
    }

    public IList<double> SelectPositions()
    {
        IList<double> source = positions.GetPositions();
        IList<double> selected = new List<double>();
        foreach (int index in indices)
        {
            // The output holds three values per index, in index-list order. A repeated index
            // copies the same triple again.
            selected.Add(source[index * 3]);
            selected.Add(source[index * 3 + 1]);
            selected.Add(source[index * 3 + 2]);
        }
        return selected;
    }

    public IList<double> SelectNormals()
    {
        IList<double> source = normals.GetNormals();
        IList<double> selected = new List<double>();
        foreach (int index in indices)
        {
            selected.Add(source[index * 3]);
            selected.Add(source[index * 3 + 1]);
            selected.Add(source[index * 3 + 2]);
        }
        return selected;
    }

    public IList<float> SelectTexCoords()
    {
        // Texture coordinates are optional, so a selection built without them yields null rather
        // than an empty list.
        if (texCoords == null)
        {
            return null;
        }

        IList<float> source = texCoords.GetValues();
        IList<float> selected = new List<float>();
        foreach (int index in indices)
        {
            selected.Add(source[index * 3]);
            selected.Add(source[index * 3 + 1]);
            selected.Add(source[index * 3 + 2]);
        }
        return selected;
    }

    public static IndexedSelection Create(BitReader reader, int hasSparse, int hasTexCoords, int hasNormals)
    {
        // C# evaluates the arguments left to right, so the stream must hold positions, normals,
        // sparse header, texture coordinates and indices in exactly this sequence. A zero flag
        // skips reading that part and passes null in its place.
        return new IndexedSelection(
            PositionData.Read(reader),
            hasNormals != 0 ? NormalData.Read(reader) : null,
            hasSparse != 0 ? SparseStructure.ReadHeader(reader) : null,
            hasTexCoords != 0 ? TexCoordData.Read(reader) : null,
            IndexReader.ReadIndices(reader, (ElementType)4));
    }
}
