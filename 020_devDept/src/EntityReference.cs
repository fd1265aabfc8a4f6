/*
 * Wraps an object record holding one integer handle. On resolution it binds that handle to a
 * single child object of one of three kinds, then resolves that child in turn.
 */
using System.Collections.Generic;

internal sealed class EntityReference : EntryBase
{
	internal BlockReferenceLink ChildCurve;
	internal FaceEntity ChildFace;
	internal TargetBinder ChildSolid;
	private int handle = -1;

	internal EntityReference(ObjectData data, Dictionary<int, EntryBase> blocksAddedByObjects, ref int nextEntityId, bool countOnly)
		: base(data.Index, data.Name, string.Empty, blocksAddedByObjects, ref nextEntityId, countOnly)
	{
		handle = data.GetInteger(0, 0);
	}

	internal override void Resolve(Dictionary<int, EntryBase> objects, bool fromEntity)
	{
		// All three lookups use the same handle. The checks run curve, then face, then solid, and
		// only the first match is stored and resolved, so when none matches every child field
		// stays null.
		BlockReferenceLink curve = Lookup(handle, objects) as BlockReferenceLink;
		FaceEntity face = Lookup(handle, objects) as FaceEntity;
		TargetBinder solid = Lookup(handle, objects) as TargetBinder;

		if (curve != null)
		{
			ChildCurve = curve;
			ChildCurve.ResolveReferences(objects, fromEntity);
			return;
		}

		if (face != null)
		{
			ChildFace = face;
			ChildFace.Resolve(objects, fromEntity);
			return;
		}

		if (solid != null)
		{
			ChildSolid = solid;
			ChildSolid.ResolveReferences(objects, fromEntity);
		}
	}
}
