/*
 * Adds no members; its constructor hands every argument unchanged to GlideNode.
 */
using System.Collections.Generic;

#nullable disable
internal sealed class ParsedBlockAdapter : GlideNode
{
  internal ParsedBlockAdapter(ObjectData data, Dictionary<int, EntryBase> entries, ref int position, bool resolve)
    : base(data, entries, ref position, resolve)
  {
  }
}
