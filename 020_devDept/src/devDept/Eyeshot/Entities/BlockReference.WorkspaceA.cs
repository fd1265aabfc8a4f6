using System.Collections.Generic;

namespace devDept.Eyeshot.Entities
{
    public partial class BlockReference
    {
        /// <summary>The reference's attributes by tag (none until some are added).</summary>
        public Dictionary<string, AttributeReference> Attributes { get; } = new Dictionary<string, AttributeReference>();

        /// <summary>
        /// The attributes the reference hands down to its block's entities, worked out before a block is edited in place:
        /// those of <paramref name="parent"/> (its enclosing reference; none at the root level) resolved through this
        /// reference and its layer.
        /// </summary>
        internal void PropagateParentAttributes(BlockReference parent, IWorkspace workspace)
        {
            LayerKeyedCollection layers = workspace.Layers;
            var attributes = new GfxAttributesRendered(layers);
            if (parent?.AccumulatedParentsAttributes != null)
                attributes.Assign(parent.AccumulatedParentsAttributes);
            Layer layer = layers != null && LayerName != null && layers.Contains(LayerName) ? layers[LayerName] : null;
            attributes.Propagate(this, layer, (MaterialKeyedCollection)null);
            AccumulatedParentsAttributes = attributes;
        }
    }
}
