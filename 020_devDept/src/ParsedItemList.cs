/*
 * Reads a list of entry references from raw text and resolves them into Items over two ParseStep
 * calls: Initial collects the ids between the first '(' and the first ')', Parsed looks each id up
 * in the entry map, and Resolved only sets the flag.
 */
using System;
using System.Collections.Generic;

#nullable disable
internal sealed class ParsedItemList : EntryBase
{
  private List<int> itemIds;
  public List<EntryBase> Items;

  public ParsedItemList(
    int id,
    string name,
    string text,
    Dictionary<int, EntryBase> entries,
    ref int position,
    bool resolve)
    : base(id, name, text, entries, ref position, resolve)
  {
    // Cleared before parsing; the Initial step replaces it with the parsed ids.
    this.itemIds = (List<int>) null;
    this.ParseStep(entries, resolve);
  }

  public ParsedItemList(List<EntryBase> items)
  {
    // Copies the references into a new list, so later changes to the argument list leave Items as
    // it is.
    this.Items = new List<EntryBase>();
    foreach (EntryBase item in items)
      this.Items.Add(item);
  }

  /// <summary>
  /// Hands out the Items list itself, not a copy, so changes made through target show up in this
  /// entry.
  /// </summary>
  internal void CopyItemsTo(ref List<EntryBase> target) => target = this.Items;

  internal override void ParseStep(
    Dictionary<int, EntryBase> entries,
    bool resolve)
  {
    this.IsResolved = false;
    ParseState state = this.State;
    switch (state)
    {
      case ParseState.Initial:
        string text = this.RawText;
        int open = text.IndexOf('(');
        int close = text.IndexOf(')');
        this.itemIds = new List<int>();
        foreach (string s in StepTextUtil.SplitFields(text.Substring(open + 1, checked (close - open - 1))))
        {
          // Drops the first character of each trimmed item before parsing; items that are not
          // numbers become -1.
          int id = !int.TryParse(s.Trim().Remove(0, 1), out int parsed) ? -1 : parsed;
          this.itemIds.Add(id);
        }
        this.IsResolved = false;
        this.State = ParseState.Parsed;
        break;
      case ParseState.Parsed:
        this.Items = new List<EntryBase>();
        int lastIndex = checked (this.itemIds.Count - 1);
        int index = 0;
        while (index <= lastIndex)
        {
          int entryId = this.itemIds[index];
          EntryBase entry = EntryBase.Lookup(entryId, entries);
          this.Items.Add(entry);
          checked { ++index; }
        }
        // With no items, State stays Parsed and IsResolved false, so a later call retries the
        // lookup.
        if (this.Items.Count <= 0)
          break;
        this.IsResolved = true;
        this.State = ParseState.Resolved;
        break;
      case ParseState.Resolved:
        this.IsResolved = true;
        break;
    }
  }
}
