using System.Collections.Generic;

internal sealed partial class ReferenceGroup : EntryBase
{
	private List<int> indices;

	internal List<BoundItem> References;

	public ReferenceGroup(int id, string type, string text, Dictionary<int, EntryBase> entries, ref int index, bool flag)
		: base(id, type, text, entries, ref index, flag)
	{
		indices = null;
		ResolveReferences(entries, flag);
	}

	public void ReadPosition(ref double[] position, ref string name)
	{
		if (ColourRgb != null)
		{
			position[0] = ColourRgb[0];
			position[1] = ColourRgb[1];
			position[2] = ColourRgb[2];
			name = ColourName;
		}
	}

	public List<int> GetIndices()
	{
		return indices;
	}

	/// <summary>
	/// Uses two stages, so it needs repeated calls. The first call parses ids from the parameter
	/// text into indices and sets Parsed. A later call resolves those ids to BoundItem entries and
	/// sets Resolved, and a call in the Resolved stage only sets Finished.
	/// </summary>
	internal override void ResolveReferences(Dictionary<int, EntryBase> entries, bool flag)
	{
		Finished = false;
		ParseState state = Stage;
		if (state != ParseState.Unparsed)
		{
			if (state == ParseState.Parsed)
			{
				References = new List<BoundItem>();
				for (int i = 0; i < indices.Count; i++)
				{
					int index = indices[i];
					BoundItem item = EntryBase.Lookup(index, entries) as BoundItem;
					if (item != null)
					{
						References.Add(item);
					}
				}
				// If no id resolves to a BoundItem, the stage stays Parsed and Finished stays
				// false, so the next call retries the lookup.
				if (References.Count > 0)
				{
					Finished = true;
					Stage = ParseState.Resolved;
				}
			}
			else if (state == ParseState.Resolved)
			{
				Finished = true;
			}
			return;
		}
		string text = ParameterText;
		int open = text.IndexOf('(');
		int close = text.IndexOf(')');
		indices = new List<int>();
		// The text between the first '(' and the first ')' is split into fields. The first
		// character of each trimmed field is dropped, so "#12" becomes 12. A field that does not
		// parse is stored as -1, which keeps its position in the list.
		string content = text.Substring(open + 1, close - open - 1);
		int value;
		foreach (string field in StepTextUtil.SplitFields(content))
		{
			int parsed = -1;
			if (int.TryParse(field.Trim().Remove(0, 1), out parsed))
			{
				value = parsed;
			}
			else
			{
				value = -1;
			}
			indices.Add(value);
		}
		// The constructor runs this parse, so references exist only after a second call.
		Finished = false;
		Stage = ParseState.Parsed;
	}

	internal override void AssignColour(double[] position, string name, Dictionary<int, EntryBase> entries)
	{
		HasColour = true;
		ColourRgb = new double[3] { position[0], position[1], position[2] };
		ColourName = name;
		if (References != null)
		{
			foreach (BoundItem item in References)
			{
				foreach (int index in item.GetFaceIds())
				{
					// A missing id throws KeyNotFoundException, and only an id stored with a null
					// value is skipped.
					EntryBase entry = entries[index];
					if (entry == null)
					{
						continue;
					}
					FontItem font = entry as FontItem;
					bool hasPosition = false;
					// A colour component of -1 marks it as unset. A font is recoloured if any of
					// its three components is -1, and a font with all three set keeps its colour.
					if (font != null && font.ColourRgb[0] != -1.0 && font.ColourRgb[1] != -1.0 && font.ColourRgb[2] != -1.0)
					{
						hasPosition = true;
					}
					if (font != null && !hasPosition)
					{
						font.AssignColour(ColourRgb, ColourName, entries);
					}
				}
			}
		}
	}

	internal void SetOwnerView(EntryRecord record, Dictionary<int, EntryBase> entries)
	{
		if (References != null)
		{
			foreach (BoundItem item in References)
			{
				foreach (int index in item.GetFaceIds())
				{
					EntryBase entry = entries[index];
					if (entry == null)
					{
						continue;
					}
					FontItem font = entry as FontItem;
					if (font != null)
					{
						// Every FontItem reached through the referenced faces gets the same
						// record, and entries that are not FontItem are ignored.
						font.svc.Record = record;
					}
				}
			}
		}
	}
}
