using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    public partial class GfxAttributes
    {
        /// <summary>
        /// The layer the entities on the default layer take inside a block reference: the reference's own
        /// (null at the top, where they keep theirs).
        /// </summary>
        internal Layer Layer0 { get; set; }
    }

    public partial class GfxAttributesWire
    {
        /// <summary>
        /// After a block reference's attributes are propagated: the entities of its block that stand on the
        /// default layer take the reference's layer (a reference on the default layer passes on its parent's).
        /// </summary>
        public void PropagateLayer0(Entity blockReference, Layer layer)
        {
            if (layer != null && layer.Name != LayerKeyedCollection.DefaultLayerName)
                Layer0 = layer;
        }
    }
}
