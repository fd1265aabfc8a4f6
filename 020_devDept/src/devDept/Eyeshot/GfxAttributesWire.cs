using System.Drawing;

namespace devDept.Eyeshot
{
    /// <summary>
    /// The attributes wires are drawn with, starting from the document's layers: the colour, line
    /// weight and line type of its first layer (layer 0; black, weight 1 when there are none).
    /// </summary>
    public class GfxAttributesWire : GfxAttributes
    {
        public GfxAttributesWire(LayerKeyedCollection layers)
            : base(layers != null && layers.Count > 0 ? layers[0].Color : Color.Black, layers != null && layers.Count > 0 ? layers[0].LineWeight : 1f, layers != null && layers.Count > 0 ? layers[0].LineTypeName : null)
        {
        }
    }
}
