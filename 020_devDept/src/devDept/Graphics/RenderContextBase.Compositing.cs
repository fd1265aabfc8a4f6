using System.Drawing;

namespace devDept.Graphics
{
    /// <summary>
    /// The context's post-processing passes (see Compositing.cs and ProgDrawCompositingBase.cs: stand-ins,
    /// nothing is drawn). Each is made by its Init call; none is available without a device.
    /// </summary>
    public partial class RenderContextBase
    {
        /// <summary>The composition of the progressive drawing's passes.</summary>
        internal ProgDrawCompositingBase ProgDrawCompositingBase { get; set; }

        internal SmoothUICompositing smoothUICompositing { get; set; }
        internal AmbientOcclusionCompositing aoCompositing { get; set; }
        internal SilhouetteCompositing silhoCompositing { get; set; }
        internal SelectionCompositing staticSelectionCompositing { get; set; }
        internal SelectionCompositing dynamicSelectionCompositing { get; set; }

        /// <summary>Makes the progressive drawing's composition; the base context has none.</summary>
        public virtual bool InitProgDrawCompositing()
        {
            ProgDrawCompositingBase = null;
            return false;
        }

        public virtual void InitSmoothUICompositing() => smoothUICompositing = new SmoothUICompositing(this);

        public virtual void InitAoCompositing(bool screenSpace) => aoCompositing = new AmbientOcclusionCompositing(this, screenSpace);

        public virtual void InitSilhoCompositing() => silhoCompositing = new SilhouetteCompositing(this);

        public virtual void InitStaticSelectionCompositing() => staticSelectionCompositing = new SelectionCompositing(this);

        public virtual void InitDynamicSelectionCompositing() => dynamicSelectionCompositing = new SelectionCompositing(this);

        /// <summary>Resizes the passes' targets to the control's size.</summary>
        public virtual void ResizeCompositingObjects(Size size)
        {
            smoothUICompositing?.Resize(size);
            aoCompositing?.Resize(size);
            silhoCompositing?.Resize(size);
            staticSelectionCompositing?.Resize(size);
            dynamicSelectionCompositing?.Resize(size);
        }

        /// <summary>Whether the depth buffer can be read by the post-processing passes at a size; not without a device.</summary>
        public virtual bool DepthForPostProcessingAvailable(Size size) => false;
    }
}
