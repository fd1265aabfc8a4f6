/*
 * Loads an entry whose parameters hold a comma-separated list of references, in two steps driven
 * by AdvanceState: the first call takes the list field out of ParameterText, the next resolves
 * each reference through the entries dictionary into a BlockBase array. The constructor runs the
 * first step right after the base constructor.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

internal class IndexListLoader : EntryBase
{
    private BlockBase[] items;
    private string rawText;

    internal IndexListLoader(int index, string type, string data, System.Collections.Generic.Dictionary<int, EntryBase> entries, ref int offset, bool resolve) : base(index, type, data, entries, ref offset, resolve)
    {
        this.AdvanceState(entries, resolve);
    }

    public BlockBase[] Items()
    {
        return this.items;
    }

    public void SetItems(BlockBase[] value)
    {
        this.items = value;
    }

    internal override void AdvanceState(System.Collections.Generic.Dictionary<int, EntryBase> entries, bool resolve)
    {
        switch (Stage)
        {
            case ParseState.Initial:
                {
                    this.rawText = ClutchItem.TakeListField(ref this.ParameterText);
                    this.Stage = ParseState.Read;
                    break;
                }

            case ParseState.Read:
                {
                    this.SetItems(this.ParseItems(entries));
                    this.Finished = true;
                    this.Stage = ParseState.Resolved;
                    break;
                }
        }
    }

    public BlockBase[] ParseItems(System.Collections.Generic.Dictionary<int, EntryBase> entries)
    {
        var parts = this.rawText.Split(',');
        BlockBase[] result = new BlockBase[parts.Length];
        for (int i = 0; i < parts.Length; i++)
        {
            string part = parts[i];
            // A part like "#12" loses its '#' characters and parses as 12; non-numeric text throws
            // FormatException, and an entry that is not a BlockBase throws InvalidCastException.
            result[i] = (BlockBase)(EntryBase.Lookup(int.Parse(part.Trim('#'), CultureInfo.InvariantCulture), entries));
        }
        return result;
    }
}
