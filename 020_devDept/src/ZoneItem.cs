using System.Collections.Generic;

/// <summary>
/// A loop of a face's boundary as the STEP files carry it: the ids of its oriented edges in
/// order. Read from a file, the ids are parsed from the record's list and then resolved to the
/// oriented edges; made from a solid's face to be written, it holds the ids the writer gave the
/// face's oriented edges.
/// </summary>
internal sealed class ZoneItem : EntryBase
{
    /// <summary>The ids of the loop's oriented edges, in order.</summary>
    internal List<int> EdgeIndices;

    /// <summary>The oriented edges the ids name, once resolved (read from a file only).</summary>
    internal List<PortalItem> Edges;

    internal ZoneItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
        ResolveReferences(entries, flag);
    }

    /// <summary>The loop of the given oriented edge ids, to be written.</summary>
    internal ZoneItem(int[] edgeIndices)
    {
        EdgeIndices = new List<int>(edgeIndices);
    }

    internal override void ResolveReferences(Dictionary<int, EntryBase> entries, bool flag)
    {
        Finished = false;
        switch (Stage)
        {
            case ParseState.Initial:
                {
                    // The list of references is the last parenthesis: "('',(#1,#2,#3))".
                    string text = ParameterText;
                    int open = text.LastIndexOf('(');
                    int close = open < 0 ? -1 : text.IndexOf(')', open);
                    EdgeIndices = new List<int>();
                    if (open < 0 || close < 0)
                        return;
                    foreach (string field in StepTextUtil.SplitFields(text.Substring(open + 1, close - open - 1)))
                    {
                        string reference = field.Trim();
                        // "#12" gives 12; a field that is no reference is left out.
                        if (reference.Length > 1 && int.TryParse(reference.Substring(1), out int value))
                            EdgeIndices.Add(value);
                    }
                    Stage = ParseState.Parsed;
                    break;
                }
            case ParseState.Parsed:
                {
                    // Every id must name an oriented edge; otherwise the state stays Parsed and a
                    // later call tries again.
                    List<PortalItem> edges = new List<PortalItem>(EdgeIndices.Count);
                    foreach (int index in EdgeIndices)
                    {
                        PortalItem edge = EntryBase.Lookup(index, entries) as PortalItem;
                        if (edge == null)
                            return;
                        edges.Add(edge);
                    }
                    Edges = edges;
                    Finished = true;
                    Stage = ParseState.Resolved;
                    break;
                }
            case ParseState.Resolved:
                Finished = true;
                break;
        }
    }
}
