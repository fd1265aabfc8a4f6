using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    public partial class GfxAttributes
    {
        /// <summary>Attributes of the color given, one pixel wide, in the default line type.</summary>
        public GfxAttributes(Color color) : this(color, 1, null) { }

        /// <summary>Starts the attributes at the top of the scene: the first layer's line weight and type, the document's default color.</summary>
        internal void Init(Color defaultColor, LayerKeyedCollection layers)
        {
            Layer layer = layers != null && layers.Count > 0 ? layers[0] : null;
            SetColor(defaultColor);
            LineWeight = layer != null ? layer.LineWeight : 1;
            LineTypeName = layer?.LineTypeName;
            MaterialName = null;
        }
    }

    public partial class SelectedItem
    {
        /// <summary>Sets the item made empty by the pick's map: the item, its parents, and for a part its index (and a face's shell).</summary>
        internal void Init(Stack<BlockReference> parents, ISelectableItem item, int partIndex, int shellIndex)
        {
            Parents = parents == null ? new Stack<BlockReference>() : new Stack<BlockReference>(System.Linq.Enumerable.Reverse(parents));
            Item = item;
            if (this is SelectedSubItem subItem)
                subItem.Index = partIndex;
            if (this is SelectedFace face)
                face.ShellIndex = shellIndex;
        }
    }
}
