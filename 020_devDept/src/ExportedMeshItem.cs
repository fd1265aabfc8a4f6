using System.Collections.Generic;

/// <summary>
/// A mesh as the STEP writer takes it (one planar face per triangle) or the reader gives it back (a
/// faceted solid's record): its faces and its colour.
/// </summary>
internal sealed partial class ExportedMeshItem : EntryBase
{
    internal List<DatumEntry> Faces = new List<DatumEntry>();

    internal ExportedMeshItem()
    {
        Finished = true;
        Stage = ParseState.Resolved;
    }

    internal ExportedMeshItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
    }

    internal List<DatumEntry> Triangles => Faces;
}
