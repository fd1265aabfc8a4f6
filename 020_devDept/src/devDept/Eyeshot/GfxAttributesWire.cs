using System.Drawing;

namespace devDept.Eyeshot
{
    /// <summary>The attributes of the wires (curves, edges) at the top of a drawing: those of the document's first layer.</summary>
    public partial class GfxAttributesWire : GfxAttributes
    {
        public GfxAttributesWire(LayerKeyedCollection layers)
        {
            Layer layer = layers != null && layers.Count > 0 ? layers[0] : null;
            SetColor(layer != null ? layer.Color : Color.Black);
            LineWeight = layer != null ? layer.LineWeight : 1;
            LineTypeName = layer?.LineTypeName;
        }
    }
}
