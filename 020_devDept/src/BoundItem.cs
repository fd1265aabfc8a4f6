using System.Collections.Generic;

/// <summary>
/// A shell, closed or open (the flag the loader gives by its name): the references of its faces
/// (GetFaceIds), and what the readers build from it: its solids' data (Results) and its datums.
/// </summary>
internal sealed class BoundItem : EntryBase
{
    internal readonly bool IsOpen;

    internal List<PmiContainer> Results = new List<PmiContainer>();

    internal List<DatumEntry> Datums = new List<DatumEntry>();

    private List<int> faceIds = new List<int>();

    internal BoundItem(int id, string name, string text, Dictionary<int, EntryBase> entries, bool open, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
        IsOpen = open;
        faceIds = RecordReferences.ReadList(ParameterText);
        Finished = true;
    }

    /// <summary>The references of the shell's faces, in the order written.</summary>
    internal List<int> GetFaceIds() => faceIds;
}
