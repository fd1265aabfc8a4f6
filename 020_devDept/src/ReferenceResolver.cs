/// <summary>
/// Resolves an entry whose text holds a parenthesised list of references and a trailing parent
/// reference, in steps driven by State. The constructor runs one Resolve step, which only parses
/// the text. A further call looks each index up in dterec_ht, sorts the found entries into seven
/// typed lists and finds the parent target. The entry stays in Linking, with IsResolved false,
/// until a line or arc is found or a parent exists with at least one index, so Resolve can be
/// repeated once more entries exist.
/// </summary>
internal sealed class ReferenceResolver : EntryBase
{
    internal System.Collections.Generic.List<int> indices;

    internal EntryBase target;

    internal System.Collections.Generic.List<FilterItem> curves;

    internal System.Collections.Generic.List<DimensionEntity> splines;

    internal System.Collections.Generic.List<ParamItem> arcs;

    internal System.Collections.Generic.List<ReferenceGroup> lines;

    internal System.Collections.Generic.List<VertexData> points;

    internal System.Collections.Generic.List<ParsedItemList> faces;

    internal System.Collections.Generic.List<ListNode2> holes;

    internal int parentIndex;

    internal ReferenceResolver(int pdptr, string entitylabel, string entitysubscript, System.Collections.Generic.Dictionary<int, EntryBase> dterec_ht, ref int nentity, bool hasPointers) : base(pdptr, entitylabel, entitysubscript, dterec_ht, ref nentity, hasPointers)
    {
        target = null;

        parentIndex = -1;

        arcs = new System.Collections.Generic.List<ParamItem>();
        splines = new System.Collections.Generic.List<DimensionEntity>();
        curves = new System.Collections.Generic.List<FilterItem>();
        lines = new System.Collections.Generic.List<ReferenceGroup>();
        points = new System.Collections.Generic.List<VertexData>();
        faces = new System.Collections.Generic.List<ParsedItemList>();
        holes = new System.Collections.Generic.List<ListNode2>();
        Resolve(dterec_ht, hasPointers);
    }

    internal override void Resolve(System.Collections.Generic.Dictionary<int, EntryBase> dterec_ht, bool hasPointers)
    {
        // Cleared first, so an unknown state or an unfinished link step reports false.
        IsResolved = false;
        int num;
        string text;
        ReferenceGroup item;
        ParamItem item2;
        int num2;
        int num3;
        FilterItem item3;
        DimensionEntity item4;
        var state = State;
        switch (state)
        {
            default:
                return;
            case ParseState.Start:
                text = RawText;
                num2 = text.IndexOf('(');
                num3 = text.IndexOf(')');

                indices = new System.Collections.Generic.List<int>();
                int num7 = -1;
                // The list is the text between the first '(' and the first ')'. Each field is
                // trimmed and loses its first character before parsing, so '#12' yields 12; a
                // field that fails to parse is stored as 0, since TryParse writes 0 on failure.
                var text2 = text.Substring(num2 + 1, num3 - num2 - 1);
                var array = StepTextUtil.SplitFields(text2);
                foreach (var text3 in array)
                {
                    int.TryParse(text3.Trim().Remove(0, 1), out num7);
                    indices.Add(num7);
                }

                // After the ')', everything up to the first '#' is dropped and the rest is parsed
                // as the parent, so ',#9' gives 9. With no '#', IndexOf gives -1 and nothing is
                // removed; a failed parse leaves parentIndex 0.
                text = text.Remove(0, num3 + 1);
                var num5 = text.IndexOf('#');
                text = text.Remove(0, num5 + 1);
                text = text.Trim();
                int.TryParse(text, out parentIndex);
                IsResolved = false;
                // Parsing alone never completes the entry; the next call does the linking.
                State = ParseState.Linking;
                break;
            case ParseState.Linking:
                item2 = null;
                item = null;
                item3 = null;
                item4 = null;
                // Cleared on each pass, so a retried link step does not add entries twice.
                lines.Clear();
                arcs.Clear();
                points.Clear();
                curves.Clear();
                splines.Clear();
                faces.Clear();
                holes.Clear();
                for (num = 0; num < indices.Count; num++)
                {
                    // The first match in the order ReferenceGroup, ParamItem, VertexData,
                    // FilterItem, DimensionEntity, ParsedItemList, ListNode2 decides the list; an
                    // index matching none of them is dropped.
                    item = EntryBase.Lookup(indices[num], dterec_ht) as ReferenceGroup;
                    item2 = EntryBase.Lookup(indices[num], dterec_ht) as ParamItem;
                    item4 = EntryBase.Lookup(indices[num], dterec_ht) as DimensionEntity;
                    item3 = EntryBase.Lookup(indices[num], dterec_ht) as FilterItem;
                    var item5 = EntryBase.Lookup(indices[num], dterec_ht) as VertexData;
                    var item6 = EntryBase.Lookup(indices[num], dterec_ht) as ParsedItemList;
                    var item7 = EntryBase.Lookup(indices[num], dterec_ht) as ListNode2;
                    if (item != null)
                    {
                        lines.Add(item);
                    }
                    else if (item2 != null)
                    {
                        arcs.Add(EntryBase.Lookup(indices[num], dterec_ht) as ParamItem);
                    }
                    else if (item5 != null)
                    {
                        points.Add(EntryBase.Lookup(indices[num], dterec_ht) as VertexData);
                    }
                    else if (item3 != null)
                    {
                        curves.Add(EntryBase.Lookup(indices[num], dterec_ht) as FilterItem);
                    }
                    else if (item4 != null)
                    {
                        splines.Add(EntryBase.Lookup(indices[num], dterec_ht) as DimensionEntity);
                    }
                    else if (item6 != null)
                    {
                        faces.Add(EntryBase.Lookup(indices[num], dterec_ht) as ParsedItemList);
                    }
                    else if (item7 != null)
                    {
                        holes.Add(EntryBase.Lookup(indices[num], dterec_ht) as ListNode2);
                    }
                }

                // Resolving succeeds when any reference is a line or an arc.
                if (arcs.Count > 0 || lines.Count > 0)
                {
                    IsResolved = true;
                    State = ParseState.Complete;
                }

                // The parent is looked up even after a line or arc has completed the entry, so
                // target is set in both cases.
                target = EntryBase.Lookup(parentIndex, dterec_ht);

                // A found parent also completes the entry, but only when the list had at least one
                // index.
                if (indices.Count > 0 && target != null)
                {
                    IsResolved = true;
                    State = ParseState.Complete;
                }

                break;
            case ParseState.Complete:
                // Later calls on a completed entry only restate IsResolved.
                IsResolved = true;
                break;
        }
    }
}
