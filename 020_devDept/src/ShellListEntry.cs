using System.Collections.Generic;

/// <summary>
/// A solid or surface model record: its name and the shells it refers to, in the order written. The
/// kinds of model derive from it.
/// </summary>
internal abstract class ShellListEntry : EntryBase
{
    internal List<EntryBase> Shells = new List<EntryBase>();

    private List<int> shellIds = new List<int>();

    protected ShellListEntry(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
        ResolveReferences(entries, flag);
    }

    /// <summary>
    /// Reads the shell references on the first call; later calls look them up until all are found.
    /// </summary>
    internal override void ResolveReferences(Dictionary<int, EntryBase> entries, bool flag)
    {
        Finished = false;
        if (Stage == ParseState.Reading)
        {
            shellIds = RecordReferences.Read(ParameterText);
            Stage = ParseState.Parsed;
            return;
        }
        if (Stage == ParseState.Parsed)
        {
            Shells.Clear();
            foreach (int shellId in shellIds)
            {
                EntryBase shell = EntryBase.Lookup(shellId, entries);
                if (shell != null)
                    Shells.Add(shell);
            }
            if (Shells.Count == shellIds.Count)
                Stage = ParseState.Resolved;
        }
        Finished = Stage == ParseState.Resolved;
    }
}
