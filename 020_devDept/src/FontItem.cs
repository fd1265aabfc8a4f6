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
        tvk = false;
        if (tvf == ParseState.Reading)
        {
            boundIds = RecordReferences.ReadList(tvj);
            surfaceId = RecordReferences.At(RecordReferences.ReadAfterList(tvj), 0);
            SameSense = !tvj.TrimEnd().EndsWith(".F.");
            tvf = ParseState.Parsed;
            return;
        }
        if (tvf == ParseState.Parsed)
        {
            Bounds.Clear();
            foreach (int boundId in boundIds)
            {
                EntryBase bound = EntryBase.tvr(boundId, entries);
                if (bound != null)
                    Bounds.Add(bound);
            }
            svc = EntryBase.tvr(surfaceId, entries);
            if (svc != null)
                tvf = ParseState.Resolved;
        }
        tvk = tvf == ParseState.Resolved;
    }
}
