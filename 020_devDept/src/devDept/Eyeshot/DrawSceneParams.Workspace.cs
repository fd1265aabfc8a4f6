using System.Drawing;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    /// <summary>
    /// The state of one frame's drawing, as the workspace fills it and passes it from pass to pass:
    /// what to draw (overlay, labels, legends, shadows, reflections), how (scale, line weights,
    /// eye position, zoom window) and what the passes found (selection, transparency).
    /// </summary>
    public partial class DrawSceneParams
    {
        public BlockKeyedCollection Blocks { get; set; }
        /// <summary>The bytes per pixel of the target (4 with alpha).</summary>
        public int Bpp { get; set; } = 3;
        public CameraEyePosType CameraEyePos { get; set; } = CameraEyePosType.Standard;
        /// <summary>The workspace the frame belongs to.</summary>
        public IWorkspace Workspace { get; set; }
        /// <summary>The zoom window being dragged (empty when none).</summary>
        public Rectangle ZoomRect { get; set; }
        /// <summary>The viewport's frame on the control: x, y, width, height.</summary>
        public int[] ViewFrame { get; set; }
        public float DrawScale { get; set; } = 1;
        public float LineWeightFactor { get; set; } = 1;
        public float ViewportScaleRatio { get; set; } = 1;
        public selectionStatusType SelectionStatus { get; set; }
        public Plane PlanarReflectionsPlane { get; set; }
        /// <summary>What the programs of the frame are given (made once per frame).</summary>
        public ShaderParameters ShaderParams { get; set; }

        public bool SwapBuffer { get; set; } = true;
        public bool CaptureSurface { get; set; }
        public bool ClearDepthBuffer { get; set; } = true;
        public bool DrawOverlay { get; set; } = true;
        public bool DrawAllUIElements { get; set; }
        public bool DrawLabels { get; set; } = true;
        public bool DrawLegends { get; set; } = true;
        public bool DoShadows { get; set; }
        public bool IsDesignMode { get; set; }
        public bool IsUIElement { get; set; }
        public bool Thumbnail { get; set; }
        public bool Simplify { get; set; }
        public bool ZBufferOnly { get; set; }
        public bool PlanarReflections { get; set; }
        public bool ObjectManipulatorDrawPreview { get; set; }
        public bool ShowObjectManipulatorPreviewInScene { get; set; }
        public bool SkipSsao { get; set; }
        public bool SkipImageBasedSilho { get; set; }

        internal bool isProgressiveDrawing;
        internal bool isLastBatch;
        internal bool isDepthPrepass;
        internal bool shouldUseSeparateBuffers;
        internal bool ssaoEnabled;
        internal bool isDrawingStaticWithHalo;
        internal bool isDrawingDynamicWithHalo;
        /// <summary>Set by the passes when they met a selected, a transparent entity.</summary>
        internal bool selectionFound;
        internal bool transparencyFound;

        /// <summary>The viewport being drawn, as the library reads it.</summary>
        internal IViewportInternal viewportInternal => Viewport;

        /// <summary>True when the viewport drawn is the workspace's active one.</summary>
        public bool IsCurrentViewport() => Viewport != null && Workspace != null && ReferenceEquals(Workspace.ActiveViewport, Viewport);

        /// <summary>True when the frame is drawn on a transparent background (a target with alpha).</summary>
        public bool TransparentBackground() => Bpp == 4;

        /// <summary>Takes the viewport's current frame.</summary>
        public void UpdateViewFrame()
        {
            ViewFrame = Viewport?.GetViewFrame();
        }
    }
}
