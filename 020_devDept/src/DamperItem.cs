using System.Collections.Generic;

/// <summary>
/// A representation map: the placement it is mapped from (Vertex, the first reference) and the
/// representation it maps (Dimension, the second).
/// </summary>
internal sealed class DamperItem : EntryBase
{
    internal VertexData Vertex;

    private int vertexId = -1;

    internal DimensionEntity Dimension;

    private int dimensionId = -1;

    internal DamperItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
        ResolveReferences(entries, flag);
    }

    /// <summary>
    /// Reads the references on the first call; later calls look them up until all are found.
    /// </summary>
    internal override void ResolveReferences(Dictionary<int, EntryBase> entries, bool flag)
    {
        Finished = false;
        if (Stage == ParseState.Reading)
        {
            List<int> ids = RecordReferences.Read(ParameterText);
            vertexId = RecordReferences.At(ids, 0);
            dimensionId = RecordReferences.At(ids, 1);
            Stage = ParseState.Parsed;
            return;
        }
        if (Stage == ParseState.Parsed)
        {
            Vertex = EntryBase.Lookup(vertexId, entries) as VertexData;
            Dimension = EntryBase.Lookup(dimensionId, entries) as DimensionEntity;
            if (Vertex != null && Dimension != null)
                Stage = ParseState.Resolved;
        }
        Finished = Stage == ParseState.Resolved;
    }
}
