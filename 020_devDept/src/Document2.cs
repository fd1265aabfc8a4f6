/*
 * Holds an ordered list of sections parsed from raw bytes, using a binary record parser when the
 * data carries its signature and a text source reader otherwise. Sections are appended through
 * AddEntry, which stamps each with its position. FoldBlocks rewrites a section whose first open
 * tag is a reference to a numbered block by splicing in the block it points at. The table of
 * candidate blocks is built once, on first use, from all sections present at that moment, so
 * sections added later are not in it.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Text;

internal sealed class Document2
{
	/// <summary>
	/// Sections in the order added; each section's Index equals its position here, as set by
	/// AddEntry.
	/// </summary>
	private readonly List<Section> entries = new List<Section>();

	public int Id;
	public string Name;
	public string Description;
	public bool IsEnabled;
	public string ErrorMessage;
	/// <summary>
	/// Lazily built table of (section, position of open tag) for every open tag that is not itself
	/// a reference; a reference's numeric argument indexes into it. It stays null until FoldBlocks
	/// first needs it.
	/// </summary>
	private List<(Section Item1, int Item2)> blockStarts = null;
	public double Scale = 1.0;

	public IReadOnlyList<Section> Entries()
	{
		return entries;
	}

	public static Document2 Parse(byte[] data)
	{
		// Null or empty input yields an empty document carrying an error message instead of
		// throwing.
		if (data == null || data.Length == 0)
		{
			Document2 document = new Document2();
			document.ErrorMessage = StringTable.GetString(-1373244215);
			return document;
		}
		if (BinaryRecordParser.HasSignature(data))
		{
			return new BinaryRecordParser(data).Parse();
		}
		return new SourceReader(data).Parse();
	}

	/// <summary>
	/// Out-of-range indices, including negatives and values beyond int range, return null; the cast
	/// to int happens only after the bounds check.
	/// </summary>
	public Section EntryAt(long index)
	{
		if (index < 0 || index >= entries.Count)
		{
			return null;
		}
		return entries[(int)index];
	}

	/// <summary>
	/// Returns the input unchanged whenever any precondition fails. Otherwise it returns a new
	/// section with the same Tag and Index whose entries are everything before the reference's open
	/// tag, then the referenced block from its open tag through its matching close tag, then
	/// everything after the reference's own closing tag.
	/// </summary>
	public Section FoldBlocks(Section section)
	{
		if (section == null)
		{
			return null;
		}
		List<TypedValue> values = section.Entries;
		// Only the first open tag in the section is considered; it must be followed by the
		// reference identifier and a numeric argument.
		int start = values.FindIndex(m => m.valueKind == RecordKind.OpenTag);
		if (start < 0 || start + 2 >= values.Count || values[start + 1].valueKind != RecordKind.Identifier || values[start + 1].stringValue != StringTable.GetString(-1373244235) || !values[start + 2].IsNumeric())
		{
			return section;
		}
		if (blockStarts == null)
		{
			BuildBlockStarts();
		}
		// The numeric argument is truncated to an int, so 2.9 selects block 2; it counts
		// non-reference open tags across all sections in order.
		int blockIndex = (int)values[start + 2].AsDouble();
		if (blockIndex < 0 || blockIndex >= blockStarts.Count)
		{
			return section;
		}
		(Section source, int sourceStart) = blockStarts[blockIndex];
		// Both the referenced block and the reference itself must close; -1 from FindBlockEnd
		// means an unbalanced tag sequence, and the section is left unchanged.
		int sourceEnd = FindBlockEnd(source.Entries, sourceStart);
		int end = FindBlockEnd(values, start);
		if (sourceEnd < 0 || end < 0)
		{
			return section;
		}
		// The identifier right after the referenced block's open tag decides whether it may be
		// inlined: it must equal one of two fixed names, be a known constraint name, or end with a
		// fixed suffix.
		string keyword = sourceStart + 1 < source.Entries.Count && source.Entries[sourceStart + 1].valueKind == RecordKind.Identifier ? source.Entries[sourceStart + 1].stringValue : null;
		bool hasSuffix = keyword != null && keyword.EndsWith(StringTable.GetString(-1373244245), StringComparison.Ordinal);
		if (keyword != StringTable.GetString(-1373244255) && keyword != StringTable.GetString(-1373244275) && !ConstraintParser.IsKnownConstraintName(keyword) && !hasSuffix)
		{
			return section;
		}
		Section result = new Section
		{
			Tag = section.Tag,
			Index = section.Index
		};
		// Example: with the reference opening at 3 and closing at 7 in a 10-entry section, entries
		// 0 to 2 are kept, the block is inserted, and entries 8 and 9 follow.
		for (int h = 0; h < start; h++)
		{
			result.Entries.Add(values[h]);
		}
		for (int i = sourceStart; i <= sourceEnd; i++)
		{
			result.Entries.Add(source.Entries[i]);
		}
		for (int j = end + 1; j < values.Count; j++)
		{
			result.Entries.Add(values[j]);
		}
		return result;
	}

	/// <summary>
	/// Scans all sections in order and records each open tag not followed by the reference
	/// identifier, so block numbers count only real blocks.
	/// </summary>
	private void BuildBlockStarts()
	{
		blockStarts = new List<(Section Item1, int Item2)>();
		foreach (Section item in entries)
		{
			List<TypedValue> items = item.Entries;
			for (int i = 0; i < items.Count; i++)
			{
				if (items[i].valueKind == RecordKind.OpenTag && !(i + 1 < items.Count && items[i + 1].valueKind == RecordKind.Identifier && items[i + 1].stringValue == StringTable.GetString(-1373244235)))
				{
					blockStarts.Add((item, i));
				}
			}
		}
	}

	/// <summary>
	/// Returns the index of the close tag that brings nesting depth back to zero, counting from
	/// start, which is expected to be an open tag. Example: open, x, open, close, close at 0 to 4
	/// gives depths 1, 1, 2, 1, 0, so it returns 4. It returns -1 if depth never returns to zero.
	/// </summary>
	private static int FindBlockEnd(List<TypedValue> values, int start)
	{
		int num = 0;
		for (int i = start; i < values.Count; i++)
		{
			if (values[i].valueKind == RecordKind.OpenTag)
			{
				num++;
			}
			else if (values[i].valueKind == RecordKind.CloseTag)
			{
				num--;
				if (num == 0)
				{
					return i;
				}
			}
		}
		return -1;
	}

	internal void AddEntry(Section section)
	{
		// Index is assigned before the add so that it equals the new position in the list.
		section.Index = entries.Count;
		entries.Add(section);
	}
}
