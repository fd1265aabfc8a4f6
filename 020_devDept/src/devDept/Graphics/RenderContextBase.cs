using System.Drawing;
using devDept.Geometry;

namespace devDept.Graphics
{
    /// <summary>
    /// The drawing context handed to entities. There is no renderer in this build (the viewport
    /// control is a stand-in): the context keeps the current wireframe color and line size and
    /// draws nothing.
    /// </summary>
    public partial class RenderContextBase
    {
        /// <summary>The current wireframe color.</summary>
        public Color CurrentWireColor { get; private set; } = Color.Black;
        /// <summary>The current line size in pixels.</summary>
        public float CurrentLineSize { get; private set; } = 1;

        public virtual void SetColorWireframe(Color color, bool overrideFalseColor = false) { CurrentWireColor = color; }
        /// <summary>Sets the line size; gives the size it replaces, to be set back.</summary>
        public virtual float SetLineSize(float size, bool smooth = true, bool forceUpdate = false)
        {
            float previous = CurrentLineSize;
            CurrentLineSize = size;
            return previous;
        }
        public virtual void DrawLine(float x1, float y1, float z1, float x2, float y2, float z2) { }
        public virtual void DrawLine(Point3D p1, Point3D p2) { }

        /// <summary>
        /// The selection color that asks for the selection to be drawn with a thick halo. The code
        /// does not state its value; it is only compared with, so any color no selection uses will do.
        /// </summary>
        public static readonly Color selectionWithThickHaloColor = Color.FromArgb(1, 254, 254, 1);

        /// <summary>New graphics buffers for an entity or a part of one (the stand-in's hold nothing).</summary>
        public virtual EntityGraphicsData CreateEntityGraphicsData(object owner) => new EntityGraphicsData { Parent = owner };
        /// <summary>Draws compiled graphics buffers.</summary>
        public virtual void Draw(EntityGraphicsData data) { }
        public virtual void SetMaterialFrontAmbient(Color color, bool overrideFalseColor = false) { }
        public virtual void SetMaterialFrontDiffuse(Color color, bool overrideFalseColor = false) { }
        public virtual void SetLighting(bool enabled) { lightingEnabled = enabled; }
        /// <summary>Saves the blend state, to be restored by <see cref="PopBlendState"/>.</summary>
        public virtual void PushBlendState() { }
        public virtual void PopBlendState() { }
        /// <summary>Saves the depth and stencil state, to be restored by <see cref="PopDepthStencilState"/>.</summary>
        public virtual void PushDepthStencilState() { }
        public virtual void PopDepthStencilState() { }
    }
}
