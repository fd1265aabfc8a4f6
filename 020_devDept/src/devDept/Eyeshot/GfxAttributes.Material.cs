using System.Drawing;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    public partial class GfxAttributesColor
    {
        /// <summary>
        /// The material an entity is drawn with in the rendered mode: the one it names, when the materials
        /// hold it and the entity is not drawn gray; else a copy of the default material in the color given
        /// (the entity's, or its gray), so that the color's transparency is the material's.
        /// </summary>
        internal static Material GetMaterial(MaterialKeyedCollection materials, string materialName, Color color, Material defaultMaterial,
            bool forceGray, IWorkspace workspace, Entity entity, bool forBlending)
        {
            if (!forceGray && materials != null && !string.IsNullOrEmpty(materialName) && materials.TryGetValue(materialName, out Material material))
                return material;

            Material colored = defaultMaterial != null ? defaultMaterial.SoftClone() : new Material(null);
            colored.Diffuse = color;
            return colored;
        }
    }

    public partial class GfxAttributesColorAndMaterial
    {
        /// <summary>
        /// The material the entity is drawn with: the one resolved with these attributes, unless the entity
        /// is drawn gray; else the default material in the attributes' color (gray for a gray entity).
        /// </summary>
        internal Material GetMaterial(LayerKeyedCollection layers, Material defaultMaterial, bool forceGray, IWorkspaceInternal workspace, Entity entity, bool forBlending = false)
        {
            if (!forceGray && Material != null)
                return Material;
            return GetMaterial(null, null, GetColor(forceGray, workspace, entity, false, forBlending), defaultMaterial, forceGray, workspace, entity, forBlending);
        }

        /// <summary>The material resolved, or the default one (the attributes hold one material, whatever the index).</summary>
        internal Material GetMaterial(int materialIndex, Material defaultMaterial) => Material ?? defaultMaterial;

        internal bool IsMaterialTransparent(LayerKeyedCollection layers, Material defaultMaterial, bool forceGray, IWorkspaceInternal workspace, Entity entity, bool forBlending)
            => GetMaterial(layers, defaultMaterial, forceGray, workspace, entity, forBlending).IsTransparent();

        internal bool IsColorTransparent(bool forceGray, IWorkspaceInternal workspace, Entity entity, bool forBlending)
            => GetColor(forceGray, workspace, entity, false, forBlending).A < 255;
    }
}
