/*
 * Wraps one EntityNode; Entity must be set before GetKind or GetName, since both call into it.
 */
using devDept.Eyeshot.Entities;
using devDept.Graphics;

internal class EntityRef
{
	public EntityNode Entity;

	public EntityRef()
	{
	}

	public EntityRef(EntityNode node)
	{
		Entity = node;
	}

	public NodeKind GetKind()
	{
		return Entity.GetKindChecked();
	}

	public EntityNode GetEntity()
	{
		return Entity;
	}

	public string GetName()
	{
		return Entity.GetName();
	}
}
