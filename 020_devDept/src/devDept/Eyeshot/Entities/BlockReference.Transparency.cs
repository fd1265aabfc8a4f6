using System.Collections.Generic;

namespace devDept.Eyeshot.Entities
{
    public partial class BlockReference
    {
        /// <summary>
        /// The entities of the referenced block, placed (deep: nested references exploded too), for a pass that
        /// collects triangles: with each entity's attributes propagated from the reference's
        /// (<paramref name="attributes"/>, a copy the caller owns) and its layer's, in
        /// <paramref name="entitiesAttributes"/>; the reference goes on top of <paramref name="parents"/>.
        /// </summary>
        internal Entity[] ExplodeInternal(bool deepExplode, LayerKeyedCollection layers, TraversalParams data, GfxAttributesColorAndMaterial attributes,
            MaterialKeyedCollection materials, out GfxAttributesColorAndMaterial[] entitiesAttributes, Stack<BlockReference> parents,
            bool flag1, bool flag2, bool flag3, bool flag4)
        {
            Entity[] entities = Explode(data.Blocks, deepExplode);
            entitiesAttributes = new GfxAttributesColorAndMaterial[entities.Length];
            for (int i = 0; i < entities.Length; i++)
            {
                var entityAttributes = (GfxAttributesColorAndMaterial)attributes.Clone();
                entityAttributes.Propagate(entities[i], layers?.GetItemFast(entities[i].LayerName), materials);
                entitiesAttributes[i] = entityAttributes;
            }
            parents?.Push(this);
            return entities;
        }

        /// <summary>
        /// Draws the entities of the referenced block for the selection pick through the pass given: the pass
        /// runs over them with this reference on top of the parents and its transformation taken on, then both
        /// are put back.
        /// </summary>
        internal void DrawForSelection(DrawEntitiesParams data, WorkspaceDrawForSelectionCallback callback)
            => Draw(data, new WorkspaceDrawCallback(callback));
    }
}
