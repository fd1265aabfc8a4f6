using System.Collections.Generic;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

/// <summary>
/// The silhouette data of an entity that gives no silhouette lines of its own (a Brep with no fast
/// mesh yet), kept beside the indices of an <see cref="IndexedBuffer"/>.
/// </summary>
internal sealed class LinkIndex : SilhoWireData
{
    public LinkIndex(Entity entity, Stack<BlockReference> parents) : base(entity, parents)
    {
    }
}
