/*
 * Reads a reference id and a label from the object record when constructed. ResolveReferences
 * later turns that id into a FoldNode through the entry dictionary and lets that node resolve its
 * own references.
 */
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

internal sealed partial class BlockReferenceLink : EntryBase
{
	internal FoldNode Block;

	private int referenceId = -1;

	private string label;

	internal BlockReferenceLink(ObjectData a, Dictionary<int, EntryBase> b, ref int c, bool d) : base(a.Index, a.Name, string.Empty, b, ref c, d)
	{
		referenceId = a.GetInteger(0, 0);
		label = a.GetString(0);
	}

	internal override void ResolveReferences(Dictionary<int, EntryBase> a, bool b)
	{
		EntryBase c = EntryBase.Lookup(referenceId, a);
		if (c != null) {
			Block = c as FoldNode;
			Block.ResolveReferences(a, b);
		}
	}
}
