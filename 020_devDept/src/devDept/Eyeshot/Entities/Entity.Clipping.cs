using System.Collections.Generic;

namespace devDept.Eyeshot.Entities
{
    public abstract partial class Entity
    {
        /// <summary>Whether the clipping planes cut the entity (under the given block references); the base entity is always cut.</summary>
        internal virtual bool IsClippable(Stack<BlockReference> parents, LayerKeyedCollection layers) => true;

        internal virtual bool GetClippability(Stack<BlockReference> parents) => true;
    }
}
