/*
 * An entry linking a target entry to a KnobItem owner. When built from text it resolves in stages:
 * one ResolveLinks call parses two reference fields into ids, and a later call looks both up in
 * the entry dictionary. The entry is marked resolved only when both lookups succeed. WriteEntry
 * writes the target according to its concrete type, then the owner, then its own line referencing
 * both written ids.
 */
using System;
using System.Collections.Generic;
using System.Text;

internal sealed class LinkedReference : EntryBase
{
	private int targetId;
	private int ownerId;
	internal EntryBase Target = null;
	internal KnobItem Owner = null;
	/// <summary>
	/// Resets ids and links, then runs one ResolveLinks pass against the entries passed in.
	/// </summary>
	internal LinkedReference(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool strict) : base(id, name, text, entries, ref position, strict)
	{
		targetId = -1;
		ownerId = -1;
		Target = null;
		Owner = null;
		ResolveLinks(entries, strict);
	}
	/// <summary>
	/// Links directly from an existing datum's source and the given owner, without parsing any
	/// text.
	/// </summary>
	public LinkedReference(DatumEntry datum, KnobItem owner)
	{
		Target = datum.Source;
		Owner = owner;
	}

	internal override void ResolveLinks(Dictionary<int, EntryBase> dictionary, bool strict)
	{
		isResolved = false;
		switch (state)
		{
			case ParseState.Initial:
				{
					string ss1 = rawText;
					int i = 0;
					string fns = string.Empty;
					// Each field is trimmed and loses its first character before parsing, so a
					// leading marker in front of the digits is skipped; an unparsable field gives
					// -1.
					StepTextUtil.ReadNextField(ss1, ref i, out fns);
					fns = fns.Trim();
					fns = fns.Remove(0, 1);
					int ai;
					if (int.TryParse(fns, out ai))
					{
						targetId = ai;
					}
					else
					{
						targetId = -1;
					}
					StepTextUtil.ReadNextField(ss1, ref i, out fns);
					fns = fns.Trim();
					fns = fns.Remove(0, 1);
					if (int.TryParse(fns, out ai))
					{
						ownerId = ai;
					}
					else
					{
						ownerId = -1;
					}
					isResolved = false;
					// Moving to Linking means lookup happens on the next call; only the ids are
					// stored now.
					state = ParseState.Linking;
					break;
				}
			case ParseState.Linking:
				{
					Target = EntryBase.Lookup(targetId, dictionary);
					Owner = EntryBase.Lookup(ownerId, dictionary) as KnobItem;
					// If either lookup fails, state stays Linking so a later call retries. An
					// owner that is not a KnobItem counts as missing.
					if (Target == null || Owner == null)
					{
						break;
					}
					isResolved = true;
					state = ParseState.Resolved;
					break;
				}
			case ParseState.Resolved:
				isResolved = true;
				break;
			default:
				break;
		}
	}

	/// <summary>
	/// Writes the target first through its type-specific writer and keeps its id; a target of any
	/// other type leaves id1 at -1. The owner is written next, then this entry's own line is
	/// formatted with both ids, and its entity id is returned.
	/// </summary>
	internal int WriteEntry(StepGeometryWriter writer)
	{
		int id1 = -1;
		if (Target is ParsedIndexTable)
		{
			id1 = (Target as ParsedIndexTable).WriteOutput(writer);
		}
		else if (Target is ArcExpression)
		{
			id1 = (Target as ArcExpression).Write(writer);
		}
		else if (Target is NurbsCurveEntity)
		{
			id1 = (Target as NurbsCurveEntity).WriteSummary(writer);
		}
		else if (Target is LineExpression)
		{
			id1 = (Target as LineExpression).Write(writer);
		}
		else if (Target is ProbeItem)
		{
			id1 = (Target as ProbeItem).Write(writer);
		}
		else if (Target is FunctionCall)
		{
			id1 = (Target as FunctionCall).Write(writer);
		}
		else if (Target is IndexExpression)
		{
			id1 = (Target as IndexExpression).Write(writer);
		}
		int id2 = Owner.Write(writer);
		string line = string.Empty;
		int entityId = writer.WriteEntityLine(StringTable.GetString(-1373319334), ref line);
		string gs3 = string.Format(StringTable.GetString(-1373323417), id1, id2);
		line += gs3;
		writer.GetWriter().WriteLine(line);
		return entityId;
	}

	/// <summary>
	/// Copies only the first three values, so values must have at least three elements.
	/// </summary>
	internal void SetCoordinates(double[] values, string label)
	{
		hasCoordinates = true;
		coordinates = new double[3];
		coordinates[0] = values[0];
		coordinates[1] = values[1];
		coordinates[2] = values[2];
		coordinateLabel = label;
	}
}
