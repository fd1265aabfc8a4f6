using System.Drawing;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    /// <summary>
    /// The color, line weight, line type and material an entity is drawn with. The drawing walks
    /// down the block references: each level starts from its parent's attributes (<see
    /// cref="Assign"/>) and resolves the entity's own by its methods (<see cref="Propagate"/>):
    /// by entity, by layer, or by parent (the parent's stay).
    /// </summary>
    public partial class GfxAttributes
    {
        private Color _color;

        protected GfxAttributes() { }

        public GfxAttributes(Color color, float lineWeight, string lineTypeName)
        {
            _color = color;
            LineWeight = lineWeight;
            LineTypeName = lineTypeName;
        }

        public float LineWeight { get; set; }
        public string LineTypeName { get; set; }
        /// <summary>The name of the material (null: none).</summary>
        public string MaterialName { get; set; }

        public Color GetColor() => _color;

        /// <summary>
        /// The color to draw with: the resolved one, or, for an entity drawn gray (outside the
        /// block being edited, not isolated), the workspace's color for such entities.
        /// </summary>
        internal Color GetColor(bool forceGray, IWorkspaceInternal workspace, Entity entity, bool edge, bool forBlending)
        {
            if (forceGray && workspace != null)
                return workspace.ComputeNonCurrentEntityColor(entity, _color, edge, forBlending);
            return _color;
        }

        protected void SetColor(Color color) { _color = color; }

        /// <summary>A copy, to be changed without changing these attributes.</summary>
        public GfxAttributes Clone() => (GfxAttributes)MemberwiseClone();

        /// <summary>Takes another's attributes (to start again from a parent's).</summary>
        public virtual void Assign(GfxAttributes other)
        {
            _color = other._color;
            LineWeight = other.LineWeight;
            LineTypeName = other.LineTypeName;
            MaterialName = other.MaterialName;
            Layer0 = other.Layer0;
        }

        /// <summary>
        /// Resolves the entity's attributes from these (its parent's) and its layer's: each one by
        /// the entity's method for it. A material named by the entity is taken when it is one of
        /// <paramref name="materials"/> (or when no collection is given); otherwise the parent's stays.
        /// </summary>
        public void Propagate(Entity entity, Layer layer, LayerKeyedCollection layers) => Propagate(entity, layer, (MaterialKeyedCollection)null);

        public virtual void Propagate(Entity entity, Layer layer, MaterialKeyedCollection materials)
        {
            if (Layer0 != null && layer != null && layer.Name == LayerKeyedCollection.DefaultLayerName)
                layer = Layer0;
            switch (entity.ColorMethod)
            {
                case colorMethodType.byEntity: _color = entity.Color; break;
                case colorMethodType.byLayer: if (layer != null) _color = layer.Color; break;
            }
            switch (entity.LineWeightMethod)
            {
                case colorMethodType.byEntity: LineWeight = entity.LineWeight; break;
                case colorMethodType.byLayer: if (layer != null) LineWeight = layer.LineWeight; break;
            }
            switch (entity.LineTypeMethod)
            {
                case colorMethodType.byEntity: LineTypeName = entity.LineTypeName; break;
                case colorMethodType.byLayer: if (layer != null) LineTypeName = layer.LineTypeName; break;
            }
            if (!string.IsNullOrEmpty(entity.MaterialName) && (materials == null || materials.Contains(entity.MaterialName)))
                MaterialName = entity.MaterialName;
        }
    }
}
