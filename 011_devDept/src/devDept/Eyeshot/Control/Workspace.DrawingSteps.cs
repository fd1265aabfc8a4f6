using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// The names the pieces (from Workspace.DocumentAndCollections to .TextAndOpenBlocks, .Draw, .Design, .EnclosedSelection) call the workspace's steps by, joined to the
    /// members that do them, and the few steps no piece holds. The drawing steps that only the renderer does
    /// (copying and compositing the frame buffers, the selection highlight, the back buffer shown) are plain stand-ins
    /// that draw nothing.
    /// </summary>
    public abstract partial class Workspace
    {
        /// <summary>The workspace's own blocks beside the document's.</summary>
        internal BlockKeyedCollection InternalBlocks => ExtraBlocks;

        /// <summary>Whether an entity is drawn: it and its layer are visible, seen through its block references.</summary>
        internal bool IsEntityDrawable(Entity entity, Stack<BlockReference> parents) => entity.IsVisible(parents, Layers, AttributeReferenceVisibilityMode);

        /// <summary>
        /// The entities the clipping planes' caps are drawn for, from <paramref name="start"/>: all of them, as no entity
        /// of the library is infinite (none would have to be left out of the caps).
        /// </summary>
        internal IList<Entity> FilterClippingPlaneInfiniteEntities(IList<Entity> entities, BlockReference parent, int start)
        {
            var result = new List<Entity>(Math.Max(0, entities.Count - start));
            for (int i = start; i < entities.Count; i++)
                result.Add(entities[i]);
            return result;
        }

        /// <summary>The block reference being edited, whose colors the caps take (null at the root).</summary>
        internal BlockReference GetClippingPlaneAffectedColorBlockReference()
            => GetCurrentBlockRefs().Count > 0 ? GetCurrentBlockRefs().Peek().BlockReference : null;

        /// <summary>The entities under a box of the viewport highlighted as a click of the button would select them.</summary>
        internal void HighlightByMouseMove(System.Windows.Forms.MouseButtons button, Rectangle box) => HandleSelectionClick(button, box);

        /// <summary>The hints' panel over the active viewport.</summary>
        internal HintPanel HintPanel { get; } = new HintPanel();

        /// <summary>The image laid over the control (none unless the application sets one).</summary>
        internal ScreenOverlay ScreenOverlay { get; set; }

        /// <summary>The workspace, whose settings the viewports take.</summary>
        internal Workspace GetViewportSettings() => this;

        /// <summary>Whether the grid is drawn at the origin (the grids are placed by their own planes).</summary>
        internal bool getGridAtOrigin() => false;

        /// <summary>The colors the entities outside the block being edited blend into: the control's background.</summary>
        internal ColorTheme GetColorTheme() => new ColorTheme(GetBackgroundColor());

        /// <summary>
        /// The display mode's pass: the hidden-lines mode with its own colors, the wireframe mode with the wires'
        /// attributes, the modes whose back faces take the entity's or their own color with those colors, the others (back
        /// faces culled or as the front ones) with the display mode's.
        /// </summary>
        internal void DrawPass(DrawSceneParams data, bool zoomRectIsEmpty, DrawPassOptions options, DisplayModeSettings displayMode)
        {
            var viewport = (Viewport)data.Viewport;
            bool useSilhouette = CheckForSilhouettes(displayMode, data.Simplify);
            switch (viewport.DisplayMode)
            {
                case displayType.HiddenLines:
                    DrawEntitiesAttributes(data, options, displayMode, data.Entities);
                    break;
                case displayType.Wireframe:
                    DrawEntitiesWithGfxAttributes(data, options, new GfxAttributesWire(Layers));
                    break;
                default:
                    if (BackfaceSettings.ColorMethod == backfaceColorMethodType.EntityColor || BackfaceSettings.ColorMethod == backfaceColorMethodType.BackFaceColor)
                        DrawEntitiesWithBackfaceColors(data, displayMode, useSilhouette, options, new GfxAttributesRendered(Layers));
                    else
                        DrawEntitiesWithDisplayMode(data, displayMode, useSilhouette, options, new GfxAttributesRendered(Layers));
                    break;
            }
        }

        /// <summary>The entities' pass in the display mode: their polygons, then their transparent parts.</summary>
        internal void DrawEntitiesPass(DrawSceneParams data, DisplayModeSettings displayMode, bool flag)
            => DrawPass(data, data.ZoomRect.IsEmpty, DrawPassOptions.polygons | DrawPassOptions.transparency, displayMode);

        /// <summary>The entities' silhouettes.</summary>
        internal void DrawSilhouettesPass(DrawSceneParams data, DisplayModeSettings displayMode, bool flag)
        {
            var drawParams = new DrawSilhouettesParams
            {
                Viewport = data.Viewport,
                Blocks = data.Blocks,
                ShaderParams = data.ShaderParams,
                RenderContext = data.RenderContext,
                Attributes = new GfxAttributesWire(Layers),
                LineWeightFactor = data.LineWeightFactor,
            };
            DrawEntitySilhouettes(new DrawEntitiesParams(this, data.Entities, drawParams, data.Simplify));
        }

        /// <summary>The scene drawn, in one viewport or (none given) in all: the drawing's parameters made from the arguments.</summary>
        internal void DrawSceneInternal(Viewport viewport, float drawScale, float lineWeightFactor, RectangleF zoomRect, bool swapBuffer, bool drawOverlay,
            bool captureSurface, bool simplify, bool zBufferOnly, IList<Entity> entities, bool thumbnail)
        {
            DrawScene(new DrawSceneParams
            {
                Viewport = viewport,
                DrawScale = drawScale,
                LineWeightFactor = lineWeightFactor,
                ZoomRect = Rectangle.Round(zoomRect),
                SwapBuffer = swapBuffer,
                DrawOverlay = drawOverlay,
                CaptureSurface = captureSurface,
                Simplify = simplify,
                ZBufferOnly = zBufferOnly,
                Entities = entities,
                Thumbnail = thumbnail,
                IsDesignMode = IsDesignMode(),
                Workspace = this,
                Blocks = GetAllBlocks(),
                RenderContext = renderContext,
            });
        }

        /// <summary>All the viewports drawn (for an export).</summary>
        internal void RenderScene() => DrawSceneInternal(null, 1, OrientationScale, RectangleF.Empty, false, false, false, false, false, null, false);

        /// <summary>One viewport drawn.</summary>
        internal void RenderSceneFromViewport(int index) => DrawSceneInternal(Viewports[index], 1, OrientationScale, RectangleF.Empty, false, false, false, false, false, null, false);

        /// <summary>
        /// The extrude action's click run again under the cursor once the progressive image is complete: the action is
        /// the modelling workspace's and none runs here, so the paint request stands as it was.
        /// </summary>
        internal bool RepeatActionClick(System.Windows.Forms.MouseEventArgs e, bool flag, Viewport viewport, ref bool paint) => paint;

        /// <summary>The progressive drawing's wait cursor, shown from its first batch to its last.</summary>
        private CursorContainer? progressiveDrawingCursor;

        internal void ShowProgressiveDrawingCursor() => progressiveDrawingCursor = SetWaitCursor();

        internal void RestoreProgressiveDrawingCursor()
        {
            if (progressiveDrawingCursor != null)
                RestoreCursor(progressiveDrawingCursor.Value);
            progressiveDrawingCursor = null;
        }

        /// <summary>Writes a message of the control to the library's log at its level, with the exception for errors and warnings.</summary>
        internal void Log(string message, TraceLevel level, Exception exception, params object[] args)
        {
            switch (level)
            {
                case TraceLevel.Error: Diagnostic.Logger.Instance.Error(InstanceId, message, exception, args); break;
                case TraceLevel.Warning: Diagnostic.Logger.Instance.Warn(InstanceId, message, exception, args); break;
                case TraceLevel.Info: Diagnostic.Logger.Instance.Info(InstanceId, message, args); break;
                case TraceLevel.Verbose: Diagnostic.Logger.Instance.Trace(InstanceId, message, args); break;
            }
        }

        /// <summary>The library's run-time services started: its licence state (the checker, made on first use).</summary>
        internal void InitializeRuntimeServices() => _ = LicenseManager.ProductEdition;

        /// <summary>Whether the control asks for the product's registration: while no valid licence is held.</summary>
        internal static bool ShouldRegister(Workspace workspace, bool force) => force || !LicenseManager.ajbt();

        /// <summary>The registration prompt. Stand-in: the licence service's window is not rebuilt; none is shown and no licence is made.</summary>
        internal static void Register(Workspace workspace) { }

        #region Renderer stand-ins (nothing drawn)

        /// <summary>The frame's start (renderer).</summary>
        internal void BeginFrame() { }

        /// <summary>The other viewports' image kept in the back buffer while one is drawn (renderer).</summary>
        internal void KeepOtherViewportsImage(bool clear) { }

        /// <summary>The progressive drawing's buffers composited (renderer).</summary>
        internal void CompositeProgressiveFrame(bool blend, bool intermediate) { }

        /// <summary>The selected entities' highlight over a viewport (renderer).</summary>
        internal void DrawSelectionHighlight(Viewport viewport, BlockKeyedCollection blocks) { }

        /// <summary>The back buffer shown once drawn (renderer).</summary>
        internal void PaintBackBufferIfReady(bool force) { }

        /// <summary>The draw handlers added by the application (renderer).</summary>
        internal void DrawAdditionalDrawHandlers(DrawSceneParams data) { }

        /// <summary>The scene's own elements: grids, origin symbols (renderer).</summary>
        internal void DrawSceneElements(DrawSceneParams data, bool forShadows) { }

        /// <summary>The wireframe state of a display mode set on the render context (renderer).</summary>
        internal void SetRenderContextWireframe(int displayModeCode) { }

        internal int getInternalCodeDisplayMode(displayType displayMode) => (int)displayMode;

        /// <summary>The GPU's visibility culling buffer filled (renderer).</summary>
        internal void fillCommandsVisibilityCullingBuffer(Viewport viewport) { }

        #endregion
    }

    /// <summary>The colors the workspace draws the entities outside the block being edited with.</summary>
    internal sealed class ColorTheme
    {
        internal ColorTheme(Color blendingColor)
        {
            BlendingColor = blendingColor;
        }

        internal Color BlendingColor { get; }
    }
}
