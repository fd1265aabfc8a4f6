/*
 * Holds a tagged, indexed group of typed values with start and end offsets (-1 until set), and
 * yields its tag's last dash-separated part and its non-negative long values.
 */
using System.Collections.Generic;

internal sealed class Section
{
	public string Tag;
	public int Index;
	public long StartOffset = -1;
	public long EndOffset = -1;
	public List<TypedValue> Entries = new List<TypedValue>();

	public string GetTagSuffix()
	{
		if (Tag == null)
			return null;
		// For "a-b-c" the suffix is "c"; a tag with no dash comes back whole.
		int i = Tag.LastIndexOf('-');
		if (i >= 0)
			return Tag.Substring(i + 1);
		return Tag;
	}

	public IEnumerable<long> EnumerateLongValues()
	{
		foreach(TypedValue f in Entries)
		{
			// Values of other kinds and negative longs are skipped.
			if (f.valueKind == RecordKind.Long && f.longValue >= 0)
				yield return f.longValue;
		}
	}

	public override string ToString()
	{
		return Index.ToString() + @" - " + Tag + @" (" + Entries.Count.ToString() + @"):";
	}
}
