using System.Drawing;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    /// <summary>
    /// The attributes of the hidden-lines drawing, its wires in one color: the wires' color, whatever the entity's,
    /// and, for the faces drawn with a material, the material, resolved as the rendered drawing's.
    /// </summary>
    public partial class GfxAttributesHDLWiresSingleColor : GfxAttributesColorAndMaterial
    {
        /// <summary>The wires in the color of the collection's first layer.</summary>
        public GfxAttributesHDLWiresSingleColor(LayerKeyedCollection layers) : base(layers)
        {
            WireColor = GetColor();
        }

        public GfxAttributesHDLWiresSingleColor(LayerKeyedCollection layers, Color wireColor) : base(layers)
        {
            WireColor = wireColor;
        }

        /// <summary>The color every wire is drawn with.</summary>
        public Color WireColor { get; set; }

        /// <summary>The wires' color, or, for an entity drawn gray, the workspace's color for such entities.</summary>
        internal Color GetWireColor(bool forceGray, IWorkspaceInternal workspace, Entity entity)
            => forceGray && workspace != null ? workspace.ComputeNonCurrentEntityColor(entity, WireColor, false, false) : WireColor;

        public override void Assign(GfxAttributes other)
        {
            base.Assign(other);
            if (other is GfxAttributesHDLWiresSingleColor singleColor)
                WireColor = singleColor.WireColor;
        }
    }
}
