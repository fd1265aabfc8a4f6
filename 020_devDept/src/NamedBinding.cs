/*
 * Entry that reads a label, name, description, number and scope id from its object data. When
 * targets are resolved, it links the scope id to a UnitsScope entry. A missing id leaves scope
 * unchanged, and an entry of another type sets it to null.
 */
using System.Collections.Generic;

internal sealed class NamedBinding : ScopedEntry
{
	private string name;
	private string description;
	private string label;
	private int scopeId = -1;
	internal NamedBinding(ObjectData data, Dictionary<int, EntryBase> entries, ref int position, bool strict) : base(data, entries, ref position, strict)
	{
		label = data.GetString(0);
		name = data.GetString(1);
		description = data.GetString(2);
		value = data.GetNumber(0, 0);
		scopeId = data.GetInteger(0, 0);
	}

	internal override void ResolveTarget(Dictionary<int, EntryBase> entries, bool strict)
	{
		EntryBase entry = EntryBase.Lookup(scopeId, entries);
		if (entry != null)
		{
			scope = entry as UnitsScope;
		}
	}
}
