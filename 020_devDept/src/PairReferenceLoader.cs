using System.Collections.Generic;

/// <summary>
/// A mapped item: the representation map it places (firstRef, the first reference) and the
/// placement it is put at (secondRef, the second).
/// </summary>
internal sealed class PairReferenceLoader : EntryBase
{
    internal DamperItem firstRef;

    private int firstRefId = -1;

    internal VertexData secondRef;

    private int secondRefId = -1;

    internal PairReferenceLoader(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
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
            firstRefId = RecordReferences.At(ids, 0);
            secondRefId = RecordReferences.At(ids, 1);
            Stage = ParseState.Parsed;
            return;
        }
        if (Stage == ParseState.Parsed)
        {
            firstRef = EntryBase.Lookup(firstRefId, entries) as DamperItem;
            secondRef = EntryBase.Lookup(secondRefId, entries) as VertexData;
            if (firstRef != null && secondRef != null)
                Stage = ParseState.Resolved;
        }
        Finished = Stage == ParseState.Resolved;
    }
}
