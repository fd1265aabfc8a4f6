using System.Drawing;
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

    public partial class GfxAttributesColor
    {
        /// <summary>
        /// The material an entity is drawn with in the rendered mode: the one it names, when the collection has
        /// it; else the default material in the entity's color (its gray for an entity drawn gray).
        /// </summary>
        public static Material GetMaterial(MaterialKeyedCollection materials, string materialName, Color color, Material defaultMaterial, bool forceGray, IWorkspace workspace, Entity entity, bool edge)
        {
            if (!string.IsNullOrEmpty(materialName) && materials != null && materials.TryGetValue(materialName, out Material material))
                return material;
            if (forceGray && workspace is IWorkspaceInternal workspaceInternal)
                color = workspaceInternal.ComputeNonCurrentEntityColor(entity, color, edge, true);
            Material result = defaultMaterial != null ? defaultMaterial.SoftClone() : new Material(null);
            result.Diffuse = color;
            return result;
        }
    }

    public partial class GfxAttributesRendered
    {
        /// <summary>The material of the pass given (the attributes hold one for every pass): the resolved one, else the default.</summary>
        public Material GetMaterial(int materialIndex, Material defaultMaterial) => Material ?? defaultMaterial;
    }
}
