using devDept.Eyeshot.Entities;
using devDept.Graphics;

/// <summary>
/// Holds an EntityNode and passes calls on to it; every getter expects Entity to be set.
/// </summary>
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

	public NodeKind GetBounds()
	{
		return Entity.__n7537d2f762e9f7ca63d33919();
	}

	public EntityNode GetEntity()
	{
		return Entity;
	}

	public string GetName()
	{
		return Entity.jxg();
	}
}
