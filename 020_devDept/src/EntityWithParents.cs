using System.Collections.Generic;
using devDept.Eyeshot.Entities;

/// <summary>
/// An entity with the block references it sits in (innermost on top) and whether it is to be
/// evaluated.
/// </summary>
internal class EntityWithParents
{
    public Entity Entity;
    public Stack<BlockReference> Parents;
    public bool Evaluate;

    public EntityWithParents(Entity entity, Stack<BlockReference> parents, bool evaluate)
    {
        Entity = entity;
        Parents = parents;
        Evaluate = evaluate;
    }
}
