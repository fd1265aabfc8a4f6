using System.Drawing;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    /// <summary>
    /// The attributes of the rendered drawing: the color and, resolved with it, the material (the
    /// one the entity names, when the materials hold it), with the environment's intensity.
    /// </summary>
    public partial class GfxAttributesColorAndMaterial : GfxAttributesColor
    {
        public GfxAttributesColorAndMaterial(Color defaultColor, LayerKeyedCollection layers, IWorkspace workspace) : base(defaultColor, layers)
        {
            Workspace = workspace;
        }

        /// <summary>The attributes of the collection's first layer.</summary>
        protected GfxAttributesColorAndMaterial(LayerKeyedCollection layers) : base(layers)
        {
        }

        /// <summary>The workspace drawing with these attributes.</summary>
        internal IWorkspace Workspace { get; }

        /// <summary>The material resolved (null: none).</summary>
        public Material Material { get; set; }

        public float EnvironmentIntensity { get; set; }

        /// <summary>The color in the rendered mode: the material's diffuse color when there is a material, else the color.</summary>
        public Color RenderedColor => Material != null ? Material.Diffuse : GetColor();

        public bool IsMaterialTransparent() => Material != null && Material.Diffuse.A < 255;

        public override void Assign(GfxAttributes other)
        {
            base.Assign(other);
            if (other is GfxAttributesColorAndMaterial colorAndMaterial)
            {
                Material = colorAndMaterial.Material;
                EnvironmentIntensity = colorAndMaterial.EnvironmentIntensity;
            }
        }

        public override void Propagate(Entity entity, Layer layer, MaterialKeyedCollection materials)
        {
            base.Propagate(entity, layer, materials);
            if (materials != null && MaterialName != null && materials.TryGetValue(MaterialName, out Material material))
                Material = material;
        }
    }
}
