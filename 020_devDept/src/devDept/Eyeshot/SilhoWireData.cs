using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    /// <summary>What the hidden-line and silhouette drawing keeps of an entity: the entity and the block references it is seen through.</summary>
    public class SilhoWireData
    {
        public SilhoWireData(Entity entity, Stack<BlockReference> parents)
        {
            Entity = entity;
            Parents = parents;
        }

        public Entity Entity { get; }

        /// <summary>The block references the entity is seen through, innermost on top.</summary>
        public Stack<BlockReference> Parents { get; }
    }
}
