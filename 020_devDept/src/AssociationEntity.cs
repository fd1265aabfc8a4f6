using System.Collections.Generic;

/// <summary>
/// A context-dependent shape representation: the relation with its transformation (Tag, the first
/// reference) and the product shape it applies in (Reference, the second).
/// </summary>
internal sealed class AssociationEntity : EntryBase
{
    internal TagItem Tag;

    private int tagId = -1;

    internal BlockReference2 Reference;

    private int referenceId = -1;

    internal AssociationEntity(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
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
            tagId = RecordReferences.At(ids, 0);
            referenceId = RecordReferences.At(ids, 1);
            Stage = ParseState.Parsed;
            return;
        }
        if (Stage == ParseState.Parsed)
        {
            Tag = EntryBase.Lookup(tagId, entries) as TagItem;
            Reference = EntryBase.Lookup(referenceId, entries) as BlockReference2;
            if (Tag != null && Reference != null)
                Stage = ParseState.Resolved;
        }
        Finished = Stage == ParseState.Resolved;
    }
}
