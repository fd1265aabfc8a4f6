namespace devDept.Eyeshot
{
    /// <summary>The attributes at the top of the rendered drawing: those of the document's first layer, with no material yet.</summary>
    public partial class GfxAttributesRendered : GfxAttributesColorAndMaterial
    {
        public GfxAttributesRendered(LayerKeyedCollection layers) : base(layers)
        {
        }
    }
}
