/*
 * Runs the workspace control's lifecycle: it builds the rendering context and its resources when
 * the window handle is created, frees graphics resources when the handle is destroyed, and
 * releases everything on dispose. It also picks viewport layouts and compiles the on-screen
 * interface elements. OnHandleCreated makes up to two attempts to create a render context for the
 * chosen renderer, then sets up states, textures, shaders, compositing and viewports, and finally
 * starts the timer, input and registration. Teardown goes through InvokeWhenIdle, which runs
 * ReleaseResources or ReleaseGraphicsState at once, or on a new thread while document work is
 * running. Each of those two methods sets its own flag on entry and returns early if the flag is
 * already set.
 */
using static devDept.Eyeshot.Camera;
using devDept.Eyeshot.Control.Labels;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading;
using System.Windows.Input;
using Point3D = devDept.Geometry.Point3D;
using Timer = System.Timers.Timer;

namespace devDept.Eyeshot.Control
{
	/// <summary>
	/// 3D Viewport control WPF library
	/// </summary>
	public abstract partial class Workspace
    {
        /// <summary>
        /// When disposing is true, releases owned components, resources and the cancel button, then
        /// calls the base. In every case it removes this workspace's weak reference from the global
        /// RuntimeInstances bag afterwards.
        /// </summary>
        internal override void DisposeCore(bool disposing)
        {
            Diagnostic.Logger.Instance.Trace(InstanceId, ResourceDecoder.Lookup(665457107), Array.Empty<object>());
            if (disposing)
            {
                Components?.Dispose();

                // ReleaseResources may be started on a separate thread, so it can still be running
                // after DisposeCore returns.
                InvokeWhenIdle(ReleaseResources);

                if (ProgressBarCancelButton != null)
                {
                    ProgressBarCancelButton.Dispose();
                    ProgressBarCancelButton = null;
                }
            }

            base.DisposeCore(disposing);

            Diagnostic.Logger.Instance.Trace(InstanceId, ResourceDecoder.Lookup(665457137), Array.Empty<object>());

            //Clean up of runtime instances Done here. In case the application is terminating, then the instance were already destroyed.
            var t = Geometry.Utility.RuntimeInstances.FirstOrDefault(IsSameWorkspace);
            
            // A missing entry is only traced; the rebuild below still runs with a null element to
            // exclude.
            if (t == null)
                Diagnostic.Logger.Instance.Trace(InstanceId, ResourceDecoder.Lookup(665457173), Array.Empty<object>());
            
            // ConcurrentBag has no Remove, so a new bag is built holding the remaining entries.
            // Except also drops duplicate entries. WeakReference compares by reference, so only
            // the very same instance is dropped.
            Geometry.Utility.RuntimeInstances = new ConcurrentBag<WeakReference<IWorkspaceInternal>>(Geometry.Utility.RuntimeInstances.Except(new[] { t }));
        }

        /// <summary>
        /// Bundles the action with this workspace and the current WorkUnitSignal into a
        /// PendingActionContext. It runs the action on the caller's thread unless document work is
        /// active.
        /// </summary>
        private void InvokeWhenIdle(IdleAction action)
        {
            PendingActionContext context = new PendingActionContext();
            context.action = action;
            context.owner = this;
            context.signal = WorkUnitSignal;
            // All three conditions must hold for deferral. With a null signal, the action always
            // runs synchronously, even while work is running.
            if (Document.IsWorkRunning && IsWorkPending2 && context.signal != null)
            {
                // The new thread runs context.Run and the call returns at once without waiting for
                // the action.
                Thread thread = new Thread(context.Run);
                thread.Start();
                return;
            }
            context.action();
        }

        /// <summary>
        /// Tears down everything this workspace owns. It also cancels and waits for any running
        /// document work.
        /// </summary>
        internal override void ReleaseResources()
        {
            // The flag makes repeated or re-entrant calls do nothing. It is set before the base
            // call, so calls made from inside the base release also stop here.
            if (IsZooming)
            {
                return;
            }

            IsZooming = true;
            base.ReleaseResources();
            // Makes this workspace's context current, so the disposals that follow act on its
            // rendering context.
            RenderContext?.MakeCurrent();
            Document.SetWorkspace(null);
            UnsubscribeEvents(true);
            SelectionStateHolder.Dispose();
            CoordinateSystemIndicator.Dispose();
            ParallelConveHull.Instance.Dispose(this);
            PopOpenBlocks(false, true);
            BackgroundTexture?.Dispose();

            // Viewports are disposed but stay in ViewportList.
            for (int i = 0; i < ViewportList.Count; i++)
            {
                ViewportList[i].Dispose();
            }

            // Marks the progress bar as cancelling, asks the document to cancel, then blocks this
            // thread until WorkUnitSignal is set. When this runs on the thread started by
            // InvokeWhenIdle, the caller is not blocked.
            if (Document.IsWorkRunning)
            {
                ProgressBar.cancelling = true;
                Document.CancelWork();
                WorkUnitSignal.WaitOne();
            }

            if (WorkUnitSignal != null)
            {
                WorkUnitSignal.Dispose();
                WorkUnitSignal = null;
            }

            // These are the border pixel and the four corner tiles that UpdateRoundedCorners
            // creates.
            HoverBitmap?.Dispose();
            PanBitmap?.Dispose();
            ZoomBitmap?.Dispose();
            RotateBitmap?.Dispose();
            FitBitmap?.Dispose();
            HoverBitmap = null;
            PanBitmap = null;
            ZoomBitmap = null;
            RotateBitmap = null;
            FitBitmap = null;

            ProgressIndicator?.Dispose();
            ProgressIndicator = null;

            if (IdleTimer != null)
            {
                IdleTimer.Dispose();
            }

            // Cursors and the render target are released last, after all other resources.
            FreeCursors();
            ReleaseRenderState();
        }

        /// <summary>
        /// Disposes a cursor only when SharedCursors does not contain it. The caller's reference is
        /// cleared in both cases, and a null reference is left as it is.
        /// </summary>
        private void DisposeCursorIfUnused(ref Cursor cursor)
        {
            if (cursor == null)
            {
                return;
            }

            if (!SharedCursors.Contains(cursor))
            {
                cursor?.Dispose();
            }

            cursor = null;
        }

        /// <summary>
        /// Runs the private cursor fields and every CursorTypes value through DisposeCursorIfUnused
        /// before the base releases its own cursors.
        /// </summary>
        protected override void FreeCursors()
        {
            DisposeCursorIfUnused(ref cursorAddRemove);
            DisposeCursorIfUnused(ref basicSelectionCursor);
            DisposeCursorIfUnused(ref cutCenterCursor);
            DisposeCursorIfUnused(ref defaultCursor);
            DisposeCursorIfUnused(ref panCursor);

            if (CursorTypes != null)
            {
                foreach (KeyValuePair<cursorType, Cursor> keyValuePair in CursorTypes)
                {
                    // A foreach variable cannot be passed by ref, so it is copied to a local.
                    // Clearing that local does not touch the dictionary entry, which is why the
                    // dictionary is cleared afterwards.
                    var varToRef = keyValuePair.Value;
                    DisposeCursorIfUnused(ref varToRef);
                }
                CursorTypes.Clear();
            }

            base.FreeCursors();
        }

        private void ReleaseRenderState()
        {
            DetachRenderTarget();
        }

        /// <summary>
        /// Returns the flag that ReleaseGraphicsState sets to true and OnHandleCreated resets to
        /// false.
        /// </summary>
        internal bool IsHandleDestroyed()
        {
            return IsRotating;
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.HandleDestroyed" /> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.EventArgs" /> that contains the event data.</param>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Graphics release may be deferred to another thread. Timer and touch teardown, and
            // the base handler, always run synchronously.
            Diagnostic.Logger.Instance.Trace(InstanceId, ResourceDecoder.Lookup(665457244), Array.Empty<object>());

            InvokeWhenIdle(ReleaseGraphicsState);

            StopCameraTimer();

            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Stops the UI timer and unhooks its Tick handler before disposing it, then detaches the
        /// render target and releases touch resources.
        /// </summary>
        private void StopCameraTimer()
        {
            // Clearing IsSceneDirty lets StartBackgroundService subscribe events and input again
            // after the next handle creation.
            IsSceneDirty = false;
            if (UiTimer != null)
            {
                UiTimer.Stop();
                UiTimer.Tick -= OnRefreshTimerTick;
                UiTimer.Dispose();
                UiTimer = null;
            }

            DetachRenderTarget();
            SceneRenderer?.ReleaseTouchResources();
        }

        /// <summary>
        /// Frees every GPU-side resource and then the render context itself, while keeping the
        /// scene data. IsLayoutDirty limits this to one pass per handle lifetime; OnHandleCreated
        /// resets it.
        /// </summary>
        internal virtual void ReleaseGraphicsState()
        {
            if (IsLayoutDirty)
            {
                return;
            }

            IsLayoutDirty = true;
            IsRotating = true;

            // With no context, only the two flags change.
            if (RenderContext != null)
            {
                UiTimer?.Stop();

                // The context must be current while its resources are freed, which is why it is
                // disposed last.
                RenderContext.MakeCurrent();
                CoordinateSystemIndicator.FreeGraphicsResources();
                HintPanel.FreeGraphicsResources();
                // Every clipping plane must be a ClippingPlane; any other subclass would make the
                // cast throw.
                foreach (ClippingPlaneBase v in ClippingPlanes)
                    ((ClippingPlane)v).Dispose();

                Document.FreeGraphicsResources();

                // Only the entities of the blocks are disposed; the block collections are kept,
                // unlike in ClearBlocks.
                DisposeBlockEntities();

                for (int i = 0; i < ViewportList.Count; i++)
                {
                    ViewportList[i].FreeGraphicsResources();
                }

                ProgressIndicator?.Dispose();
                ProgressBarCancelButton?.DisposeTextures();

                BackgroundTexture?.FreeResources();
                Manipulator.Dispose();
                EntityRenderData?.Dispose();
                ClippingStateHolder.Dispose();

                MagnifyingGlass.Dispose();

                ReleaseEffects();

                // Each texture set is nulled after disposal so that a later pass, or the null
                // checks elsewhere, do not reuse a disposed object.
                if (ShadowMosaic != null)
                {
                    ShadowMosaic.Dispose();
                    ShadowMosaic = null;
                }
                if (FrontMosaic != null)
                {
                    FrontMosaic.Dispose();
                    FrontMosaic = null;
                }
                if (BackMosaic != null)
                {
                    BackMosaic.Dispose();
                    BackMosaic = null;
                }
                if (LeftMosaic != null)
                {
                    LeftMosaic.Dispose();
                    LeftMosaic = null;
                }
                if (TopMosaic != null)
                {
                    TopMosaic.Dispose();
                    TopMosaic = null;
                }
                if (SceneEnvironment != null)
                {
                    SceneEnvironment.Dispose();
                    SceneEnvironment = null;
                }
                if (OverlayTexture != null)
                {
                    OverlayTexture.Dispose();
                    OverlayTexture = null;
                }

                RenderContext.Dispose();
                RenderContext = null;
            }
        }

        /// <summary>
        /// Compiles the interface elements, then creates graphics resources for entities, the
        /// screen overlay and each viewport in that order. It depends on RenderContext already
        /// existing, because the compile step returns early without one.
        /// </summary>
        internal void InitializeGraphics()
        {
            Diagnostic.Logger.Instance.Trace(InstanceId, ResourceDecoder.Lookup(665457272), Array.Empty<object>());
            CompileUserInterfaceElements();

            if (Entities != null)
            {
                Diagnostic.Logger.Instance.Trace(InstanceId, ResourceDecoder.Lookup(665457322), Array.Empty<object>());
                Entities.InitializeGraphicsResources();
            }

            if (ScreenOverlay != null)
            {
                Diagnostic.Logger.Instance.Trace(InstanceId, ResourceDecoder.Lookup(665457371), Array.Empty<object>());
                ScreenOverlay.InitializeGraphicsResources();
            }

            for (int i = 0; i < ViewportList.Count; i++)
            {
                Viewport viewport = ViewportList[i];
                Diagnostic.Logger.Instance.Trace(InstanceId, ResourceDecoder.Lookup(665457419), new object[] { viewport.GetName() });
                viewport.InitializeGraphicsResources();
            }

            Diagnostic.Logger.Instance.Trace(InstanceId, ResourceDecoder.Lookup(665457460), Array.Empty<object>());
        }

        /// <summary>
        /// Valid only when a context exists and reports itself valid; null gives false.
        /// </summary>
        internal static bool IsContextValid(RenderContextBase renderContext)
        {
            return renderContext != null && renderContext.IsValid();
        }

        internal bool IsContextValid()
        {
            return IsContextValid(RenderContext);
        }

        /// <summary>
        /// Empties the scene: temporary entities, layer and block-path data, the flattened tree,
        /// open blocks, blocks, the document and each viewport's contents, then clears the error
        /// state. Open blocks are popped before the blocks they may refer to are cleared.
        /// </summary>
        public virtual void Clear()
        {
            if (TempEntities != null)
            {
                TempEntities.Clear();
            }

            LayerNames = null;
            BlockPathStacks = null;
            ClearFlattenedTree(true);
            ParallelConveHull.Instance.Dispose(this);
            PopOpenBlocks(false, true);
            ClearBlocks();
            CurrentDocument.Clear();

            for (int i = 0; i < ViewportCollection.Count; i++)
            {
                ViewportCollection[i].ClearContents();
            }

            SetErrorState(false);
        }

        /// <summary>
        /// Entities are disposed before both block collections are emptied, so none are left behind
        /// undisposed.
        /// </summary>
        private void ClearBlocks()
        {
            DisposeBlockEntities();
            InternalBlocks.Clear();
            BlockCollection.Clear();
        }

        /// <summary>
        /// Disposes the entities of every block in InternalBlocks and in BlockCollection; the
        /// blocks themselves stay in place.
        /// </summary>
        private void DisposeBlockEntities()
        {
            foreach (Block block in InternalBlocks)
            {
                foreach (Entity entity in block.Entities)
                {
                    entity.Dispose();
                }
            }

            foreach (Block block in BlockCollection)
            {
                foreach (Entity entity in block.Entities)
                {
                    entity.Dispose();
                }
            }
        }

        /// <summary>
        /// Any exception is logged and rethrown by the outer handler. That includes the zero-size
        /// check and failures from Native renderers.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            try
            {
                // Resetting the flag allows ReleaseGraphicsState to run again when this new handle
                // is destroyed.
                IsLayoutDirty = false;
                Diagnostic.Logger.Instance.Trace(InstanceId, ResourceDecoder.Lookup(665457491), Array.Empty<object>());
                Diagnostic.Logger.Instance.Info(InstanceId, ResourceDecoder.Lookup(665457547), new object[] { Renderer });

                // Telemetry failures are caught inside CollectTelemetry and do not stop handle
                // creation.
                CollectTelemetry();

                if (!IsEmbedded())
                {
                    CreateHostWindow();
                }

                if (devDept.Graphics.ControlData.IsVirtualMachine())
                {
                    Diagnostic.Logger.Instance.Info(InstanceId, ResourceDecoder.Lookup(665457555), Array.Empty<object>());
                }
                else
                {
                    Diagnostic.Logger.Instance.Info(InstanceId, ResourceDecoder.Lookup(665457584), Array.Empty<object>());
                }

                // A zero width or height stops creation with an EyeshotException before any
                // context is built.
                if (Size.Width == 0 || Size.Height == 0)
                {
                    string message = ResourceDecoder.Lookup(665457620);
                    Diagnostic.Logger.Instance.Error(InstanceId, message, null, Array.Empty<object>());
                    throw new EyeshotException(message);
                }

                WindowHandle = ControlHandle;

                // The host window is created whenever the control is not embedded, but it is
                // attached only outside design mode.
                if (!IsEmbedded() && !IsDesignMode())
                {
                    AttachToHost(hostWindow.Handle);
                }

                // Clears the flag that IsHandleDestroyed reports.
                IsRotating = false;

                for (int i = 0; i < ViewportList.Count; i++)
                {
                    ViewportList[i].HandleCreated(e);
                    RegisterViewport(ViewportList[i]);
                }

                // When an earlier paint error is recorded, no context is created, but the timer,
                // input and registration below are still set up.
                if (!ErrorInPaint)
                {
                    CurrentCursor = base.Cursor;
                    bool created = false;

                    // Up to two attempts are made, and the loop stops after the first success. If
                    // Direct3D throws on attempt 1, Renderer switches to OpenGL, so attempt 2
                    // builds an OglRenderContext. That switch stays in effect. If Create only
                    // returns false, the same renderer is tried again.
                    for (int attempt = 0; attempt < 2; attempt++)
                    {
                        if (created)
                        {
                            break;
                        }

                        Diagnostic.Logger.Instance.Info(InstanceId, $"{ResourceDecoder.Lookup(665459725)}{attempt + 1}{ResourceDecoder.Lookup(665459748)}{2}{ResourceDecoder.Lookup(665459772)}", Array.Empty<object>());

                        switch (Renderer)
                        {
                            case rendererType.OpenGL:
                                RenderContext = new OglRenderContext(Size, ControlData, this);
                                created = RenderContext.Create();
                                if (created)
                                {
                                    ((OglRenderContext)RenderContext).OpenglSetup(ControlData);
                                }
                                else
                                {
                                    Diagnostic.Logger.Instance.Error(InstanceId, ResourceDecoder.Lookup(665459766), null, Array.Empty<object>());
                                }
                                break;

                            case rendererType.Direct3D:
                                try
                                {
                                    RenderContext = new D3DRenderContextWF(Size, ControlData, this);
                                    created = RenderContext.Create();
                                }
                                catch (Exception ex)
                                {
                                    Diagnostic.Logger.Instance.Error(InstanceId, ResourceDecoder.Lookup(665459823), ex, Array.Empty<object>());
                                    Renderer = rendererType.OpenGL;
                                }
                                break;

                            case rendererType.Native:
                            case rendererType.NativeExperimental:
                                try
                                {
                                    RenderContext = new D3DRenderContextWPF(Size, ControlData, this);
                                    created = RenderContext.Create();
                                }
                                catch (Exception ex)
                                {
                                    Diagnostic.Logger.Instance.Error(InstanceId, ex.Message, null, Array.Empty<object>());
                                    // For Native renderers the exception is rethrown, so there is
                                    // no second attempt.
                                    throw ex;
                                }
                                break;
                        }
                    }

                    // After two failed attempts, the error is reported and every later step that
                    // needs a context is skipped.
                    if (!created)
                    {
                        string message = ResourceDecoder.Lookup(665459869);
                        Diagnostic.Logger.Instance.Error(InstanceId, message, null, Array.Empty<object>());
                        ReportError(message);
                    }
                    else
                    {
                        VertexBuilder.CreateBuilder(RenderContext);

                        if (HasVendorInfo())
                        {
                            Diagnostic.Logger.Instance.Info(InstanceId, ResourceDecoder.Lookup(665459916), new object[] { RendererVendor, RendererName, RendererVersion });
                        }
                        else
                        {
                            Diagnostic.Logger.Instance.Info(InstanceId, ResourceDecoder.Lookup(665459964), new object[] { RendererName, RendererVersion });
                        }

                        Diagnostic.Logger.Instance.Trace(InstanceId, ResourceDecoder.Lookup(665459995), Array.Empty<object>());
                        RenderContext.InitializePreviousColors();
                        RenderContext.InitializeCurrentWireColor();

                        Diagnostic.Logger.Instance.Trace(InstanceId, ResourceDecoder.Lookup(665460021), Array.Empty<object>());
                        RenderContext.InitializeStates();

                        Diagnostic.Logger.Instance.Trace(InstanceId, ResourceDecoder.Lookup(665460063), Array.Empty<object>());
                        // Colors and states are initialized before lights are uploaded, and all of
                        // this happens before shaders and textures are built.
                        RenderContext.UpdateActiveLights(Lights);

                        if (!IsDesignMode())
                        {
                            InitializeRuntimeServices();
                        }

                        AmbientOcclusionOptions = new AmbientOcclusionSettings(AmbientOcclusionSettings.aoQuality.Auto, RenderContext);

                        // True for OpenGL when framebuffer blit and packed depth-stencil are both
                        // supported. For Direct3D it is true from version 10.1 upward. For
                        // example, 10.0 gives false, while 10.1 and 11.0 give true.
                        IsAnimationPlaying = !RenderContext.IsDirect3D && RenderContext.HasFBBlit() && RenderContext.HasPackedDepthStencil()
                            || RenderContext.IsDirect3D && (RenderContext.RendererVersion.Major > 10 || RenderContext.RendererVersion.Major == 10 && RenderContext.RendererVersion.Minor >= 1);

                        Diagnostic.Logger.Instance.Trace(InstanceId, ResourceDecoder.Lookup(665460066) + (IsAnimationPlaying ? ResourceDecoder.Lookup(665460115) : ResourceDecoder.Lookup(665460103)), Array.Empty<object>());

                        Document.ClearCharDefs();

                        Diagnostic.Logger.Instance.Trace(InstanceId, ResourceDecoder.Lookup(665460131), Array.Empty<object>());
                        BackgroundTexture = RenderContext.CreateTexture2D();

                        Diagnostic.Logger.Instance.Trace(InstanceId, ResourceDecoder.Lookup(665460161), Array.Empty<object>());
                        // An override image is used once: the using block disposes it, and the
                        // field is nulled, so the next handle creation loads the default texture.
                        using (Bitmap originImage = OriginTextureOverride ?? DefaultImages.GetOriginTexture())
                        {
                            BackgroundTexture.Load(RenderContext, originImage, textureFilteringFunctionType.Linear, textureFilteringFunctionType.Linear, true, true, true, true, false);
                            if (OriginTextureOverride != null)
                            {
                                OriginTextureOverride.Dispose();
                                OriginTextureOverride = null;
                            }
                        }

                        Diagnostic.Logger.Instance.Trace(InstanceId, ResourceDecoder.Lookup(665460196), Array.Empty<object>());

                        // In design mode the high-quality shader switch is turned off before the
                        // shaders are created.
                        if (IsDesignMode())
                        {
                            ControlData.ShadersHqrMainSwitch = false;
                        }

                        // Shaders that already exist are kept across handle recreation.
                        if (StandardShaders == null)
                        {
                            CreateStandardShaders();
                        }

                        InitializeCompositing();
                        InitializeGraphics();

                        // The loop counts ViewportList but indexes ViewportCollection, so both
                        // must hold at least the same number of entries.
                        for (int i = 0; i < ViewportList.Count; i++)
                        {
                            ViewportCollection[i].UpdateSettings(GetViewportSettings(), true);
                            ViewportCollection[i].Initialize();
                        }

                        ProgressBar.ParentWorkspace = this;
                        InitializeBorder();

                        // Outside design mode, shadow maps are resized by
                        // CompileUserInterfaceElements instead.
                        if (IsDesignMode())
                        {
                            ResizeShadowMaps();
                        }

                        LastSelectionArgs = new SelectionChangedEventArgs();
                    }
                }

                navigationState = new NavigationState();
                mouseNavigationState = new MouseNavigationState();

                // The interval is CameraChangedFrequency milliseconds. The timer is only created
                // here, not started, and System.Timers.Timer raises Elapsed on a thread-pool
                // thread.
                IdleTimer = new Timer(CameraChangedFrequency);
                IdleTimer.Elapsed += OnCameraTimerTick;

                StartBackgroundService();
                FrameStopwatch.Start();

                base.OnHandleCreated(e);

                Diagnostic.Logger.Instance.Info(InstanceId, ResourceDecoder.Lookup(665460232), Array.Empty<object>());

                // Registers in design mode, or whenever ShouldRegister allows it.
                if (IsDesignMode() || ShouldRegister(this, false))
                {
                    Register(this);
                }

                Diagnostic.Logger.Instance.Trace(InstanceId, ResourceDecoder.Lookup(665460265), Array.Empty<object>());
            }
            catch (Exception ex)
            {
                Diagnostic.Logger.Instance.Error(InstanceId, ResourceDecoder.Lookup(665460295), ex, Array.Empty<object>());
                throw;
            }
        }

        /// <summary>
        /// Records the renderer, workspace and enabled features for telemetry, and returns early
        /// when collection is off. Any exception is logged as a warning and swallowed.
        /// </summary>
        private void CollectTelemetry()
        {
            try
            {
                Diagnostic.Telemetry telemetry = Diagnostic.Telemetry.Instance;
                if (!telemetry.CollectData)
                {
                    return;
                }

                telemetry.AddUsage(Renderer.ToString(), Diagnostic.Telemetry.moduleType.Renderer);
                telemetry.AddUsage(this, Diagnostic.Telemetry.moduleType.Workspace);

                if (ViewportList.Count > 1)
                {
                    telemetry.AddUsage(ResourceDecoder.Lookup(665460321), Diagnostic.Telemetry.moduleType.Viewport);
                }

                telemetry.AddUsage(ResourceDecoder.Lookup(665460365), Diagnostic.Telemetry.moduleType.Display);

                if (HasActiveBlock())
                {
                    telemetry.AddUsage(ResourceDecoder.Lookup(665460359), Diagnostic.Telemetry.moduleType.Feature);
                }

                if (IsSelectionTransparent() || IsDynamicSelectionTransparent())
                {
                    telemetry.AddUsage(ResourceDecoder.Lookup(665460377), Diagnostic.Telemetry.moduleType.Feature);
                }

                if (AntiAliasing)
                {
                    telemetry.AddUsage(ResourceDecoder.Lookup(665460388), Diagnostic.Telemetry.moduleType.Feature);
                }

                if (ViewportList.Count > 0)
                {
                    navigationType navigationMode = GetActiveViewport().Navigation.Mode;
                    if (navigationMode == navigationType.Fly || navigationMode == navigationType.Walk)
                    {
                        telemetry.AddUsage(navigationMode.ToString(), Diagnostic.Telemetry.moduleType.Feature);
                    }

                    // The shadow setting is read from the settings that match the active
                    // viewport's display mode. Any other display mode counts as no shadow.
                    shadowType shadowMode;
                    switch (GetActiveViewport().DisplayMode)
                    {
                        case displayType.Shaded:
                            shadowMode = ShadedSettings.ShadowMode;
                            break;
                        case displayType.Rendered:
                            shadowMode = RenderedSettings.ShadowMode;
                            break;
                        default:
                            shadowMode = shadowType.None;
                            break;
                    }

                    if (shadowMode != shadowType.None)
                    {
                        telemetry.AddUsage(shadowMode.ToString(), Diagnostic.Telemetry.moduleType.Feature);
                    }

                    if (GetActiveViewport().DisplayMode == displayType.Rendered && RenderedSettings.PlanarReflections)
                    {
                        telemetry.AddUsage(ResourceDecoder.Lookup(665504035), Diagnostic.Telemetry.moduleType.Feature);
                    }
                }

                // Any display scaling other than 1 by 1 is recorded as a feature.
                if (GetScalingLevel() != new SizeF(1f, 1f))
                {
                    telemetry.AddUsage(ResourceDecoder.Lookup(665460401), Diagnostic.Telemetry.moduleType.Feature);
                }
            }
            catch (Exception ex)
            {
                Log(ResourceDecoder.Lookup(665460422), TraceLevel.Warning, ex, Array.Empty<object>());
            }
        }

        /// <summary>
        /// Windowless workspaces skip this entirely. Otherwise it runs once per handle lifetime,
        /// because IsSceneDirty is set at the end and cleared only by StopCameraTimer.
        /// </summary>
        private void StartBackgroundService()
        {
            if (isWindowless)
            {
                return;
            }

            if (!IsDesignMode() && !IsSceneDirty)
            {
                SubscribeSystemEvents();
                InitializeInput();

                // If the touch controller cannot be built, SceneRenderer stays null and the
                // workspace runs without it. The finally block traces the outcome either way.
                try
                {
                    SceneRenderer = new TouchInputController(this);
                }
                catch
                {
                    SceneRenderer = null;
                }
                finally
                {
                    string message = SceneRenderer != null
                        ? $"{ResourceDecoder.Lookup(665460473)}{SceneRenderer.IsMultiTouchActive()}{ResourceDecoder.Lookup(665460504)}"
                        : ResourceDecoder.Lookup(665460499);
                    Diagnostic.Logger.Instance.Trace(InstanceId, message, Array.Empty<object>());
                }

                IsSceneDirty = true;
            }
        }

        /// <summary>
        /// Does nothing unless a context and at least one viewport exist, shadow and multitexture
        /// are supported, and a shadow map is in use. When the context reports that the maps were
        /// resized, the shaders are rebuilt and IsFrameReady is set.
        /// </summary>
        private void ResizeShadowMaps()
        {
            if (RenderContext == null || ViewportCollection.Count == 0 || !RenderContext.HasShadow() || !RenderContext.HasMultiTexture())
            {
                return;
            }

            if (!IsShadowMapActive())
            {
                return;
            }

            bool resized = false;
            RenderContext.ResizeShadowMaps(Size, RenderedSettings.RealisticShadowQuality, ref resized);
            if (resized)
            {
                ReleaseStandardShaders();
                CreateStandardShaders();
                IsFrameReady = true;
            }
        }

        private void ResizeCompositingObjects()
        {
            RenderContext.ResizeCompositingObjects(Size);
        }

        private void ResizeCompositingTargets()
        {
            RenderContext.ProgDrawCompositingBase?.ResizeTargets();
        }

        /// <summary>
        /// The label is regenerated at scale 1 with the current context, so RenderContext must
        /// exist.
        /// </summary>
        internal TextOnly CreateTextLabel(Point3D position, string text, Font font, Color color)
        {
            TextOnly label = new TextOnly(position, text, font, color);
            label.Regen(RenderContext, 1f);
            return label;
        }

        /// <summary>
        /// A non-OpenGL renderer continues only when BorderOptions exists and the corner radius is
        /// 0, so it never builds corner tiles. OpenGL always continues and needs BorderOptions to
        /// be non-null.
        /// </summary>
        internal void UpdateRoundedCorners()
        {
            if (Renderer != rendererType.OpenGL)
            {
                if (BorderOptions == null || BorderOptions.CornerRadius != 0)
                {
                    return;
                }
            }

            BorderOptions.SetInvalidated(false);

            Color borderColor = RenderContextUtility.ConvertColor(BorderOptions.Color);
            int radius = BorderOptions.CornerRadius;

            // A visible border gets a fresh 1x1 bitmap of its color. Any previous bitmap is
            // disposed first, along with the context's border textures.
            if (BorderOptions.Visible)
            {
                if (HoverBitmap != null)
                {
                    HoverBitmap.Dispose();
                    ((devDept.Graphics.RenderContext)RenderContext).DisposeBorderTextures();
                }

                HoverBitmap = new Bitmap(1, 1);
                HoverBitmap.SetPixel(0, 0, borderColor);
            }

            if (radius > 0 && CanDrawRoundedCorners())
            {
                // Builds a 2r by 2r image and cuts it into four r by r corner tiles.
                using (Bitmap corners = new Bitmap(radius * 2, radius * 2, PixelFormat.Format32bppArgb))
                {
                    using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(corners))
                    {
                        graphics.Clear(Color.Transparent);
                        // GraphicsPath fills in alternate mode by default, so the area inside both
                        // the square and the ellipse stays transparent. Only the four corners
                        // outside the circle get the background color.
                        GraphicsPath path = new GraphicsPath();
                        path.AddRectangle(new Rectangle(0, 0, radius * 2, radius * 2));
                        path.AddEllipse(0, 0, radius * 2 - 1, radius * 2 - 1);
                        graphics.FillPath(new SolidBrush(GetBackgroundColor()), path);

                        if (BorderOptions.Visible)
                        {
                            graphics.DrawEllipse(new Pen(borderColor), 0, 0, radius * 2 - 1, radius * 2 - 1);
                        }
                    }

                    // PanBitmap takes the top-left quarter. Zoom, Rotate and Fit take the
                    // top-right, bottom-right and bottom-left quarters through the negative
                    // offsets. For example, with r = 8, ZoomBitmap is drawn at x = -8, so it keeps
                    // columns 8 to 15 of rows 0 to 7.
                    PanBitmap?.Dispose();
                    PanBitmap = new Bitmap(radius, radius);
                    using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(PanBitmap))
                    {
                        graphics.DrawImage(corners, 0, 0);
                    }

                    ZoomBitmap?.Dispose();
                    ZoomBitmap = new Bitmap(radius, radius);
                    using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(ZoomBitmap))
                    {
                        graphics.DrawImage(corners, -radius, 0);
                    }

                    RotateBitmap?.Dispose();
                    RotateBitmap = new Bitmap(radius, radius);
                    using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(RotateBitmap))
                    {
                        graphics.DrawImage(corners, -radius, -radius);
                    }

                    FitBitmap?.Dispose();
                    FitBitmap = new Bitmap(radius, radius);
                    using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(FitBitmap))
                    {
                        graphics.DrawImage(corners, 0, -radius);
                    }
                }
            }
        }

        /// <summary>
        /// Resets the active viewport to index 0 and adds a default viewport when the list is empty
        /// and IsCursorVisible is false, then lays out the viewports.
        /// </summary>
        public override void InitializeViewports()
        {
            activeViewportIndex = 0;
            if (!IsCursorVisible && ViewportList.Count == 0)
            {
                ViewportList.Add(GetDefaultViewport());
            }

            OnViewportsChanged();
        }

        /// <summary>
        /// Override to supply a different viewport type when the list starts empty.
        /// </summary>
        protected virtual Viewport GetDefaultViewport()
        {
            return new Viewport();
        }

        internal virtual void OnViewportsChanged()
        {
            LayoutViewports();
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal virtual viewportLayoutType ViewportLayout2
        {
            get
            {
                return ViewportLayout;
            }
            // IsLayoutChanging blocks re-entry from the calls below, and an empty viewport list
            // ignores the assignment.
            set
            {
                if (IsLayoutChanging || ViewportList.Count == 0)
                {
                    return;
                }

                IsLayoutChanging = true;

                // When IsCursorVisible is false, a layout that does not fit the viewport count is
                // replaced by the default layout for that count.
                if (!IsCursorVisible && !IsLayoutValid(value))
                {
                    value = GetLayoutForViewportCount();
                }

                // The change is measured before assignment, so the interface is recompiled only
                // when the layout really differs.
                bool changed = ViewportLayout != value;
                ViewportLayout = value;

                // Keeps the active index inside the list after a layout change.
                if (ActiveViewportIndex >= ViewportList.Count)
                {
                    ActiveViewportIndex = 0;
                }

                ProgressBar.ResetLayout();

                // Relayout and recompile happen only once a handle exists; before that, only the
                // values are stored.
                if (IsHandleCreated)
                {
                    OnViewportsChanged();
                    if (changed)
                    {
                        CompileUserInterfaceElements();
                    }
                    ProgressBar.UpdateLayout();
                }

                if (IsDesignMode() && !IsAnimating)
                {
                    Invalidate();
                }

                IsLayoutChanging = false;
            }
        }

        /// <summary>
        /// Maps the viewport count to a default layout. Counts of 1 to 4 get their fixed layouts,
        /// and any other count, including 0 or 5, gets Stacked.
        /// </summary>
        internal viewportLayoutType GetLayoutForViewportCount()
        {
            switch (ViewportList.Count)
            {
                case 1:
                    return viewportLayoutType.SingleViewport;
                case 2:
                    return viewportLayoutType.TwoViewportsVertical;
                case 3:
                    return viewportLayoutType.ThreeViewportsWithOneOnTop;
                case 4:
                    return viewportLayoutType.FourViewports;
                default:
                    return viewportLayoutType.Stacked;
            }
        }

        internal bool IsLayoutValid()
        {
            return IsLayoutValid(ViewportLayout2);
        }

        /// <summary>
        /// Layouts with a fixed size must match the viewport count exactly, for example
        /// FourViewports with 3 viewports gives false. Any other layout, such as Stacked, is valid
        /// for every count.
        /// </summary>
        internal bool IsLayoutValid(viewportLayoutType layout)
        {
            int count = ViewportList.Count;
            switch (layout)
            {
                case viewportLayoutType.None:
                    if (count != 0)
                    {
                        return false;
                    }
                    break;
                case viewportLayoutType.SingleViewport:
                    if (count != 1)
                    {
                        return false;
                    }
                    break;
                case viewportLayoutType.TwoViewportsVertical:
                case viewportLayoutType.TwoViewportsHorizontal:
                    if (count != 2)
                    {
                        return false;
                    }
                    break;
                case viewportLayoutType.ThreeViewportsWithOneOnTop:
                case viewportLayoutType.ThreeViewportsWithOneOnBottom:
                case viewportLayoutType.ThreeViewportsWithOneOnLeft:
                case viewportLayoutType.ThreeViewportsWithOneOnRight:
                    if (count != 3)
                    {
                        return false;
                    }
                    break;
                case viewportLayoutType.FourViewports:
                    if (count != 4)
                    {
                        return false;
                    }
                    break;
            }

            return true;
        }

        /// <summary>
        /// Falls back to the default layout only when the current one does not fit the viewport
        /// count.
        /// </summary>
        internal void EnsureLayout()
        {
            if (!IsLayoutValid())
            {
                ApplyDefaultLayout();
            }
        }

        internal void ApplyDefaultLayout()
        {
            ViewportLayout2 = GetLayoutForViewportCount();
        }

        public void CompileUserInterfaceElements()
        {
            CompileUserInterfaceElements(null);
        }

        /// <summary>
        /// Returns early with a warning at design time, with no render context, or at run time when
        /// a windowed control has lost its window. Passing null compiles every viewport, and the
        /// hint panel then gets a null parent viewport.
        /// </summary>
        public void CompileUserInterfaceElements(Viewport viewport)
        {
            if (IsDesignTime)
            {
                Diagnostic.Logger.Instance.Warn(InstanceId, ResourceDecoder.Lookup(665460535), null, Array.Empty<object>());
                return;
            }

            if (RenderContext == null)
            {
                Diagnostic.Logger.Instance.Warn(InstanceId, ResourceDecoder.Lookup(665460617), null, Array.Empty<object>());
                return;
            }

            if (!IsDesignMode() && !isWindowless && !OpenGL.Windows.IsWindow(ControlHandle))
            {
                Diagnostic.Logger.Instance.Warn(InstanceId, ResourceDecoder.Lookup(665460697), null, Array.Empty<object>());
                return;
            }

            RenderContext.MakeCurrent();

            if (viewport == null)
            {
                // All viewports
                for (int i = 0; i < ViewportList.Count; i++)
                    ViewportList[i].CompileUserInterface(BackgroundTexture);
            }
            else
                viewport.CompileUserInterface(BackgroundTexture);

            // The coordinate symbol is regenerated here unless its RegenMode is already
            // RegenAndCompile.
            if (CoordinateSystemIndicator.Visible && CoordinateSystemIndicator.Symbol.RegenMode != regenType.RegenAndCompile)
            {
                UpdateCsWidgetContents();
                CoordinateSystemIndicator.Symbol.Regen(RenderContext, 1f);
            }

            HintPanel.Owner = this;
            HintPanel.ParentViewport = viewport;
            HintPanel.Compile(this, BackgroundTexture);

            CompileSceneElements(RenderContext);

            if (!IsDesignMode())
                ResizeShadowMaps();

            CheckReflectiveHardware(viewport);

            // The environment map is rebuilt from the current image on every compile, after the
            // previous one is disposed.
            if (SceneEnvironment != null)
                SceneEnvironment.Dispose();
            SceneEnvironment = RenderContext.CompileEnvironment(RenderedSettings.EnvironmentMappingImage);

            CompileHintAndAxis(RenderContext, IsHardwareAccelerated, GetDpiScale(), ControlHandle);
            CompileProgressBar(RenderContext, GetDpiScale(), ControlHandle);
            CompileUserInterfaceBackground(RenderContext, GetDpiScale(), ControlHandle);
            CompileMagnifyingGlass(RenderContext, GetDpiScale(), ControlHandle);

            // No overlay texture survives a compile.
            if (OverlayTexture != null)
            {
                OverlayTexture.Dispose();
                OverlayTexture = null;
            }
        }
    }
}
