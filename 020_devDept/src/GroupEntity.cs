/*
 * Resolves a grouping record in stages, one stage per ResolveReferences call, and the constructor
 * makes the first call. The first stage parses member ids and an owner id from the parameter text.
 * The second looks them up, sorts the members into point, surface and curve entries, and moves on
 * only if at least one member and the owner were found. Later calls just mark the record finished.
 */
using System;
using devDept.Eyeshot.Entities;
using System.Collections.Generic;
using devDept.Geometry;

internal sealed class GroupEntity : EntryBase
{
	internal List<int> MemberIndices;

	internal int ReferenceIndex;

	internal List<EntryBase> Members;

	internal EntryBase Owner;

	internal ParamItem PointEntity;

	internal ExportedMeshItem CurveEntity;

	internal FilterItem SurfaceEntity;

	internal List<ParamItem> PointEntities;

	internal List<ExportedMeshItem> CurveEntities;

	internal GroupEntity(int a, string type, string target, Dictionary<int, EntryBase> dictionary, ref int row, bool c) : base(a, type, target, dictionary, ref row, c)
	{
		MemberIndices = null;
		ReferenceIndex = -1;
		Members = null;
		Owner = null;
		ResolveReferences(dictionary, c);
	}

	internal override void ResolveReferences(Dictionary<int, EntryBase> a, bool b)
	{
		Finished = false;
		ParseState i = Stage;
		switch (i) {
			case ParseState.RE:
			{
				string text = ParameterText;
				int openIndex = text.IndexOf('(');
				int closeIndex = text.IndexOf(')');
				MemberIndices = new List<int>();
				// For "(#3,#7),#9" the inner list is "#3,#7"; each field is then trimmed and loses
				// its first character before parsing.
				string inner = text.Substring(openIndex + 1, closeIndex - openIndex - 1);
				string field = string.Empty;
				int memberIndex = -1;
				string[] fields = StepTextUtil.SplitFields(inner);
				foreach (string item in fields) {
					field = item;
					field = field.Trim();
					field = field.Remove(0, 1);
					// A field that fails to parse adds 0, because TryParse writes 0 on failure.
					int.TryParse(field, out memberIndex);
					MemberIndices.Add(memberIndex);
				}
				text = text.Remove(0, closeIndex + 1);
				int commaIndex = text.IndexOf(',');
				// Skips to just past the first comma after the list, so "(#3,#7),#9" gives an
				// owner id of 9.
				text = text.Remove(0, commaIndex + 1);
				text = text.Trim();
				int pos = 0;
				StepTextUtil.ReadNextField(text, ref pos, out field);
				field = field.Trim();
				field = field.Remove(0, 1);
				int.TryParse(field, out ReferenceIndex);
				Finished = false;
				Stage = ParseState.RS;
				break;
			}
			case ParseState.RS:
			{
				Members = new List<EntryBase>();
				PointEntities = new List<ParamItem>();
				CurveEntities = new List<ExportedMeshItem>();
				int index = 0;
				for (; index < MemberIndices.Count; index++) {
					int entryId = MemberIndices[index];
					EntryBase entry = EntryBase.Lookup(entryId, a);
					Members.Add(entry);
					if (entry is ParamItem) {
						// PointEntity, SurfaceEntity and CurveEntity keep the last match of each
						// kind; only points and curves are also collected into lists.
						PointEntity = entry as ParamItem;
						PointEntities.Add(PointEntity);
					} else if (entry is FilterItem) {
						SurfaceEntity = entry as FilterItem;
					} else if (entry is ExportedMeshItem) {
						CurveEntity = entry as ExportedMeshItem;
						CurveEntities.Add(CurveEntity);
					}
				}
				Owner = EntryBase.Lookup(ReferenceIndex, a);
				// Otherwise Stage stays RS, so the next call rebuilds the lists and retries.
				if (Members.Count > 0 && Owner != null) {
					Finished = true;
					Stage = ParseState.RA;
				}
				break;
			}
			case ParseState.RA:
				Finished = true;
				break;
		}
	}
}
