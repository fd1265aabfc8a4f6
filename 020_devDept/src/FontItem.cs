using System.Collections.Generic;

/// <summary>
/// A face of a shell: its bounds (the references in its first list), its surface (svc, the
/// reference after the list) and whether it runs with the surface's normal. The face takes the
/// colour a style or its shell gives it.
/// </summary>
internal sealed class FontItem : EntryBase
{
    internal List<EntryBase> Bounds = new List<EntryBase>();

    internal EntryBase svc;

    internal bool SameSense = true;

    private List<int> boundIds = new List<int>();

    private int surfaceId = -1;

    internal FontItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
        ResolveReferences(entries, flag);
    }

    /// <summary>
    /// Reads the bounds, the surface and the sense on the first call; later calls look them up
    /// until the surface is found.
    /// </summary>
    internal override void ResolveReferences(Dictionary<int, EntryBase> entries, bool flag)
    {
        Finished = false;
        if (Stage == ParseState.Reading)
        {
            boundIds = RecordReferences.ReadList(ParameterText);
            surfaceId = RecordReferences.At(RecordReferences.ReadAfterList(ParameterText), 0);
            SameSense = !ParameterText.TrimEnd().EndsWith(".F.");
            Stage = ParseState.Parsed;
            return;
        }
        if (Stage == ParseState.Parsed)
        {
            Bounds.Clear();
            foreach (int boundId in boundIds)
            {
                EntryBase bound = EntryBase.Lookup(boundId, entries);
                if (bound != null)
                    Bounds.Add(bound);
            }
            svc = EntryBase.Lookup(surfaceId, entries);
            if (svc != null)
                Stage = ParseState.Resolved;
        }
        Finished = Stage == ParseState.Resolved;
    }
}
