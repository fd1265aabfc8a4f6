/*
 * On first load, parses the first two integers of ParameterText into firstIndex and secondIndex,
 * leaving -1 for any that is missing, then moves Stage to 1 and marks the item Finished.
 */
using System.Collections.Generic;

internal sealed partial class PlugItem : EntryBase
{
	internal int firstIndex = -1;

	internal int secondIndex = -1;

	internal PlugItem(int id, string name, string description, Dictionary<int, EntryBase> owner, ref int globalID, bool propagatesChanges)
		: base(id, name, description, owner, ref globalID, propagatesChanges)
	{
		Load(owner, propagatesChanges);
	}

	internal override void Load(Dictionary<int, EntryBase> owner, bool propagatesChanges)
	{
		// Parsing happens only at stage 0, so later Load calls only set Finished again.
		if (Stage == (ParseState)0)
		{
			List<int> list = TextParser.ParseIntegers(ParameterText);
			if (list.Count > 0)
			{
				firstIndex = list[0];
			}
			if (list.Count > 1)
			{
				secondIndex = list[1];
			}
			Stage = (ParseState)1;
		}
		Finished = true;
	}
}
