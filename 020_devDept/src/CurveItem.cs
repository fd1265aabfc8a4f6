using System.Collections.Generic;

/// <summary>
/// A transformation given by two placements: from SourceVertex to TargetVertex, the first two
/// references; an instance is moved by it.
/// </summary>
internal sealed class CurveItem : EntryBase
{
    internal VertexData SourceVertex;

    private int sourceVertexId = -1;

    internal VertexData TargetVertex;

    private int targetVertexId = -1;

    internal CurveItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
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
            sourceVertexId = RecordReferences.At(ids, 0);
            targetVertexId = RecordReferences.At(ids, 1);
            Stage = ParseState.Parsed;
            return;
        }
        if (Stage == ParseState.Parsed)
        {
            SourceVertex = EntryBase.Lookup(sourceVertexId, entries) as VertexData;
            TargetVertex = EntryBase.Lookup(targetVertexId, entries) as VertexData;
            if (SourceVertex != null && TargetVertex != null)
                Stage = ParseState.Resolved;
        }
        Finished = Stage == ParseState.Resolved;
    }
}
