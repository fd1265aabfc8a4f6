/*
 * Passes an entity, its block-reference stack and the eval flag straight to EntityWithParents,
 * adding no state.
 */
using devDept.Eyeshot.Entities;
using System.Collections.Generic;

internal sealed class NestedBlockEntity : EntityWithParents
{
	public NestedBlockEntity(Entity Ent, Stack<BlockReference> blk, bool eval) : base(Ent, blk, eval)
	{
	}
}
