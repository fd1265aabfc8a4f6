/*
 * Renders one frame of the workspace. DrawScene prepares the entity list, clears the background,
 * draws each viewport with the active one last, and hands off to FinishDraw, which composites
 * progressive batches, draws overlays and ends the draw. In progressive drawing the sorted
 * VisibleEntities list is split into batches of FpsFrameCount entities. GetVisibleEntities resumes
 * each batch at AnimationFrame and sets isLastBatch. UpdateBatchSizeEstimate tunes the batch size
 * against the FrameTime budget, and AnimationSpeed counts the batches drawn in the current pass
 * until ResetProgressiveCounters zeroes it. The rest checks whether the selection, ambient
 * occlusion and silhouette compositors can be used, and draws planar reflections by mirroring the
 * camera across a plane taken from the scene bounds.
 */
using devDept.Diagnostic;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using devDept.Graphics;
using devDept.Serialization;
using SharpDX.Mathematics.Interop;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using Point = System.Drawing.Point;


namespace devDept.Eyeshot.Control
{
    #region  Workspace
    public abstract partial class Workspace : WorkspaceBase, IWorkspace, IWorkspaceInternal, ISupportWorkManager
    {
        /// <summary>
        /// The argument is a boxed DrawSceneParams. The handle is tested before and after making
        /// the context current, so drawing never begins once the handle is gone.
        /// </summary>
        internal void DrawScene(object o)
        {
            if (IsHandleDestroyed())
                return;

            // The cast throws InvalidCastException if o is not a DrawSceneParams.
            DrawSceneParams myParams = (DrawSceneParams)o;
            RenderContext.MakeCurrent();

            if (IsHandleDestroyed())
                return;

            // BeginDraw is paired with the EndDraw call in FinishDraw. The early returns above
            // happen before it, so they leave no draw open.
            myParams.RenderContext.BeginDraw();

            BeginFrame();
            // PrepareEntities sets myParams.Entities and the isProgressiveDrawing and
            // shouldUseSeparateBuffers flags that DrawBackground and FinishDraw read, so it must
            // run before them.
            PrepareEntities(myParams);

            // Restarting the stopwatch here means the time read by UpdateBatchSizeEstimate covers
            // light setup, background and viewport drawing for this frame.
            RenderStopwatch.Restart();   // needed for progressive drawing

            // update the list of active lights
            RenderContext.UpdateActiveLights(Lights);

            //if not displaying viewports, draw the background. Viewports have a separate drawing procedure in DrawViewport().
            if (myParams.Viewport == null)
                DrawBackground(myParams);

            // Check that viewports are not empty
            if (Viewports.Count > 0)
            {
                if (IsDragging && myParams.Entities.Count > 0)
                {
                    System.Exception error = null;
                    object[] args = new object[] { error };
                    global::InvocationHost.dje_zUUUDHSNHDK3ZYKUTLQ3GSYM8TLAQQPPQL2Y9PPEP2HK4P92M6YBSNW8XLFCA_ejd().kjp(global::InvocationHost.dax(), "V>pJlqYU&Y", args);
                }

                // Shaders and lights are checked once per frame, before any viewport is drawn,
                // using the active viewport's background.
                myParams.RenderContext.CheckShadersAndLights(StandardShaders, RenderedDisplaySettings.RealisticShadowQuality, GetActiveViewport().Background);

                // Because && binds tighter than ||, this reads as Viewport == null || (IsExporting
                // && SwapBuffer). In that case every viewport is drawn; otherwise only the
                // viewport already in myParams is drawn.
                if (myParams.Viewport == null || IsExporting && myParams.SwapBuffer)
                {
                    if (myParams.IsDesignMode)
                        DrawDesignModeViewports(myParams);
                    else
                    {
                        // Every viewport except the one at index activeViewportIndex is drawn first. Viewport
                        // GetActiveViewport() is drawn last, so that it ends up on top and ends as the current
                        // viewport.
                        for (int i = 0; i < Viewports.Count; i++)
                        {
                            if (i != activeViewportIndex)
                            {
                                myParams.Viewport = Viewports[i];
                                DrawViewport(myParams);
                            }
                        }

                        // After this call myParams.Viewport stays set to the active viewport,
                        // which DrawOverlays later reads as the current viewport.
                        myParams.Viewport = GetActiveViewport();
                        DrawViewport(myParams);
                    }
                }
                else
                {
                    // Before redrawing a single viewport, KeepOtherViewportsImage(false) is
                    // called, but only when there are several viewports, no surface is being
                    // captured and the buffer will be swapped.
                    if (Viewports.Count > 1 && !myParams.CaptureSurface && myParams.SwapBuffer)
                        KeepOtherViewportsImage(false);

                    DrawViewport(myParams);
                }
            }

            // With SSAO enabled, FinishDraw takes the batch timing itself before EndDraw.
            // Otherwise the timing is taken here, after FinishDraw, so it includes overlays and
            // EndDraw.
            FinishDraw(myParams);

            if (!myParams.ssaoEnabled)
                UpdateBatchSizeEstimate(myParams);
        }

        /// <summary>
        /// Chooses the entity list, checking these rules in order. While busy, the list is empty. A
        /// list the caller already supplied is kept. Otherwise the progressive flags are computed,
        /// and the cache may be rebuilt at the start of a pass. Then VisibleEntities is used when
        /// simplifying or using separate buffers, and the full Entities list in all other cases.
        /// </summary>
        void PrepareEntities(DrawSceneParams myParams)
        {
            // An empty list makes DrawScene skip its dragging branch, and the frame draws no
            // entities.
            if (IsBusy2)
            {
                myParams.Entities = new List<Entity>();
                return;
            }

            // A caller-supplied list leaves isProgressiveDrawing and shouldUseSeparateBuffers at
            // whatever values they already had.
            if (myParams.Entities != null)
                return;

            // Progressive drawing needs everything separate buffers need, and it also excludes
            // Simplify and any background (HasBackground).
            myParams.isProgressiveDrawing = CanUseSeparateBuffers() && !myParams.Simplify && !myParams.ZBufferOnly && !myParams.IsDesignMode && !HasBackground;
            myParams.shouldUseSeparateBuffers = CanUseSeparateBuffers() && !myParams.ZBufferOnly && !myParams.IsDesignMode;

            if (myParams.shouldUseSeparateBuffers)
                EnsureProgDrawCompositing();

            if (myParams.isProgressiveDrawing || HasBackground)
            {
                // AnimationSpeed == 0 marks the first batch of a pass. The cache is rebuilt only
                // then, so every later batch indexes the same sorted list through AnimationFrame.
                // With a background, a threshold of 0.0 is passed instead of simplifyThreshold.
                if (myParams.shouldUseSeparateBuffers && AnimationSpeed == 0)
                {
                    double simplificationThreshold = HasBackground ? 0.0 : simplifyThreshold;
                    RebuildEntityCache(simplificationThreshold);
                }
            }

            #region Simplify
            // If no cache has been built yet (VisibleEntities is null), this falls through to the
            // full Entities list.
            if (myParams.Simplify || myParams.shouldUseSeparateBuffers)
            {
                if (VisibleEntities != null)
                {
                    myParams.Entities = VisibleEntities;
                    return;
                }
            }
            #endregion

            myParams.Entities = Entities;
        }

        //! Sets the background color per the Workspace's properties.
        protected internal virtual void DrawBackground(DrawSceneParams myParams)
        {
            // On a non-progressive frame, or on the first batch of a pass, the color buffer is
            // cleared and, in separate-buffer mode, the compositing buffers are cleared to
            // transparent black. On later batches nothing is cleared, so earlier batches stay
            // visible. On those later batches, if IsAnimationLooping is set,
            // KeepOtherViewportsImage(true) is called.
            var transparentColor = GetBackgroundColor();
            if (!myParams.isProgressiveDrawing || AnimationSpeed == 0)
            {
                RenderContext.ClearColor(transparentColor);

                if (ShouldUseSeparateBuffers(myParams))
                    RenderContext.ProgDrawCompositingBase.ClearAllBuffers(Color.FromArgb(0, 0, 0, 0), true, true);
            }
            else if (myParams.isProgressiveDrawing && IsAnimationLooping)
                KeepOtherViewportsImage(true);
        }

        /// <summary>
        /// Steps run in this order: progressive compositing, then overlays so they land on top of
        /// the composed image, then EndDraw, and only after the swap the progressive bookkeeping.
        /// </summary>
        void FinishDraw(DrawSceneParams params_)
        {
            if (IsHandleDestroyed())
                return;

            #region Progressive Drawing
            if (params_.isProgressiveDrawing)
            {
                // The frame is composited on every batch except a pass that finished in a single
                // batch, where AnimationSpeed is 0 and isLastBatch is true. The second argument is
                // true while more batches will follow.
                if (AnimationSpeed != 0 || !params_.isLastBatch)
                {
                    CompositeProgressiveFrame(true, !params_.isLastBatch);

                    // MagnifyingGlass needs to be updated in progressive drawing
                    MagnifyingGlass.SetImageOutdated(true);
                }
            }
            #endregion

            if (params_.DrawOverlay)
            {
                if (Mouse3D.IsRotationCenterPending())
                    Mouse3D.ShowRotationCenter(null);
                DrawOverlays(params_);
            }

            if (params_.ssaoEnabled)
                UpdateBatchSizeEstimate(params_);

            RenderContext.EndDraw(params_.SwapBuffer);

            #region Progressive Drawing
            if (params_.isProgressiveDrawing)
            {
                if (params_.isLastBatch)
                {
                    // This is true only when the pass took more than one batch. It must be read
                    // before ResetProgressiveCounters sets AnimationSpeed back to 0.
                    var imageReadyForUse = AnimationSpeed != 0;

                    ResetProgressiveCounters();

                    if (imageReadyForUse)
                    {
                        // Only after a multi-batch pass is the pending click action replayed and
                        // the telemetry flag set.
                        HandleViewportClick((Viewport)params_.Viewport);

                        Telemetry.Instance.ProgressiveDrawing = true;
                    }
                }
                else
                {
                    // The wait cursor is shown only on the first batch, because AnimationSpeed is
                    // still 0 there; ResetProgressiveCounters restores it on the last batch.
                    if (ShouldShowWaitCursor() && AnimationSpeed == 0)
                        ShowProgressiveDrawingCursor();

                    // The counter goes up and Invalidate schedules the next DrawScene. That call
                    // continues from the AnimationFrame stored by GetVisibleEntities.
                    AnimationSpeed++;
                    Invalidate();
                }
            }
            #endregion
        }

        /// <summary>
        /// Replays the current action at the cursor once a progressive pass completes, using a
        /// synthetic MouseEventArgs with no buttons pressed. It acts only for Extrude3D and
        /// SelectVisibleByPickEntities, and skips the click when the cursor is outside the viewport
        /// or over a toolbar or icon. If anything changed, the back buffer is repainted and
        /// swapped.
        /// </summary>
        void HandleViewportClick(Viewport currentViewport)
        {
            if (ActionMode != actionType.Extrude3D && ActionMode != actionType.SelectVisibleByPickEntities)
                return;

            var cursorPosInWorkspace = GetCursorScreenPosition();

            var eventArgs = new MouseEventArgs(MouseButtons.None, 0, cursorPosInWorkspace.X, cursorPosInWorkspace.Y, 0);

            if (!currentViewport.Contains(eventArgs.Location) || IsMouseOverToolBarOrIcon(currentViewport, eventArgs))
                return;

            var paint = false;
            if (ActionMode == actionType.Extrude3D)
                paint = RepeatActionClick(eventArgs, false, currentViewport, ref paint);
            else
            {
                // In pick mode the magnifying glass is marked current before Down, and a repaint
                // is always requested.
                MagnifyingGlass.SetImageOutdated(false);
                MagnifyingGlass.Down(this, eventArgs.Location);
                paint = true;
            }

            if (paint)
            {
                PaintBackBuffer();
                SwapBuffers();
            }
        }

        internal bool IsSmoothUICompositingAvailable()
        {
            return RenderContext.smoothUICompositing != null && RenderContext.smoothUICompositing.IsAvailable();
        }

        /// <summary>
        /// True only when the owner is a Design with a CurrentSketch.
        /// </summary>
        static bool IsSketchActive(IViewportInternal viewport)
        {
            return viewport.parent is Design design && design.CurrentSketch != null;
        }

        internal bool UsesSelectionCompositing(IViewportInternal viewport)
        {
            return UsesStaticSelectionCompositing(viewport) || UsesDynamicSelectionCompositing(viewport);
        }

        /// <summary>
        /// Dynamic selection compositing needs every one of these: a translucent ColorDynamic
        /// (alpha below 255), AccurateTransparency off, a display mode other than wireframe, no
        /// active sketch, and a compositor that exists and reports itself available.
        /// </summary>
        internal bool UsesDynamicSelectionCompositing(IViewportInternal viewport)
        {
            return IsDynamicSelectionTransparent() && !AccurateTransparency && viewport.DisplayMode != displayType.Wireframe && !IsSketchActive(viewport) && RenderContext.dynamicSelectionCompositing != null && RenderContext.dynamicSelectionCompositing.IsAvailable();
        }

        /// <summary>
        /// Uses the same rules as the dynamic check, but tests Selection.Color instead of
        /// ColorDynamic.
        /// </summary>
        internal bool UsesStaticSelectionCompositing(IViewportInternal viewport)
        {
            return IsSelectionTransparent() && !AccurateTransparency && viewport.DisplayMode != displayType.Wireframe && !IsSketchActive(viewport) && RenderContext.staticSelectionCompositing != null && RenderContext.staticSelectionCompositing.IsAvailable();
        }

        internal bool IsAoCompositingAvailable()
        {
            // Ambient occlusion also needs depth for post-processing at the current control size;
            // the silhouette check below applies the same test.
            return RenderContext.aoCompositing != null && RenderContext.aoCompositing.IsAvailable() && RenderContext.DepthForPostProcessingAvailable(ControlData.ControlSize);
        }

        internal bool IsSilhoCompositingAvailable()
        {
            return RenderContext.silhoCompositing != null && RenderContext.silhoCompositing.IsAvailable() && RenderContext.DepthForPostProcessingAvailable(ControlData.ControlSize);
        }

        bool IsAmbientOcclusionEnabled()
        {
            // A null AmbientOcclusion counts as disabled.
            return AmbientOcclusion?.Enabled ?? false;
        }

        bool IsDynamicSelectionTransparent()
        {
            return Selection.ColorDynamic.A < 255;
        }

        bool IsSelectionTransparent()
        {
            return Selection.Color.A < 255;
        }

        //! Executed by the method FinishDraw().
        void DrawOverlays(DrawSceneParams params_)
        {
            // Because && binds tighter than ||, this returns for a width or height below 1, or for
            // design mode with no viewports.
            if (GetWidth() < 1 || GetHeight() < 1 || IsDesignMode() && Viewports.Count == 0)   // control too small or not ready
                return;

            var currentViewport = (Viewport)params_.Viewport;

            // IsUpdatingCamera stays true until the end of this method.
            IsUpdatingCamera = true;   // overlay drawing is active.

            // sets Depth state
            RenderContext.SetState(depthStencilStateType.DepthNone);   // depth test disabled

            RenderContext.SetState(rasterizerStateType.CullNone);

            RenderContext.SetShader(shaderType.PhongWithSelection, null, false);

            // Temporary entities are drawn with the active viewport's camera, before the
            // projection is switched to screen pixels.
            if (TempEntities.Count > 0 && params_.Viewport != null)
            {
                SetupCameraAndLights(GetActiveViewport(), false, params_.ZoomRect, CameraEyePosType.Axes, true);
                DrawTempEntities(params_);
            }


            var pickFrustum = params_.ZoomRect;
            // The rectangle covers the whole control. The pick matrix is used only when a zoom
            // rectangle exists and the control is not resizing.
            var viewport = new[] { 0, 0, Size.Width, Size.Height };
            SetupViewportMatrices(pickFrustum, viewport, Size, currentViewport, !pickFrustum.IsEmpty && !IsResizing);
            DrawSketchOverlay(params_);
            DrawOverlay(params_);

            // Multisampling is switched on only for the overlay drawing below and switched off
            // again further down.
            if (ControlData.isFsaaAvailable && AntiAliasing)
                RenderContext.EnableMultisample(true);
            
            // Drawing viewport specific DrawList objects
            if (!params_.SwapBuffer && params_.Viewport != null)
                DrawScene2(params_);
            else
            {
                for (int i = 0; i < ViewportCollection.Count; i++)
                {
                    params_.Viewport = ViewportCollection[i];
                    DrawScene2(params_);
                    // In design mode, every viewport except the active one gets a translucent
                    // background-colored quad, except when rendering a thumbnail.
                    if (params_.IsDesignMode && i != activeViewportIndex && !params_.Thumbnail)
                        DrawViewportOverlay(Viewports[i]);
                }
            }

            // restores our rendering context
            SetupViewportMatrices(params_.ZoomRect, new[] { 0, 0, Size.Width, Size.Height }, Size, currentViewport, !params_.ZoomRect.IsEmpty);

            if (!params_.IsUIElement)
            {
                var background = GetActiveViewport().Background;

                // While busy, two text lines are drawn 30 px from the left and 50 and 80 px above
                // the bottom, scaled by the display scaling. For example, at 1.5 scaling they sit
                // at x = 45 and y = height − 75 and height − 120, in the background's contrast
                // color at alpha 127.
                if (IsBusy2)
                {
                    var factor = UtilityEx.GetScalingLevel();
                    DrawText((int)(30 * factor.Width), GetHeight() - (int)(50 * factor.Height), global::ResourceDecoder.Lookup(665512940), new Font(global::ResourceDecoder.Lookup(665459598), 14f), Color.FromArgb(127, background.GetContrastColor()), Color.Empty, ContentAlignment.TopLeft);
                    DrawText((int)(30 * factor.Width), GetHeight() - (int)(80 * factor.Height), global::MessageText.HeaderLines, new Font(global::ResourceDecoder.Lookup(665458155), 14f), Color.FromArgb(127, background.GetContrastColor()), Color.Empty, ContentAlignment.TopLeft);
                }

                //Shader Clean UpdatedInFrame
                if (params_.RenderContext.Shaders != null)
                {
                    foreach (var item in params_.RenderContext.Shaders)
                    {
                        item.Value.UpdatedInFrame = false;
                    }
                }

                // Borders and toolbars are drawn only without a zoom rectangle. Rounded corners
                // are recomputed when invalidated, and renderers other than OpenGL also get an
                // opacity mask.
                if (BorderOptions != null && params_.ZoomRect.IsEmpty)
                {
                    if (BorderOptions.IsInvalidated())
                        UpdateRoundedCorners();

                    if (Renderer != rendererType.OpenGL)
                        ApplyOpacityMask();

                    for (int i = 0; i < ViewportCollection.Count; i++)
                        Viewports[i].DrawBorderAndToolBars(BorderOptions.CornerRadius, BorderOptions.Visible, HoverBitmap, PanBitmap, ZoomBitmap, FitBitmap, RotateBitmap);
                }
            }

            if (ControlData.isFsaaAvailable && AntiAliasing)
                RenderContext.EnableMultisample(false);

            // restores depth and blend defaults
            RenderContext.SetState(depthStencilStateType.DepthOnWithStencil | depthStencilStateType.StencilReplace);
            // Restores the 0.001 to 1 depth range after overlays used the 0 to 0.001 range set by
            // SetupViewportMatrices.
            RenderContext.SetViewport(new[] { 0, 0, GetWidth(), GetHeight() }, 0.001f, 1f);

            IsUpdatingCamera = false;   // overlay drawing is finished.

            // LastSelectionArgs is emptied at the end of every overlay pass.
            LastSelectionArgs.Clear();
        }

        /// <summary>
        /// Sets the depth range to 0 to 0.001 and builds an orthographic projection spanning the
        /// control in pixels, with z from −1 to 1. When accurate zoom is on and a viewport is
        /// given, a pick matrix for pickFrustum, sized to that viewport, is combined with the
        /// projection. The second matrix is passed as null.
        /// </summary>
        internal void SetupViewportMatrices(RectangleF pickFrustum, int[] viewport, Size controlSize, Viewport currentViewport, bool useAccurateZoom)
        {
            RenderContext.SetViewport(viewport, 0f, 0.001f);
            var projMat = Camera.myOrtho(RenderContext, 0, controlSize.Width, 0, controlSize.Height, -1, 1);
            if (useAccurateZoom && currentViewport != null)
                projMat = Camera.ApplyPickMatrix(RenderContext.ComputePickMatrix(pickFrustum, new Size(currentViewport.Size.Width, currentViewport.Size.Height), new[] { 0, 0, currentViewport.Size.Width, currentViewport.Size.Height }), projMat);
            RenderContext.SetMatrices(projMat, null);
        }

        void DrawSketchOverlay(DrawSceneParams params_)
        {
            // Only a Design with an active sketch draws a sketch overlay.
            if (!(this is Design design) || design.CurrentSketch == null)
                return;
            design.CurrentSketch.DrawOverlay(params_);
        }

        bool HasMultipleViewports()
        {
            // True when the collection has more than one viewport.
            return ViewportCollection.Count > 1;
        }

        void DrawDesignModeViewports(DrawSceneParams params_)
        {
            if (Viewports.Count == 0)
                return;
            
            // This clamps activeViewportIndex into range after viewports have been removed, so that the skip test
            // below still matches a viewport.
            if (activeViewportIndex >= Viewports.Count)
                activeViewportIndex = Viewports.Count - 1;

            // The background is cleared once for all viewports. ZBufferOnly and Simplify are then
            // forced off, so design mode always draws full geometry.
            DrawBackground(params_);

            params_.ZBufferOnly = false;
            params_.Simplify = false;

            var original = ((Viewport)(params_.Viewport));

            for (int i = 0; i < Viewports.Count; i++)
            {
                // Camera matrices are set for every viewport, including the active one, before any
                // is drawn.
                Viewports[i].SetCameraMatrices(GetHeight(), true);

                // we only clear depth buffer content, not the entire viewport.
                if (i != activeViewportIndex)
                {
                    RenderContext.ClearDepthStencil(true, false, 0);
                    params_.Viewport = Viewports[i];
                    DrawViewport(params_);
                }
            }

            // The active viewport is drawn last on a fresh depth buffer, and afterwards the
            // caller's viewport is put back in params_.
            RenderContext.ClearDepthStencil(true, false, 0);
            params_.Viewport = GetActiveViewport();
            DrawViewport(params_);
            params_.Viewport = original;
        }

        void DrawViewportOverlay(Viewport vp)
        {
            // Dims a viewport by drawing a quad of its size in the background color at alpha 127,
            // with lighting and depth test off. Blending is switched on the workspace
            // RenderContext, while the other states are set on the viewport owner's context.
            vp.SetupOverlayProjection(GetHeight());

            RenderContextBase overlayContext = vp.Owner.RenderContext;

            overlayContext.SetLighting(false);           // turn off lighting
            overlayContext.SetState(depthStencilStateType.DepthNone);   // depth test disabled
            overlayContext.SetColorWireframe(System.Drawing.Color.FromArgb(127, GetBackgroundColor()), false);   // draw marginal viewport rect in control's background color
            System.Drawing.Size vpSize = vp.Size;
            RenderContext.SetState(blendStateType.AlphaBlend);                     // alphablending enabled
            overlayContext.DrawQuad(new System.Drawing.RectangleF(0, vpSize.Height, vpSize.Width, vpSize.Height));
            RenderContext.SetState(blendStateType.Default);                        // alphablending disabled
        }

        /// <summary>
        /// Falls back to the XY plane through the origin when the height is NaN. For XZ orientation
        /// the plane is y = zPos; otherwise it is z = zPos. For example, zPos = 2 gives the
        /// equation {0, 0, 1, −2}.
        /// </summary>
        internal devDept.Geometry.Plane GetReflectionPlane()
        {
            var result = devDept.Geometry.Plane.XY;

            // sets the z
            double zPos = ClippingStateHolder.GetZPos(Orientation, null, BoundingBoxOptions.SceneMin, BoundingBoxOptions.SceneMax, NearClip);
            if (double.IsNaN(zPos))
                return result;

            if (Orientation == orientationType.XZ)
                result = new devDept.Geometry.Plane(new double[] { 0, 1, 0, -zPos });
            else
                result = new devDept.Geometry.Plane(new double[] { 0, 0, 1, -zPos });

            return result;
        }

        /// <summary>
        /// Draws the scene mirrored in the reflection plane, then restores the camera and state.
        /// Nothing is drawn when the camera is on the back side: a perspective camera at negative
        /// distance from the plane, or an orthographic view normal whose dot with the plane normal
        /// is negative.
        /// </summary>
        private void DrawPlanarReflections(DrawSceneParams drawEntitiesParams)
        {
            Camera camera = drawEntitiesParams.Viewport.Camera;
            Viewport viewport = (Viewport)drawEntitiesParams.Viewport;

            drawEntitiesParams.PlanarReflectionsPlane = GetReflectionPlane();

            if (camera.ProjectionMode == projectionType.Perspective)
            {
                if (drawEntitiesParams.PlanarReflectionsPlane.DistanceTo(camera.Location) < 0)
                    return;
            }
            else
            {
                if (Vector3D.Dot(drawEntitiesParams.PlanarReflectionsPlane.AxisZ, camera.ViewNormal) < 0)
                    return;
            }

            // draws reflected geometry
            camera.UpdateMatrices();
            // ActiveCamera receives an unreflected copy, taken after the matrices are updated and
            // before the reflection.
            ActiveCamera = (Camera)camera.Clone();

            // moves entire scene
            camera.Reflect(drawEntitiesParams.PlanarReflectionsPlane);

            // A mirror reflection reverses triangle winding, so the front face is switched to
            // clockwise for the reflected pass and back afterwards.
            RenderContext.FrontFaceCW = true;

            var originalShaderParams = drawEntitiesParams.ShaderParams;
            drawEntitiesParams.ShaderParams = CreateReflectionShaderParams(drawEntitiesParams);

            // The viewport's reflection shaders are created on first use and reused after that.
            if (viewport.GetPlanarReflectionShaders() == null)
                viewport.CreatePlanarReflectionShaders();

            RenderContext.CheckShadersAndLights(viewport.GetPlanarReflectionShaders(), RenderedDisplaySettings.RealisticShadowQuality, GetActiveViewport().Background);

            RenderContext.PushShader();
            RenderContext.SetShaders(viewport.GetPlanarReflectionShaders(), true, null);

            drawEntitiesParams.PlanarReflections = true;
            DrawEntities(drawEntitiesParams);
            drawEntitiesParams.PlanarReflections = false;
            // The caller's shader parameters are put back before the standard shaders are restored
            // with them.
            drawEntitiesParams.ShaderParams = originalShaderParams;

            RenderContext.SetShaders(StandardShaders, false, drawEntitiesParams.ShaderParams);
            RenderContext.PopShader();

            RenderContext.FrontFaceCW = false;

            // Reflecting a second time across the same plane returns the camera to its original
            // placement.
            camera.Reflect(drawEntitiesParams.PlanarReflectionsPlane);
            camera.UpdateMatrices();

            // Clearing depth keeps the reflected geometry's depth from hiding the real scene drawn
            // afterwards.
            RenderContext.ClearDepthStencil(true, false, 0);
        }

        /// <summary>
        /// Builds the reflection shader parameters. They include the distance from the plane to the
        /// transformed scene's maximum corner, the draw scale divided by the viewport scale ratio,
        /// and CurrentTransformation, or an Identity when that is null.
        /// </summary>
        ShaderParameters CreateReflectionShaderParams(DrawSceneParams drawEntitiesParams)
        {
            Point3D min = BoundingBoxOptions.SceneMin;
            Point3D max = BoundingBoxOptions.SceneMax;

            devDept.Geometry.Utility.GetBoundingBoxTransformed(null, min, max, out min, out max);

            // it does not work if z-axis not aligned
            var distanceFromReflectionPlane = (float)drawEntitiesParams.PlanarReflectionsPlane.DistanceTo(max);

            Viewport viewport = ((Viewport)drawEntitiesParams.Viewport);
            var shaderParams = new ReflectionShaderParameters(RenderContext,
                                                              drawEntitiesParams.ViewFrame,
                                                              viewport.Camera,
                                                              RenderedDisplaySettings.ShadowMode,
                                                              RenderedDisplaySettings.RealisticShadowQuality,
                                                              viewport.Background,
                                                              BackfaceSettings,
                                                              RenderedDisplaySettings.EnvironmentMapping,
                                                              drawEntitiesParams.DrawScale / drawEntitiesParams.ViewportScaleRatio,
                                                              drawEntitiesParams.ZoomRect,
                                                              GetBackgroundColor(),
                                                              RenderedDisplaySettings.PlanarReflectionsIntensity,
                                                              drawEntitiesParams.PlanarReflectionsPlane,
                                                              distanceFromReflectionPlane,
                                                              CurrentTransformation ?? new Identity());

            return shaderParams;
        }

        // Computes the angle, in degrees, of the reflected view direction projected on the screen.
        double ComputeReflectionAngle(Viewport viewport, Camera camera, devDept.Geometry.Plane reflectionPlane)
        {
            int midX = GetWidth() / 2;
            int midY = GetHeight() / 2;

            var nearPlane = camera.NearPlane;
            var viewFrame = viewport.GetViewFrame();

            // Two screen points one pixel apart vertically at the control's center are mapped onto
            // the near plane. Their difference gives the world direction of an upward screen step.
            camera.ScreenToPlaneInternal(new Point(midX, midY + 1), nearPlane.Equation, GetHeight(), viewFrame, out Point3D screenLoc0);
            camera.ScreenToPlaneInternal(new Point(midX, midY), nearPlane.Equation, GetHeight(), viewFrame, out Point3D screenLoc);
            var camEyeVector1 = Vector3D.Subtract(screenLoc, screenLoc0);
            camEyeVector1.Normalize();

            // The reflected direction is added to the center point, and the result is projected
            // back to screen coordinates. The vector from the screen center to that point is
            // normalized.
            Vector3D lightVector = reflectionPlane.Reflect(camEyeVector1);
            var ptOnLightVector = screenLoc + lightVector;
            var auxLoc = camera.WorldToScreen(ptOnLightVector.X, ptOnLightVector.Y, ptOnLightVector.Z, viewFrame);

            Point aux = viewport.ViewportToScreen(new Point((int)auxLoc.X, (int)auxLoc.Y));
            var lightProjectedVector = new Vector3D(aux.X - midX, aux.Y - midY, 0);
            lightProjectedVector.Normalize();

            var rotZ = lightProjectedVector.X;
            var rotY = lightProjectedVector.Y;
            double angleY = 0.0;
            // A zero rotY returns 0. For example, (0, 1) gives 180 − 0 = 180, minus 180 = 0. (0,
            // −1) stays at 180. (0.707, 0.707) gives 180 − 45 − 180 = −45.
            if (rotY != 0)
            {
                angleY = 180 - devDept.Geometry.Utility.RadToDeg(Math.Atan(rotZ / rotY));

                if (rotY > 0)
                    angleY -= 180;
            }
            return angleY;
        }

        /// <summary>
        /// Property to determine whether transparent entities will be rendered with DepthPeeling on.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AccurateTransparency
        {
            // The getter and setter forward to IsManipulating, so setting either one changes the
            // other.
            get { return IsManipulating; }
            set { IsManipulating = value; }
        }

        /// <summary>
        /// Determines if it is possible to apply progressive drawing.
        /// </summary>
        bool HasActiveBlock()
        {
            // True only when progressiveFrameRate is positive, the workspace is not a Drawing, and
            // CurrentBlock has no sketchEntity.
            return (progressiveFrameRate > 0
                    && !(this is Drawing)
                    )
                   && CurrentBlock.sketchEntity == null;
        }

        //! Determines if it is possible to apply simplification and progressive drawing
        internal bool CanUseSeparateBuffers()
        {
            // Every nested condition must hold: an active block, exactly one viewport, a
            // RenderContext, no running animation unless femMeshAnimation is set, a display mode
            // other than hidden lines, antialiasing unavailable or off, and AccurateTransparency
            // off. The result is then IsAnimationPlaying.
            if (HasActiveBlock())
            {
                if (Viewports.Count == 1 && RenderContext != null)
                {
                    if (!IsAnimationRunning() || femMeshAnimation)
                    {
                        if (GetActiveViewport().DisplayMode != displayType.HiddenLines)
                        {
                            if (!IsAntiAliasingAvailable || !AntiAliasing)
                            {
                                if (!AccurateTransparency)
                                {
                                    return IsAnimationPlaying;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        void UpdateEntityCache()
        {
            // Does nothing without an active block or while an animation runs.
            if (!HasActiveBlock())
                return;

            if (IsAnimationRunning())
                return;

            // The list is refiltered and resorted when separate buffers are unavailable, or when
            // it was just flattened again. Unlike RebuildEntityCache, this always uses
            // simplifyThreshold.
            bool shouldRestartVisibleEntities = !CanUseSeparateBuffers();

            // regenerate the entity list: in case an entity needs to decrease its simplifyThreshold after being modified
            if (PickedEntities == null || HasDirtyEntities())
            {
                PickedEntities = GetFlattenedEntities();

                shouldRestartVisibleEntities = true;
            }

            if (shouldRestartVisibleEntities)
            {
                VisibleEntities = FilterSmallEntities(PickedEntities, simplifyThreshold);
                SortEntitiesByDepth(ref VisibleEntities);
            }
        }

        //! Applies the simplification threshold to the entities.
        void RebuildEntityCache(double thres = 0.0)
        {
            // Flattens again only when there is no cache or some entity is dirty, but always
            // refilters with the given threshold and resorts.
            if (PickedEntities == null || HasDirtyEntities())
                PickedEntities = GetFlattenedEntities();

            VisibleEntities = FilterSmallEntities(PickedEntities, thres);
            SortEntitiesByDepth(ref VisibleEntities);
        }

        /// <summary>
        /// Orders entities by descending screen size and assigns a new list through the ref.
        /// Because batches are taken in list order, progressive drawing shows the largest entities
        /// first. With separate buffers the size is measured for the active viewport. Otherwise a
        /// cached delegate, created on first use, is reused.
        /// </summary>
        private protected virtual void SortEntitiesByDepth(ref List<Entity> entitiesThatShouldBeSortedPerZ)
        {
            var filter = new EntityScreenSizeFilter();
            filter.owner = this;
            if (CanUseSeparateBuffers())
            {
                filter.viewport = GetActiveViewport();
                entitiesThatShouldBeSortedPerZ = entitiesThatShouldBeSortedPerZ.OrderByDescending(new Func<Entity, double>(filter.ComputeScreenSize)).ToList();
            }
            else
                entitiesThatShouldBeSortedPerZ = entitiesThatShouldBeSortedPerZ.OrderByDescending(CachedDelegates.getScreenSize ?? (CachedDelegates.getScreenSize = new Func<Entity, double>(CachedDelegates.Instance.GetScreenSize))).ToList();
        }

        void UpdateFrameBudget()
        {
            // This sets the frame budget in milliseconds, taken from the frame rate in progressiveFrameRate. For
            // example, progressiveFrameRate = 25 gives 40 ms. When progressiveFrameRate is zero there is no budget, so batches are
            // never judged too slow.
            FrameTime = progressiveFrameRate == 0 ? double.MaxValue : 1000d / progressiveFrameRate;
        }

        //! Initialises the progressive drawing.
        void EnsureProgDrawCompositing()
        {
            // Each Ensure method creates its compositor only while it is null, so repeated calls
            // are harmless.
            if (RenderContext.ProgDrawCompositingBase == null)
                RenderContext.InitProgDrawCompositing();
        }

        //! Initialises the dynamic selection.
        void EnsureDynamicSelectionCompositing()
        {
            if (RenderContext.dynamicSelectionCompositing == null)
                RenderContext.InitDynamicSelectionCompositing();
        }

        //! Initialises the static selection.
        void EnsureStaticSelectionCompositing()
        {
            if (RenderContext.staticSelectionCompositing == null)
                RenderContext.InitStaticSelectionCompositing();
        }

        //! Initialises an object to draw an ambient occlusion layer. 
        void EnsureAoCompositing()
        {
            // The ambient occlusion compositor is told whether the render pass is SSAO when it is
            // created. Changing the pass later does not recreate it here.
            if (RenderContext.aoCompositing == null)
                RenderContext.InitAoCompositing(AmbientOcclusionOptions.RenderPass == AmbientOcclusionSettings.AoRenderPass.ssao);
        }

        //! Initialises an object to draw a silhouette layer. 
        void EnsureSilhoCompositing()
        {
            if (RenderContext.silhoCompositing == null)
                RenderContext.InitSilhoCompositing();
        }

        //! Initialises an object to draw GUI elements.
        void EnsureSmoothUICompositing()
        {
            if (RenderContext.smoothUICompositing == null)
                RenderContext.InitSmoothUICompositing();
        }

        void ResetProgressiveState()
        {
            // FpsFrameCount = −1 marks the batch size as unknown, so GetVisibleEntities seeds it
            // again. Clearing RenderCount makes the next estimate a fresh first measurement.
            FpsFrameCount = -1;
            FrameTimes.Clear();
            RenderCount = 0;
        }

        void ResetProgressiveCounters()
        {
            // With AnimationFrame at 0 the next pass starts from the first entity, and
            // AnimationSpeed 0 marks its first batch.
            AnimationSpeed = 0;
            AnimationFrame = 0;
            IsAnimationLooping = false;

            if (ShouldShowWaitCursor())
                RestoreProgressiveDrawingCursor();
        }

        void UpdateBatchSizeEstimate(DrawSceneParams myParams)
        {
            // The stopwatch is stopped every time, but the estimate changes only when cached,
            // simplified entities were drawn.
            RenderStopwatch.Stop();
            var duration = RenderStopwatch.Elapsed;
            var durationInMillisec = duration.TotalMilliseconds;

            var willRunAdaptivePerfCalcs = ShouldUseCachedEntities(myParams);

            if (willRunAdaptivePerfCalcs)
            {
                var simpCount = myParams.Entities.Count;
                // The first measurement scales the count to the budget. For example, 5000 entities
                // in 100 ms with a 40 ms budget gives ceil(50 × 40) = 2000.
                if (RenderCount == 0)
                    FpsFrameCount = (int)Math.Ceiling((simpCount / durationInMillisec) * FrameTime);
                else if (simpCount == FpsFrameCount || durationInMillisec > FrameTime)   // gone too slow
                {
                    if (FrameTimes.Count >= 5)
                        FrameTimes.Dequeue();
                    FrameTimes.Enqueue(durationInMillisec);
                    var average = FrameTimes.Average();

                    // During the first five renders, or when the average misses the budget by more
                    // than 10%, the size is nudged. With 2000 entities and a 40 ms budget, a 20 ms
                    // average adds ceil(2000 × 0.1 × 0.5) = 100, and a 50 ms average removes
                    // ceil(2000 × 0.1 × 0.2) = 40.
                    if (RenderCount <= 5 || Math.Abs(average - FrameTime) > FrameTime * 0.1)
                    {
                        if (average < FrameTime)
                            FpsFrameCount += (int)Math.Ceiling(FpsFrameCount * 0.1f * ((FrameTime - average) / FrameTime));
                        else
                            FpsFrameCount -= (int)Math.Ceiling(FpsFrameCount * 0.1f * (1 - FrameTime / average));
                    }

                    // The size is clamped to between 1 and the cached entity count;
                    // ShouldUseCachedEntities guarantees VisibleEntities is not null here.
                    if (FpsFrameCount == 0)
                        FpsFrameCount = 1;
                    if (FpsFrameCount > VisibleEntities.Count)
                        FpsFrameCount = VisibleEntities.Count;
                }

                RenderCount++;
            }
        }

        /// <summary>
        /// Returns the next batch of entities inside the frustum. An empty frustum or list returns
        /// an empty array and marks the last batch. Progressive drawing starts at AnimationFrame,
        /// and other drawing starts at 0. For example, 10 visible entities with a batch size of 4
        /// give batches 0–3, 4–7 and 8–9, and the third is trimmed to 2 entries and marked last.
        /// </summary>
        Entity[] GetVisibleEntities(ComputeEntitiesVisibilityParams cParams, FrustumParams frustumInMeters, DrawSceneParams drawParams)
        {
            // avoid computation if there is nothing inside
            if (!UpdateFrustum(cParams, frustumInMeters) || cParams.entities.Count == 0)
            {
                drawParams.isLastBatch = true;
                return new Entity[0];
            }

            // An unknown batch size is seeded with the entity count, capped at 20,000.
            if (FpsFrameCount == -1)
                FpsFrameCount = Math.Min(cParams.entities.Count, 20_000);

            var i = drawParams.isProgressiveDrawing ? AnimationFrame : 0;
            var batchSize = FpsFrameCount > 0 ? FpsFrameCount : cParams.entities.Count; // render all in one pass, if FpsFrameCount == 0
            var visibleEntities_ = new Entity[batchSize];
            var j = 0;
            for (; i < cParams.entities.Count; i++)
            {
                // Without a frustum every entity counts as visible. Entities past the break are
                // not tested, so their flag keeps its previous value.
                cParams.entities[i].visibleAndInFrustum = frustumInMeters.Frustum != null ? cParams.entities[i].IsInFrustum(frustumInMeters) : true;
                if (cParams.entities[i].visibleAndInFrustum)
                    visibleEntities_[j++] = cParams.entities[i];

                if (j == batchSize)
                {
                    // Without progressive drawing, a full array stops the scan, so at most
                    // batchSize entities are returned.
                    if (!drawParams.isProgressiveDrawing)
                        break;

                    // "i+1" assures you will start with the next entity
                    AnimationFrame = ++i;

                    // If the batch fills exactly on the last entity, for example 8 entities in
                    // batches of 4, this batch is already marked last.
                    drawParams.isLastBatch = AnimationFrame == cParams.entities.Count;
                    break;
                }
            }

            if (j < batchSize)
            {
                if (drawParams.isProgressiveDrawing)
                    drawParams.isLastBatch = true;

                Array.Resize(ref visibleEntities_, j);
            }

            return visibleEntities_;
        }

        internal void DrawEntities(DrawSceneParams myParams)
        {
            // The shader and per-frame constants come from myParams.ShaderParams, which hold
            // reflection parameters when called from DrawPlanarReflections.
            RenderContext.SetShader(shaderType.PhongWithSelection, myParams.ShaderParams, false);
            RenderContext.UpdateConstantBufferPerFrame(myParams.ShaderParams);

            var vp = (Viewport)myParams.Viewport;
            DisplayModeSettings dms = GetDisplayModeSettings(vp.DisplayMode);

            // In hidden-lines mode with dashed hidden lines, no entities are drawn here; in every
            // mode the cull state is reset to back-face culling.
            if (vp.DisplayMode != displayType.HiddenLines || !HiddenLines.DashedHiddenLines)
            {
                RenderContext.SetState(depthStencilStateType.DepthCheckYesIncludeStencil | depthStencilStateType.DepthWriteYesStencilWithRefZeroStencilNone | depthStencilStateType.DepthFunctionAlways);

                DrawEntitiesPass(myParams, dms, false);

                if (ShouldDrawHiddenEdges(vp, myParams.PlanarReflections, myParams.Simplify, dms))
                {
                    // The silhouette pass is wrapped in PushShader and PopShader, so the shader
                    // set for entities is restored afterwards.
                    RenderContext.PushShader();
                    DrawSilhouettesPass(myParams, dms, false);
                    RenderContext.PopShader();
                }
            }

            RenderContext.SetState(rasterizerStateType.CullBack);   // default values
        }

        bool ShouldUseCachedEntities(DrawSceneParams myParams)
        {
            // True only when simplifying, with an active block and a built cache.
            return myParams.Simplify && HasActiveBlock() && VisibleEntities != null;
        }

        bool ShouldDrawHiddenEdges(Viewport vp, bool isPlanarReflecting, bool simplify, DisplayModeSettings dms)
        {
            // Never during a reflection pass. Silhouettes must be enabled, and in flat mode they
            // are drawn only when the edge color method is NoEdges.
            return !isPlanarReflecting && CheckForSilhouettes(dms, simplify) && (vp.DisplayMode != displayType.Flat || dms.EdgeColorMethod == edgeColorMethodType.NoEdges);
        }

        internal void DrawPass(DrawSceneParams drawEntitiesParams, bool zoomRectIsEmpty, DrawPassOptions callerLocation)
        {
            // This overload looks up the display mode settings for the viewport's display mode and
            // passes them on.
            DrawPass(drawEntitiesParams, zoomRectIsEmpty, callerLocation, GetDisplayModeSettings(drawEntitiesParams.Viewport.DisplayMode));
        }
    }

    #endregion
}
