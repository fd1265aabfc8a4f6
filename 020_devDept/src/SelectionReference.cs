/*
 * Represents an entry naming one component and a list of targets, either parsed from record text
 * or built from a component source. Resolve advances one stage per call, from parsing the text to
 * looking up the ids. Evaluate writes the targets and the component, then emits one line that
 * references the ids the writer returned.
 */
using System.Collections.Generic;

internal sealed class SelectionReference : EntryBase
{
	internal int componentIndex;
	internal EntryBase target;
	internal List<int> targetIds;
	internal List<EntryBase> targets;

	internal SelectionReference(int id, string text, Dictionary<int, EntryBase> objects, ref int nextEntityId, bool countOnly)
		: base(id, StringTable.GetString(-1373330093), text, objects, ref nextEntityId, countOnly)
	{
		componentIndex = -1;
		target = null;
		targetIds = null;
		targets = null;
		// Each Resolve call advances at most one stage, so looking up the parsed ids takes at
		// least one further call.
		Resolve(objects, countOnly);
	}

	internal SelectionReference(ComponentSource source, List<EntryBase> entries)
	{
		// This path skips parsing and fills only the fields Evaluate uses, copying the entries
		// into a new list.
		target = source.Entry;
		targets = new List<EntryBase>();
		foreach (EntryBase entry in entries)
		{
			targets.Add(entry);
		}
	}

	internal override void Resolve(Dictionary<int, EntryBase> objects, bool fromEntity)
	{
		IsResolved = false;
		switch (State)
		{
			case ParseState.Unparsed:
				string text = Text;
				int position = 0;
				string field;
				// Example: text "#5,(#7,#9)" gives the first field "#5", which loses its first
				// character and becomes 5. The part between the first '(' and the first ')' splits
				// into "#7" and "#9", giving ids 7 and 9.
				StepTextUtil.ReadNextField(text, ref position, out field);
				field = field.Trim();
				field = field.Remove(0, 1);
				int index;
				// A failed parse here leaves index at 0, whereas a failed target id below is
				// stored as -1.
				int.TryParse(field, out index);
				componentIndex = index;
				int open = text.IndexOf('(');
				int close = text.IndexOf(')');
				targetIds = new List<int>();
				string inner = text.Substring(open + 1, close - open - 1);
				foreach (string item in StepTextUtil.SplitFields(inner))
				{
					int id;
					targetIds.Add(int.TryParse(item.Trim().Remove(0, 1), out id) ? id : -1);
				}
				State = ParseState.Parsed;
				return;

			case ParseState.Parsed:
				target = Lookup(componentIndex, objects);
				targets = new List<EntryBase>();
				for (int i = 0; i < targetIds.Count; i++)
				{
					targets.Add(Lookup(targetIds[i], objects));
				}
				// The state turns Resolved only once the target and every listed target are found.
				if (target != null && !targets.Contains(null))
				{
					IsResolved = true;
					State = ParseState.Resolved;
				}
				// If any lookup fails, the state stays Parsed, so the next call retries every
				// lookup.
				return;

			case ParseState.Resolved:
				IsResolved = true;
				return;
		}
	}

	internal int Evaluate(StepGeometryWriter writer)
	{
		int targetId = -1;
		string line = string.Empty;
		string references = string.Empty;
		// Targets are written first, so their lines exist before this line references their ids.
		WriteTargets(ref references, writer);

		// Only the first matching type writes; a target of none of these types, or a null one,
		// leaves targetId at -1.
		if (target is RunLengthLabel label)
			targetId = label.WriteTo(writer);
		else if (target is ParsedRecord record)
			targetId = record.WriteRecord(writer);
		else if (target is DoorItem door)
			targetId = door.Write(writer);
		else if (target is BoneItem bone)
			targetId = bone.Write(writer);
		else if (target is SectionSolver solver)
			targetId = solver.Execute(writer, false);
		else if (target is AnimationItem animation)
			targetId = animation.Write(writer);
		else if (target is RealExpression real)
			targetId = real.Write(writer);
		else if (target is ColourNode colour)
			targetId = colour.Write(writer);
		else if (target is CurveNode curve)
			targetId = curve.Write(writer);

		// WriteEntityLine returns the new entity id and starts the line; the body then adds the
		// component id and the reference tuple.
		int id = writer.WriteEntityLine(StringTable.GetString(-1373320798), ref line);
		string body = string.Format(StringTable.GetString(-1373320817), targetId, references);
		line += body;
		writer.GetWriter().WriteLine(line);
		return id;
	}

	private void WriteTargets(ref string text, StepGeometryWriter writer)
	{
		// Entries of none of the listed types, including null ones, add no id, so the tuple can be
		// shorter than targets.
		List<int> ids = new List<int>();

		for (int i = 0; i < targets.Count; i++)
		{
			// Uses the target list built at resolution or construction.
			EntryBase entry = targets[i];

			if (entry is RunLengthLabel label)
				ids.Add(label.WriteTo(writer));
			else if (entry is ParsedIndexTable table)
				ids.Add(table.WriteOutput(writer));
			else if (entry is ParsedRecord record)
				ids.Add(record.WriteRecord(writer));
			else if (entry is ArcExpression arc)
				ids.Add(arc.Write(writer));
			else if (entry is NurbsCurveEntity nurbs)
				ids.Add(nurbs.WriteSummary(writer));
			else if (entry is LineExpression lineExpression)
				ids.Add(lineExpression.Write(writer));
			else if (entry is ProbeItem probe)
				ids.Add(probe.Write(writer));
			else if (entry is FunctionCall call)
				ids.Add(call.Write(writer));
			else if (entry is IndexExpression indexExpression)
				ids.Add(indexExpression.Write(writer));
			else if (entry is BoneItem bone)
				ids.Add(bone.Write(writer));
			else if (entry is CurveNode curve)
				ids.Add(curve.Write(writer));
			else if (entry is AnimationItem animation)
				ids.Add(animation.Write(writer));
			else if (entry is RealExpression real)
				ids.Add(real.Write(writer));
			else if (entry is ColourNode colour)
				ids.Add(colour.Write(writer));
			else if (entry is SectionSolver solver)
				ids.Add(solver.Execute(writer, false));
			else if (entry is ColorExpression color)
				ids.Add(color.Write(writer));
			else if (entry is HandleItem handle)
				ids.Add(handle.Write(writer));
			else if (entry is LinkedReference link)
				ids.Add(link.WriteEntry(writer));
		}

		string tuple = string.Empty;
		// The helper replaces tuple; for example, ids 3 and 8 give "(#3,#8)", which is then
		// appended to text.
		StepTextUtil.AppendReferenceTuple(ids, ref tuple);
		text = text + tuple;
	}
}
