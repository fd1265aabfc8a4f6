/*
 * Provides a group of Workspace members: property wrappers with reset and should-serialize
 * helpers, toolbar button handling, progress bar and cancel button wiring, cached registry
 * lookups, shadow-map rendering, a depth-only entity pass and the background-work API. For
 * shadows, RenderShadowPass builds one DrawEntitiesParams and hands it to
 * RenderShadowMapsForViewport. That method calls CreateShadowMapForLight for the chosen lights,
 * and the render context calls back into a delegate that culls entities against the light's
 * frustum planes and draws them through DrawEntitiesForShadowMap. DrawShadowPasses then draws the
 * scene once per shader pass the render context reports and restores render state through
 * RestoreRenderState. The work methods pass work units to the Document or to DoWorkAsyncInternal,
 * and progress flows through UpdateWorkProgress into the ProgressBar and FireProgressChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Automation.Peers;
using devDept.Diagnostic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
    public abstract partial class Workspace : WorkspaceBase, IWorkspace, IWorkspaceInternal, ISupportWorkManager
    {

        /// <summary>
        /// Gets or sets the maximum number of hatch pattern lines allowed for an <see cref="devDept.Eyeshot.Entities.Hatch"/>.
        /// </summary>
        [Category("Workspace - Performance"), Description("Gets or sets the maximum number of hatch pattern lines allowed for an Hatch.")]
        public int MaxHatchPatternLines { get { return CurrentDocument.MaxHatchPatternLines; } set { CurrentDocument.MaxHatchPatternLines = value; } }

        #region MaxHatchPatternLines
        /// <summary>
        /// Compares the document's hatch line limit with 1000000; any other value counts as custom.
        /// </summary>
        private bool HasCustomHatchPatternLimit() { return MaxHatchPatternLines != 1000000; }
        internal void ResetPatternRepetitionLimit() { MaxPatternRepetitions = 1000000; }
        #endregion

        /// <summary>
        /// Gets or sets the modality used by IsInFrustum() method.
        /// </summary>
        [Category("Workspace - Performance"), Description("Gets or sets the modality used by IsInFrustum() method.")]
        public devDept.Eyeshot.Camera.perspectiveFitType IsInFrustumMode { get { return PerspectiveFitMode; } set { PerspectiveFitMode = value; } }
        
        #region IsInFrustumMode
        /// <summary>
        /// True for any PerspectiveFitMode other than the enum's default (zero) value, which is the
        /// value ResetFrustumMode writes back.
        /// </summary>
        private bool HasNonDefaultFrustumMode() { return PerspectiveFitMode != default(Camera.perspectiveFitType); }
        internal void ResetFrustumMode() { PerspectiveFitMode = default(Camera.perspectiveFitType); }
        #endregion

        /// <summary>
        /// The getter and setter work on the HiddenLineOptions field, so the settings object is
        /// shared rather than copied.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), Category("Workspace - Display Settings"), Description("Hidden Lines settings."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal HiddenLinesSettings HiddenLines {
            get { return HiddenLineOptions; }
            set { 
                HiddenLineOptions = value;
                // UI elements are recompiled only once a render context exists, so this setter can
                // run before the graphics context is created; ValidateProperty runs in both cases.
                if( renderContext!=null )
                    CompileUserInterfaceElements();
                ValidateProperty();
            }
        }
        internal static HiddenLinesSettings CreateHiddenLinesSettings()
        {
            return new HiddenLinesSettings();
        }

        /// <summary>
        /// A single click handler for every toolbar button, dispatched on the button's concrete
        /// type. Zoom window and magnifying glass always update ActionMode. Zoom, pan and rotate
        /// update it only when the active viewport has that feature enabled. Zoom-fit, home and
        /// share run a one-shot operation when pressed and then refresh the container state.
        /// IsHiddenLineMode is true while the handler runs and is cleared at its end.
        /// </summary>
        internal virtual void HandleToolBarButtonClick(object sender, HandledEventArgs e)
        {
            // When another handler has already consumed the click, the queued action is restored
            // into ActionMode and no button logic runs.
            if (e.Handled)
            {
                ActionMode = QueuedAction;
                return;
            }

            IsHiddenLineMode = true;
            bool setActionMode = false;
            // The action stays None unless the button is currently pressed. For example, clicking
            // a pressed Pan button so that it becomes unpressed leaves action as None, so
            // ActionMode is cleared.
            actionType action = actionType.None;

            ToolBarButton tbi = (ToolBarButton)sender;

            if (tbi is ZoomWindowToolBarButton)
            {
                if (tbi.GetCurrentState() == ToolBarButton.ButtonStateType.Pressed)
                    action = devDept.Eyeshot.actionType.ZoomWindow;

                setActionMode = true;
            }
            else if (tbi is MagnifyingGlassToolBarButton)
            {
                if (tbi.GetCurrentState() == ToolBarButton.ButtonStateType.Pressed)
                    action = devDept.Eyeshot.actionType.MagnifyingGlass;

                setActionMode = true;
            }
            else if (tbi is ZoomToolBarButton)
            {
                // If the active viewport's zoom is disabled, setActionMode stays false and
                // ActionMode keeps its previous value.
                if (GetActiveViewport().Zoom.Enabled)
                {
                    if (tbi.GetCurrentState() == ToolBarButton.ButtonStateType.Pressed)
                        action = devDept.Eyeshot.actionType.Zoom;

                    setActionMode = true;
                }
            }
            else if (tbi is PanToolBarButton)
            {
                if (GetActiveViewport().Pan.Enabled)
                {
                    if (tbi.GetCurrentState() == ToolBarButton.ButtonStateType.Pressed)
                        action = devDept.Eyeshot.actionType.Pan;

                    setActionMode = true;
                }
            }
            else if (tbi is RotateToolBarButton)
            {
                if (GetActiveViewport().Rotate.Enabled)
                {
                    if (tbi.GetCurrentState() == ToolBarButton.ButtonStateType.Pressed)
                        action = devDept.Eyeshot.actionType.Rotate;

                    setActionMode = true;
                }
            }
            else if (tbi is ZoomFitToolBarButton)
            {
                // One-shot buttons are acted on only in the pressed state; SetState then refreshes
                // the container so the button does not stay pressed.
                if (tbi.GetCurrentState() == ToolBarButton.ButtonStateType.Pressed)
                {
                    ZoomFit();
                    ViewportIndex = activeViewportIndex;
                    tbi.ParentContainer.SetState(this);
                }
            }
            else if (tbi is HomeToolBarButton)
            {
                if (tbi.GetCurrentState() == ToolBarButton.ButtonStateType.Pressed)
                {
                    // The animation flag comes from the active viewport's view cube when it has
                    // one, otherwise from the workspace's own AnimateCamera.
                    bool animateCamera = GetActiveViewport().ViewCubeIcon == null ? AnimateCamera : GetActiveViewport().ViewCubeIcon.AnimateCamera;
                    SetDefaultView(true, animateCamera);
                    ViewportIndex = activeViewportIndex;
                    tbi.ParentContainer.SetState(this);
                }
            }
            else if (tbi is ShareToolBarButton)
            {
                if (tbi.GetCurrentState() == ToolBarButton.ButtonStateType.Pressed)
                {
                    MessageBox.Show(ShareToolBarButton.ShareTxt, "Share");
                    tbi.ParentContainer.SetState(this);
                }
            }

            if (setActionMode)
            {
                // A button that is not pressed resets ActionMode to none (its action) and
                // refreshes the container state.
                ActionMode = action;
                if (tbi.GetCurrentState() != ToolBarButton.ButtonStateType.Pressed)
                    tbi.ParentContainer.SetState(this);
            }

            IsHiddenLineMode = false;
        }

        /// <summary>
        /// Home goes through SetView with viewType.Home; derived workspaces can override this to
        /// change what the Home button does.
        /// </summary>
        private protected virtual void SetDefaultView(bool zoomFit, bool animateCamera) { this.SetView(viewType.Home, zoomFit, animateCamera); }

        /// <summary>
        /// Progress bar settings.
        /// </summary>
        [Category("Workspace - User Interface"), Description("Progress bar settings.")]
        public ProgressBar ProgressBar
        {
            get
            {
                return (ProgressBar)GetValue(ProgressBarProperty);
            }
            set
            {
                SetCurrentValue(ProgressBarProperty, value);
            }
        }

        /// <summary>
        /// Coercion replaces a null value with a new ProgressBar, so a null never survives this
        /// step. It adopts the bar only when the bar has no parent yet, and it starts the bar's
        /// timer when the bar needs it.
        /// </summary>
        static object CoerceProgressBar(DependencyObject d, object value)
        {
            Workspace workspace = (Workspace)d;

            var ret = (ProgressBar)value;
            if (ret == null)
                ret = new ProgressBar();

            if (ret.ParentWorkspace == null)
                ret.ParentWorkspace = workspace;

            ret.StartTimerIfNeeded();

            return ret;
        }
        /// <summary>
        /// Detaches, unregisters and disposes the old bar before it checks the new one. It then
        /// registers the new bar as a top-level control, makes it the ProgressIndicator, notifies
        /// it of its visibility and redraws.
        /// </summary>
        static void OnProgressBarChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Workspace workspace = (Workspace)d;

            ProgressBar newValue = (ProgressBar)e.NewValue;
            ProgressBar oldValue = (ProgressBar)e.OldValue;

            if (oldValue != null)
            {
                oldValue.ParentWorkspace = null;

                // the user could have added the progress bar to Controls, now we must free it
                workspace.RemoveTopLevelControl(oldValue);

                // The replaced bar is disposed here, so callers must not reuse it after assigning
                // another.
                oldValue.Dispose();
            }

            // A null new value throws only after the old bar has already been detached and
            // disposed.
            if (newValue == null)
                throw new Exception(ProgressBarNotNullException);

            workspace.AddTopLevelControl(newValue);

            workspace.ProgressIndicator = newValue;

            newValue.TopLevelControl_ChangingVisibility(workspace, null);

            // In design mode only an invalidate is queued; at run time the back buffer is painted
            // and swapped at once, so the new bar appears without waiting for a paint message.
            if (workspace.IsDesignMode())
                workspace.Invalidate();
            else
            {
                workspace.PaintBackBuffer();
                workspace.SwapBuffers();
            }
        }

        internal static ToolBarButton CreateCancelButton()
        {
            return new CancelToolBarButton();
        }

        /// <summary>
        /// The Cancel Button.
        /// </summary>
        [Description("The Cancel Button."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ToolBarButton ProgressBarCancelButton
        {
            // ToolbarAction is the storage behind this property.
            get { return ToolbarAction; }
            // The previous button is disposed before the new one is stored. ShowCancel is set on
            // any non-null new button so that it shows as a cancel control.
            set { 
                if (ToolbarAction != null)
                    ToolbarAction.Dispose();

                ToolbarAction = value;
                if(ToolbarAction!=null)
                    ToolbarAction.ShowCancel = true;
            }
        }

        /// <summary>
        /// True when there is no button, when the button is not a CancelToolBarButton, or when its
        /// own ShouldSerialize returns true.
        /// </summary>
        private bool IsDefaultCancelButton()
        {
            return ProgressBarCancelButton == null || !(ProgressBarCancelButton is CancelToolBarButton) || ((CancelToolBarButton)ProgressBarCancelButton).ShouldSerialize();
        }
        
        private void ResetProgressBarCancelButton()
        {
            ProgressBarCancelButton = CreateCancelButton();
        }
        internal SimulationTimeLine GetSimulationTimeLine()
        {
            return SimulationTimeline;
        }

        /// <summary>
        /// A null value is replaced by a new timeline, so SimulationTimeline is never left null
        /// here. The parent cast to Manufacture throws InvalidCastException on a workspace of any
        /// other type.
        /// </summary>
        internal void SetSimulationTimeLine(SimulationTimeLine value)
        {
            SimulationTimeline = value;

            if (SimulationTimeline == null)
                SimulationTimeline = new SimulationTimeLine();

            SimulationTimeline.ParentWorkspace = (Manufacture)this;
        }

        /// <summary>
        /// Calls ShouldSerialize without a null check; SetSimulationTimeLine and
        /// ResetSimulationTimeLine never leave the field null.
        /// </summary>
        private bool IsSimulationTimeLineActive()
        {
            return SimulationTimeline.ShouldSerialize();
        }

        /// <summary>
        /// Same as passing null to SetSimulationTimeLine, except that it also runs
        /// ValidateProperty.
        /// </summary>
        private void ResetSimulationTimeLine()
        {
            SimulationTimeline = new SimulationTimeLine();

            SimulationTimeline.ParentWorkspace = (Manufacture)this;

            ValidateProperty();
        }
        /// <summary>
        /// Gets or sets a boolean value that indicates whether normal vectors are rendered. Normally used by the OpenGl RenderContext family classes.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShowNormals { get { return IsSimulationActive; } set { IsSimulationActive = value; } }

        /// <summary>
        /// Gets the frames per second of the drawing control.
        /// </summary>
        [Browsable(false)]
        public float FramesPerSecond { get { return fps; } }

        /// <summary>
        /// Backing field for CompileWires; false until set before the handle exists.
        /// </summary>
        private bool mCompileWires = false;
        /// <summary>
        /// Gets or sets a boolean value that indicates whether wireframe geometry must be compiled when the entities that compound the model are modified.
        /// </summary>
        /// <remarks>
        /// The value must be set before the Workspace handle has been created.
        /// </remarks>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool CompileWires
        {
            get { return mCompileWires; }

            set
            {
                // Once the handle exists, the change is logged as an error and rejected with an
                // exception, so the stored value can only change before that point.
                if (IsHandleCreated)
                {
                    string message = "CompileWires must be set before Workspace handle has been created";
                    Logger.Instance.Error(this.InstanceId, message, null);
                    throw new EyeshotException(message);
                }

                mCompileWires = value;
            }
        }

        /// <summary>
        /// Gets or sets a <see cref="System.Type"/> that can be used to customize the file serialization of the Document of the workspace.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Type FileSerializerForExtendedFormat { get { return ControlType; } set { ControlType = value; } }


        /// <summary>
        /// Opens a registry key with write access if asked.
        /// </summary>
        /// <param name="key_">The base <see cref="Microsoft.Win32.RegistryKey"/> for the browsing session</param>
        /// <param name="writable">Whether the key is created with write access.</param>
        internal static Microsoft.Win32.RegistryKey OpenOrCreateRegistryKey(Microsoft.Win32.RegistryKey key_, bool writable)
        {
            // With writable true, CreateSubKey opens RegistryDataToolsPath or creates it.
            // Otherwise RegistryDataSoftwareToolsPath is tried first and RegistryDataToolsPath
            // second. Any exception is turned into a null result, so callers must handle null.
            try
            {
                Microsoft.Win32.RegistryKey s;
                if (writable)
                    s = key_.CreateSubKey(RegistryDataToolsPath);
                else
                {
                    s = key_.OpenSubKey(RegistryDataSoftwareToolsPath);

                    //for backward compatibility case
                    if (s == null)
                        s = key_.OpenSubKey(RegistryDataToolsPath); 
                }

                return s;
            }
            catch (Exception) { return null; }
        }

        /// <summary>
        /// The value name is the key followed by an underscore and the major version; for key "X"
        /// and version 3.1 it reads "X_3" under LocalMachine. A null key from the open step, or a
        /// non-string value, throws inside the try and yields null; using accepts a null resource.
        /// </summary>
        internal static string ReadRegistryValue(string key, Version version_)
        {
            using (Microsoft.Win32.RegistryKey localMachine = OpenOrCreateRegistryKey(Microsoft.Win32.Registry.LocalMachine, false))
            {
                try
                {
                    return (string)localMachine.GetValue($"{key}_{version_.Major}");
                }
                catch (Exception) { return null; }
            }
        }

        /// <summary>
        /// Gets the data path stored in the registry for the given version.
        /// </summary>
        internal static string GetCachedVersionValueA(Version version_)
        {
            // The result is cached in the static DefaultResourceName. The registry is read again
            // only while the cache is null or empty, so a missing value is looked up on every
            // call. Once a value is found, later calls return it whatever version they pass.
            if (string.IsNullOrEmpty(DefaultResourceName))
            {
                DefaultResourceName = ReadRegistryValue(RegistryDataGDataPath, version_);
            }

            return DefaultResourceName;
        }

        /// <summary>
        /// Gets the installation data path stored in the registry for the given version.
        /// </summary>
        internal static string GetCachedVersionValueB(Version version_)
        {
            // Same caching rule as GetCachedVersionValueA, with ConfigFileName as the static cache
            // and RegistryDataInstallationDataPath as the key.
            if (string.IsNullOrEmpty(ConfigFileName))
            {
                ConfigFileName = ReadRegistryValue(RegistryDataInstallationDataPath, version_);
            }

            return ConfigFileName;
        }

        void DrawSceneWithShadows(DrawSceneParams p)
        {
            DrawShadowPasses(p);
        }

        /// <summary>
        /// Sets up light attributes, polygon offset and shadow map 0. It then asks the render
        /// context how many shader passes and render targets are needed and draws all entities once
        /// per pass. Finally it restores environment mapping, blending and the render state changed
        /// at the start.
        /// </summary>
        void DrawShadowPasses(DrawSceneParams p)
        {
            renderContext.ProcessLightAttributes(false, p.PlanarReflections);
            p.RenderContext.SetupPolygonOffset(true);
            renderContext.EnableShadowMap(0);

            int i;

            p.RenderContext.ComputeShaderShadowPasses(out int passes, out int[] renderTargets);
            // FirstPass is true only for pass 0 and is cleared after each iteration. With passes =
            // 3, pass 0 runs with FirstPass true and environment mapping on, and passes 1 and 2
            // run with both off.
            p.ShaderParams.FirstPass = true;
            p.ShaderParams.NumberOfPasses = passes;

            var environmentMap = RenderedDisplaySettings.EnvironmentMapping;
            var viewport_ = (Viewport)p.Viewport;
            // Planar reflection drawing uses the viewport's reflection shaders, and every other
            // case uses StandardShaders.
            var shaders = p.PlanarReflections ? viewport_.GetPlanarReflectionShaders() : StandardShaders;

            for (i = 0; i < passes; i++)
            {
                // if current Block Transformation is assigned to rendering context pass this to the shader
                if (CurrentTransformation != null)
                    p.ShaderParams.BlockRefTransform = CurrentTransformation;

                renderContext.PrepareShadersForShadowPass(i, renderTargets, shaders, p.ShaderParams);
                DrawEntitesForDepthAndColors(p, false);

                p.ShaderParams.FirstPass = false;

                // Environment mapping is applied only in the first pass. The original setting was
                // saved before the loop and is written back after it.
                RenderedDisplaySettings.EnvironmentMapping = false;
            }

            RenderedDisplaySettings.EnvironmentMapping = environmentMap;

            // reset state
            devDept.Graphics.ShadowMapData.DisableBlending(p.RenderContext);
           
            // Undoes the shadow-map, light, polygon-offset and texture state changed at the start
            // of this method.
            RestoreRenderState(p.RenderContext);
        }

        /// <summary>
        /// Disables the shadow map and re-applies each active light's own Active flag. It then
        /// turns polygon offset off and closes the current texture, reversing the setup done in
        /// DrawShadowPasses.
        /// </summary>
        void RestoreRenderState(RenderContextBase currentContext)
        {
            currentContext.DisableShadowMap();

            for (int j = 0; j < currentContext.ActiveLights.Length; j++)
                currentContext.SetLightStatus(j, currentContext.ActiveLights[j].Active);

            currentContext.SetupPolygonOffset(false);
            currentContext.CloseTexture(true);
        }

        /// <summary>
        /// Shadow maps are used only when the render context supports shadows and the shadow mode
        /// is Realistic.
        /// </summary>
        private bool IsShadowMapActive() { return renderContext.SupportShadows && RenderedDisplaySettings.ShadowMode == shadowType.Realistic; }

        /// <summary>
        /// Resizes the shadow maps to the control size and the configured quality, then sets the
        /// camera and chooses a rasterizer state. It packs the entities, blocks and the current
        /// model bounds into DrawEntitiesParams, renders the shadow maps for this viewport and
        /// clears depth and stencil afterwards.
        /// </summary>
        void RenderShadowPass(DrawSceneParams p)
        {
            bool recreated = false;
            renderContext.ResizeShadowMaps(Size, RenderedDisplaySettings.RealisticShadowQuality, ref recreated);

            var viewport_ = (Viewport)p.Viewport;

            SetCameraAndProjection(viewport_, false, RectangleF.Empty, CameraEyePosType.Center, true);

            // With the default back-face color method, SolidNeitherCCW is used; any other method
            // selects SolidBackCCW.
            if (backfaceSettings.ColorMethod == default(backfaceColorMethodType))
            {
                renderContext.SetState(rasterizerStateType.SolidNeitherCCW, false);
            }
            else
            {
                renderContext.SetState(rasterizerStateType.SolidBackCCW, false);
            }

            // The BoundingBoxOptions extents become entMin and entMax in the shadow parameters,
            // giving the light setup the extent of the scene.
            devDept.Geometry.Utility.GetBoundingBoxTransformed(null, BoundingBoxOptions.Min, BoundingBoxOptions.Max, out Point3D min, out Point3D max);

            // Selection highlighting, line weight scaling, gray forcing and planar reflections are
            // switched off for this pass, so entities draw as plain unselected geometry.
            var entitiesParams = new DrawEntitiesParams(
                this, 
                p.Entities, 
                new RenderParams(
                    viewport_, 
                    p.Blocks, 
                    p.ShaderParams) 
                { 
                    LineWeightFactor = 0.0f, 
                    SelectionLineWeightScaleFactor = 1.0f, 
                    Attributes = new GfxAttributesRendered(Layers), 
                    ParentSelected = false, 
                    SelectionStatus = selectionStatusType.Unselected, 
                    PlanarReflections = false,
                    shouldUseSeparateBuffers = p.shouldUseSeparateBuffers,
                }, 
                p.Simplify);

            entitiesParams.DrawParams.ForceGray = false;
            entitiesParams.layers = Layers;
            entitiesParams.Blocks = p.Blocks;
            entitiesParams.isProgressiveDrawing = p.isProgressiveDrawing;
            entitiesParams.shouldUseSeparateBuffers = p.shouldUseSeparateBuffers;
            entitiesParams.gfxShadowParams = new devDept.Graphics.ShadowMapData.GfxShadowParams()
            {
                entMin = min,
                entMax = max,
                activeLights = renderContext.ActiveLights,
                renderContext = renderContext,
                camera = viewport_.Camera,
                viewFrame = viewport_.GetViewFrame()
            };
            
            entitiesParams.animating = IsAnimating;
            entitiesParams.defaultMaterial = DefaultMaterial;
            entitiesParams.boundingBox = BoundingBox;

            RenderShadowMapsForViewport(entitiesParams, GetViewportIndex(viewport_));
            renderContext.ClearDepthStencil(true, false, 0);
        }

        /// <summary>
        /// Initialises shadow map data from the viewport's camera and view frame. In single-light
        /// mode only the first shadow-casting light gets a map; with none, no map is made and true
        /// is returned. In multi-light mode every light with YieldShadow gets one, with back-face
        /// culling only for the first.
        /// </summary>
        internal bool RenderShadowMapsForViewport(DrawEntitiesParams entitiesParams, int viewportNumber)
        {
            bool ok = true;

            Viewport viewport = Viewports[viewportNumber];
            renderContext.InitShadowMapData(viewport.Camera, null, viewport.GetViewFrame());

            if (!devDept.Graphics.RenderContextBase.MultipleLightsWithShadows)
            {
                int lightIdx = entitiesParams.GetFirstShadowLight();
                if (lightIdx >= 0)
                    return CreateShadowMapForLight(viewportNumber, lightIdx, enableBackCull: true, entitiesParams);
            }
            else
            {
                bool enableBacCull = true;
                for (int i = 0; i < entitiesParams.gfxShadowParams.activeLights.Length; i++)
                {
                    if (entitiesParams.gfxShadowParams.activeLights[i].YieldShadow)
                    {
                        // The loop stops at the first light whose map fails, and that false is
                        // returned.
                        if (!(ok = CreateShadowMapForLight(viewportNumber, i, enableBacCull, entitiesParams)))
                            break;
                        enableBacCull = false;
                    }
                }
            }
            return ok;
        }

        /// <summary>
        /// The render context calls the delegate with the light's frustum plane equations and the
        /// DrawForShadowMapParams object passed last. The delegate culls entities against those
        /// planes, resets the drawing state, applies any block transformation and draws. The result
        /// is whatever CreateShadowMap returns.
        /// </summary>
        internal bool CreateShadowMapForLight(int viewportIndex_, int lightIdx, bool enableBackCull, DrawEntitiesParams entitiesParams_)
        {

            return renderContext.CreateShadowMap(lightIdx, enableBackCull, entitiesParams_.gfxShadowParams, ClippingPlanes, renderContext.ActiveLights, delegate (PlaneEquation[] planeEqs, object data) {

                var drawShadowMapParams = (DrawForShadowMapParams)data;

                CalculateEntitiesVisibility(drawShadowMapParams.computeEntitiesVisibilityParams, new FrustumParams(planeEqs, this, drawShadowMapParams.drawShadowParams.Blocks), drawShadowMapParams.drawShadowParams.simplify, drawShadowMapParams.drawShadowParams.isProgressiveDrawing);

                var drawParams_ = drawShadowMapParams.drawShadowParams;

                // Fresh attributes and an empty parent stack are set on every call, so state left
                // by a previous light's drawing does not carry over.
                drawParams_.DrawParams.Attributes = new GfxAttributesRendered(Layers);
                drawParams_.DrawParams.Parents = new Stack<BlockReference>();

                if (drawParams_.DrawParams.Transformation != null)
                    renderContext.MultMatrixModelView(drawParams_.DrawParams.Transformation);

                return DrawEntitiesForShadowMap(drawParams_);

            }, new DrawForShadowMapParams()
            {
                computeEntitiesVisibilityParams = CreateComputeVisibilityParams(viewportIndex_, entitiesParams_.entList),
                drawShadowParams = entitiesParams_
            });
        }

        /// <summary>
        /// Snapshots the incoming attributes and restores them before each entity, so one entity's
        /// layer or material does not leak into the next. Block references recurse and their
        /// results are ANDed into ok. Other entities are drawn only when their material's diffuse
        /// alpha is 255, so transparent entities cast no shadow here, and their draw calls do not
        /// affect ok.
        /// </summary>
        internal bool DrawEntitiesForShadowMap(DrawEntitiesParams p)
        {
            // work with copy
            var attributes_ = (GfxAttributesRendered)p.DrawParams.Attributes.Clone();

            bool ok = true;

            var parParents = this.GetParentBlockRefs(p.DrawParams);

            for (int i = 0; i < p.entList.Count; i++)
            {
                var entity_ = p.entList[i];

                if (!this.IsEntityDrawable(entity_, parParents) || !entity_.IsValidForDraw())
                    continue;

                p.DrawParams.Attributes.Assign(attributes_);

                p.DrawParams.Attributes.Propagate(entity_, p.layers[entity_.LayerName], ((RenderParams)p.DrawParams).materials);

                if (entity_ is BlockReference)
                {
                    ok &= ((BlockReference)entity_).DrawTrianglesForShadowMap(p);
                }
                else if (((GfxAttributesRendered)p.DrawParams.Attributes).GetMaterial(currentMaterialIndex, p.defaultMaterial).Diffuse.A == 255)
                {
                    ((IEntityInternal)entity_).DrawForShadow((RenderParams)p.DrawParams);
                }
            }

            return ok;
        }

        /// <summary>
        /// Draws entities depth-only, with the same attribute snapshot rule as
        /// DrawEntitiesForShadowMap. Block references recurse with this method as the callback.
        /// Transparent (alpha below 255) and force-gray entities are skipped. Every other entity is
        /// drawn with the DepthPass shader. Wire color and clipping are reset when the loop ends.
        /// </summary>
        internal void DrawEntitiesDepthPass(DrawEntitiesParams p)
        {
            var renderContext_ = p.DrawParams.RenderContext;

            // work with copy
            var attributes_ = (GfxAttributesRendered)p.DrawParams.Attributes.Clone();

            var parParents = this.GetParentBlockRefs(p.DrawParams);

            // Saved so that the wire color changes made for each entity below can be undone at the
            // end.
            Color previousWireColor = renderContext_.CurrentWireColor;

            for (int i = 0; i < p.entList.Count; i++)
            {
                var entity_ = p.entList[i];

                if (!this.IsEntityDrawable(entity_, parParents) || !entity_.IsValidForDraw())
                    continue;

                p.DrawParams.Attributes.Assign(attributes_);

                p.DrawParams.Attributes.Propagate(entity_, p.layers[entity_.LayerName], ((RenderParams)p.DrawParams).materials);

                if (entity_ is BlockReference)
                {
                    // ParentClippable is narrowed for the block's children and then restored, so a
                    // sibling entity sees the value it had before the block.
                    bool parentClippable = p.DrawParams.ParentClippable;

                    p.DrawParams.ParentClippable = CanClipWithAnEntity(p.DrawParams.ParentClippable, p.DrawParams, entity_);

                    ((BlockReference)entity_).Draw(p, DrawEntitiesDepthPass);

                    p.DrawParams.ParentClippable = parentClippable;
                }
                else
                {
                    if (((GfxAttributesRendered)p.DrawParams.Attributes).GetMaterial(currentMaterialIndex, p.defaultMaterial).Diffuse.A < 255)
                    {
                        continue;
                    }

                    UpdateForceGray(p.DrawParams, entity_);

                    if (p.DrawParams.ForceGray) 
                        continue;

                    renderContext_.SetShader(shaderType.DepthPass, null, true);
                    renderContext_.SetClippable(CanClipWithAnEntity(p.DrawParams.ParentClippable, p.DrawParams, entity_));

                    var colorWire_ = Color.White;
                    // Polygonal entities draw with Color.Empty and points and wires with
                    // Color.White. For example, a mesh leaves the wire color Empty, while a line
                    // sets it to White.
                    var colorPoint_ = Color.Empty;

                    if (entity_.IsPolygonal())
                    {
                        // The wire color is changed only when it differs from the current one.
                        if (renderContext_.CurrentWireColor != colorPoint_)
                            renderContext_.SetColorWireframe(colorPoint_, false);

                        ((IEntityInternal)entity_).DrawForDepthPass(p.DrawParams);
                        // Polygonal entities skip the buffered line flush and the point or line
                        // state handling below.
                        continue;
                    }

                    bool pointOrLineNature = false;

                    // Only points and wires push rasterizer and shader state and set their size
                    // from LineWeight; other natures draw with the state as it is.
                    switch (entity_.entityNature)
                    {
                        case devDept.Eyeshot.Entities.entityNatureType.Point:
                            {
                                renderContext_.PushRasterizerState();
                                renderContext_.PushShader();
                                renderContext_.SetPointSize(p.DrawParams.Attributes.LineWeight, true, false);
                                pointOrLineNature = true;
                                break;
                            }
                        case devDept.Eyeshot.Entities.entityNatureType.Wire:
                            {
                                renderContext_.PushRasterizerState();
                                renderContext_.PushShader();
                                renderContext_.SetLineSize(p.DrawParams.Attributes.LineWeight, true, false);
                                pointOrLineNature = true;
                                break;
                            }
                    }

                    if (renderContext_.CurrentWireColor != colorWire_)
                        renderContext_.SetColorWireframe(colorWire_, false);

                    ((IEntityInternal)entity_).DrawForDepthPass(p.DrawParams);
                    // Flushes any lines the entity buffered before point or line state is popped.
                    renderContext_.EndDrawBufferedLines();

                    // Pops only when the switch above pushed, keeping the push and pop stacks
                    // balanced.
                    if (pointOrLineNature)
                    {
                        renderContext_.PopRasterizerState();
                        renderContext_.PopShader();
                    }
                }
            }

            // Restores the wire color in effect before the pass and re-enables clipping, whatever
            // the last entity set.
            renderContext_.SetColorWireframe(previousWireColor, false);
            renderContext_.SetClippable(true);
        }

        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new EnvironmentAutomationPeer(this);
        }

        /// <summary>
        /// Runs the given work unit on the document.
        /// </summary>
        public void DoWork(WorkUnit workUnit)
        {
            this.Document.DoWork(workUnit);
        }

        /// <summary>
        /// Gets a value indicating whether background work is running.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Obsolete("IsBusy is deprecated. Prefer awaiting Workspace.DoWorkAsync(...) or tracking the returned Task to determine execution state.")]
        public bool IsBusy
        {
            // Reports the Document's running state, so it reflects work started by any of the
            // methods below.
            get { return this.Document.IsWorkRunning; }
        }

        /// <summary>
        /// IsWorkPending stores its value in IsShaderDirty. UpdateWorkProgress uses it to allow
        /// only one queued ClearPendingRefresh at a time.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal bool IsWorkPending
        {
            get { return IsShaderDirty; }
            private set { IsShaderDirty = value; }
        }

        /// <summary>
        /// Starts the given work unit.
        /// </summary>
        [Obsolete("Use DoWorkAsync(WorkUnit) instead.")]
        public void StartWork(WorkUnit workUnit)
        {
            // A null unit is rejected before any task is started.
            if (workUnit == null)
                throw new ArgumentNullException(ResourceDecoder.Lookup(665453020));

            StartWorkTask(workUnit);
        }

        /// <summary>
        /// Runs the given work unit asynchronously.
        /// </summary>
        public Task DoWorkAsync(WorkUnit workUnit)
        {
            // Each single-unit overload wraps the unit in a SingleItemList and ends in
            // DoWorkAsyncInternal, like the list overloads.
            return DoWorkAsync(null, workUnit);
        }

        /// <summary>
        /// Runs the given work unit asynchronously, reporting its progress.
        /// </summary>
        public Task DoWorkAsync(Progress<WorkUnit.ProgressChangedEventArgs> progress, WorkUnit workUnit)
        {
            if (workUnit == null)
                throw new ArgumentNullException(ResourceDecoder.Lookup(665453009));

            return DoWorkAsync(progress, (IReadOnlyList<WorkUnit>)new SingleItemList<WorkUnit>(workUnit));
        }

        /// <summary>
        /// Runs the given work units asynchronously.
        /// </summary>
        public Task DoWorkAsync([Marker] IReadOnlyList<WorkUnit> workUnits)
        {
            return DoWorkAsyncInternal(null, workUnits);
        }

        /// <summary>
        /// Runs the given work units asynchronously, reporting their progress.
        /// </summary>
        public Task DoWorkAsync(Progress<WorkUnit.ProgressChangedEventArgs> progress, [Marker] IReadOnlyList<WorkUnit> workUnits)
        {
            return DoWorkAsyncInternal(progress, workUnits);
        }

        /// <summary>
        /// Cancels the running background work.
        /// </summary>
        public void CancelWork()
        {
            // When no work is running, nothing happens. Otherwise the progress bar is marked as
            // cancelling before the Document is asked to cancel.
            if (this.Document.IsWorkRunning)
            {
                this.ProgressBar.cancelling = true;
                this.Document.CancelWork();
            }
        }

        private void OnWorkProgressChanged(object sender, WorkUnit.ProgressChangedEventArgs e)
        {
            UpdateWorkProgress(e);
        }

        /// <summary>
        /// Progress reports are ignored when no work is running, except the report with Progress
        /// 100, so a final update can still arrive after completion. They are also ignored once
        /// cancellation is requested or the handle is gone. Continuous reports run the marquee. A
        /// determinate report stops it and queues one ClearPendingRefresh on the Dispatcher.
        /// </summary>
        internal void UpdateWorkProgress(WorkUnit.ProgressChangedEventArgs e)
        {
            if (!this.Document.IsWorkRunning && e.Progress != 100)
                return;

            if (this.Document.IsWorkCancellationRequested || IsHandleDestroyed())
                return;

            this.ProgressBar.Value = e.Progress;
            this.ProgressBar.Text = e.Text;

            if (this.ProgressBar.Visible)
            {
                if (e.Continuous)
                    this.ProgressBar.StartMarquee();
                else
                {
                    this.ProgressBar.StopMarquee();

                    // While a refresh is queued, later determinate reports return here without
                    // raising ProgressChanged. For example, two reports before the dispatcher runs
                    // raise the event only for the first.
                    if (IsWorkPending)
                        return;

                    IsWorkPending = true;
                    Dispatcher.BeginInvoke(new Action(ClearPendingRefresh));
                }
            }

            FireProgressChanged(e);
        }

        /// <summary>
        /// With hardware acceleration, the frame is painted and swapped at once; otherwise only an
        /// invalidate is queued.
        /// </summary>
        internal void RefreshBackBuffer()
        {
            if (ControlData.isHardwareAccelerated)
            {
                PaintBackBuffer();
                SwapBuffers();
                return;
            }

            Invalidate();
        }

        /// <summary>
        /// Occurs when the background work has completed.
        /// </summary>
        [Description("Occurs when the background work has completed."), Category("Workspace")]
        [Obsolete("This event is part of the legacy StartWork/event-based pattern. Use await Workspace.DoWorkAsync(...) instead.")]
        public event WorkUnit.WorkCompletedEventHandler WorkCompleted
        {
            // The event accessors forward to WorkCompletedHandler; WorkCancelled below does the
            // same with WorkCancelledHandler.
            add { WorkCompletedHandler += value; }
            remove { WorkCompletedHandler -= value; }
        }

        /// <summary>
        /// Occurs when the background work is cancelled.
        /// </summary>
        [Description("Occurs when the background work is cancelled."), Category("Workspace")]
        [Obsolete("This event is part of the legacy StartWork/event-based pattern. Use await Workspace.DoWorkAsync(...) instead.")]
        public event WorkUnit.WorkCancelledEventHandler WorkCancelled
        {
            add { WorkCancelledHandler += value; }
            remove { WorkCancelledHandler -= value; }
        }
    }
}
