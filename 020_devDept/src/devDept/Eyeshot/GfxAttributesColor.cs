using System.Drawing;

namespace devDept.Eyeshot
{
    /// <summary>The attributes at the top of a drawing whose entities take their color by parent from the document's default color.</summary>
    public partial class GfxAttributesColor : GfxAttributesWire
    {
        public GfxAttributesColor(Color defaultColor, LayerKeyedCollection layers) : base(layers)
        {
            SetColor(defaultColor);
        }

        /// <summary>The attributes of the collection's first layer.</summary>
        protected GfxAttributesColor(LayerKeyedCollection layers) : base(layers)
        {
        }
    }
}
