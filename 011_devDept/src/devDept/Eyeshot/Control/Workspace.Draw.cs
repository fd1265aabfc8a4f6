/*
 * Renders one viewport's 3D scene and then composes the back buffer. PaintBackBuffer renders the
 * scene and then draws overlays. DrawViewport decides whether shadows are needed, filters the
 * visible entities and runs the shadow pass. It then clears and paints the background, including
 * planar reflections, and sends Draw3D through RenderStereoPasses. RenderStereoPasses calls its
 * handler once, or twice with red and cyan colour masks for an orthographic anaglyph.
 * DrawSceneParams carries state between these stages: ShaderParams, Entities, DoShadows,
 * CameraEyePos and the manipulator preview flag. Each renderContext matrix, shader, rasterizer and
 * blend push is paired with a pop in the same method.
 */
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using devDept.Graphics;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;


namespace devDept.Eyeshot.Control
{
    public abstract partial class Workspace
    {                
        protected virtual void Draw3D(DrawSceneParams myParams)		   
        {			
            // Marks every shader technique as not yet updated in this frame, so each one is
            // refreshed at most once by the updates below.
            if (myParams.RenderContext.Shaders != null)
            {
                foreach (KeyValuePair<shaderType, IShaderTechnique> kvp in myParams.RenderContext.Shaders)
                    kvp.Value.UpdatedInFrame = false;
            }

            Viewport viewport = (Viewport)myParams.Viewport;  
			
            // Camera matrices and light positions must be set before the shader parameters are
            // built, because those parameters read the viewport camera.
            SetupCameraAndLights(viewport, myParams.PlanarReflections, myParams.ZoomRect, myParams.CameraEyePos, false);
            
			// Creating shader params.			
            if (myParams.PlanarReflections)
            {                
                // The reflection pass always prepares for render and also uploads the per-frame
                // constant buffer. The normal pass prepares only in Rendered mode. In both passes
                // the environment map is passed only when EnvironmentMapping is on.
                myParams.ShaderParams = CreateReflectionShaderParams(myParams);
                myParams.ShaderParams.PrepareForRender(renderContext, RenderedDisplaySettings.EnvironmentMapping ? SceneEnvironment : null);
                renderContext.GetShaderAndEnable(myParams.ShaderParams);                
                renderContext.UpdateConstantBufferPerFrame(myParams.ShaderParams);                
            }
            else
            {
                myParams.ShaderParams = CreateShaderParameters(myParams);
                
                if (viewport.DisplayMode == displayType.Rendered)					
                    myParams.ShaderParams.PrepareForRender(myParams.RenderContext, RenderedDisplaySettings.EnvironmentMapping ? SceneEnvironment : null);                
                
                myParams.RenderContext.GetShaderAndEnable(myParams.ShaderParams);
            }
            renderContext.UpdateShaders(myParams.ShaderParams);

            viewport.SendCameraMatricesToRenderContext();

            // Selection compositing is set up only for the main pass and never for the mirrored
            // reflection pass.
            if (IsSelectionTransparent() && !myParams.PlanarReflections) 
                EnsureStaticSelectionCompositing();
            
            Camera viewportCamera = viewport.Camera;
            if (ControlData.isFsaaAvailable)
                renderContext.EnableMultisample(ControlData.AntiAliasing);
            
            viewportCamera.SetProjectionMatrixType(Camera.projectionMatrixType.Dispatch2D);

            // Dispatched items are drawn only on a full frame, or when AnimationSpeed is 0. With
            // separate buffers they go into the Default framebuffer, and the previous targets are
            // restored afterwards.
            if (!myParams.isProgressiveDrawing || AnimationSpeed == 0)
            {								
                if (ShouldUseSeparateBuffers(myParams))
                    renderContext.ProgDrawCompositingBase.BindTarget(ProgDrawCompositingBase.progDrawFrameBuffer.Default);
                
                viewport.DrawDispatchedItems(myParams.RenderContext, myParams.PlanarReflections, BoundingBoxOptions.Min, BoundingBoxOptions.Max, Entities.Count, GetHeight(), myParams.CameraEyePos);                

                if (ShouldUseSeparateBuffers(myParams))
                    renderContext.ProgDrawCompositingBase.RestoreBuffers();
            }
            
            // Clipping planes are applied before the model view is rebuilt for the current eye and
            // reflection state.
            renderContext.ProcessClippingPlanes(ClippingPlanes, false);
            viewportCamera.SetupModelView(true, myParams.PlanarReflections, myParams.CameraEyePos, false);

            // The playback shadow base is drawn only in the main pass, not depth-only, with at
            // least one entity and an extent that IsExtentSignificant accepts.
            if (!myParams.PlanarReflections && !myParams.ZBufferOnly && GetDisplayModeSettings(viewport.DisplayMode).ShadowMode == shadowType.Playback 
                && myParams.Entities.Count > 0 && IsExtentSignificant())
            {         
                if (!myParams.isProgressiveDrawing || AnimationSpeed == 0)
                {
                    // Clipping planes are switched off while the shadow base is drawn, and their
                    // saved enabled flags are put back afterwards.
                    bool[] clipPlanesEnabled = devDept.Geometry.Utility.TurnOffClippingPlanes(ClippingPlanes, myParams.RenderContext, -1);

                    if (ShouldUseSeparateBuffers(myParams))
                        renderContext.ProgDrawCompositingBase.BindTarget(ProgDrawCompositingBase.progDrawFrameBuffer.Default);
                                        
                    ClippingStateHolder.DrawShadowBase(myParams.RenderContext, FarClip, GetReflectionPlane(), null, BoundingBoxOptions.Min, BoundingBoxOptions.Max); 

                    if (ShouldUseSeparateBuffers(myParams))
                        renderContext.ProgDrawCompositingBase.RestoreBuffers();
                    
                    devDept.Geometry.Utility.RestoreClippingPlanesStatus(ClippingPlanes, myParams.RenderContext, clipPlanesEnabled);
                }
            }            

            viewportCamera.ApplySceneTransformation();

            // Frustum visibility is recomputed here only when DrawViewport has not already
            // filtered myParams.Entities through GetVisibleEntities.
            if (!ShouldUseCachedEntities(myParams) && !myParams.isProgressiveDrawing)			
                ComputeFrustumAndVisibility(CreateComputeVisibilityParams(GetViewportIndex(viewport), myParams.Entities), new FrustumParams(viewport.GetCurrentFrustumInWorldCoordinates(myParams.PlanarReflections), this, myParams.Blocks), myParams.Simplify, myParams.isProgressiveDrawing);                                    
            
            // Outer model-view push; the matching pop is near the end of this method, after the
            // bounding box.
            renderContext.PushModelView();

            if (!myParams.PlanarReflections)
                viewport.DrawViewCube(myParams.ViewFrame);
            
            // Depth and stencil are cleared after the dispatched items and view cube, so their
            // depth values do not hide scene geometry.
            if (!myParams.isProgressiveDrawing || AnimationSpeed == 0)					
                renderContext.ClearDepthStencil(myParams.ClearDepthBuffer, false, 0);

            // The shadow path draws the scene through DrawSceneWithShadows. Otherwise lights are
            // processed and the elements are drawn directly, and the manipulator preview is drawn
            // with the active viewport camera inside its own model-view push and pop.
            if (myParams.DoShadows)
                DrawSceneWithShadows(myParams);
            else
            {
                renderContext.ProcessLightAttributes(false, myParams.PlanarReflections);
                DrawSceneElements(myParams, false);

                if (myParams.ShowObjectManipulatorPreviewInScene)
                {
                    myParams.RenderContext.PushModelView();
                    myParams.RenderContext.SetModelView(GetActiveViewport().Camera);
                    Manipulator2.DrawPreview(myParams);
                    myParams.RenderContext.PopModelView();
                }
            }

            renderContext.CloseTexture(true);
				
            // The extra transparency pass runs only for Rendered, Shaded and Flat modes, and not
            // while drawing for depth. Rasterizer and shader state are pushed around it so that
            // culling and lighting changes stay local.
            if (AccurateTransparency && (viewport.DisplayMode == displayType.Rendered || viewport.DisplayMode == displayType.Shaded || viewport.DisplayMode == displayType.Flat))
            {
                if (!renderContext.IsDrawingForDepth)
                {
                    DisplayModeSettings drawMode = GetDisplayModeSettings(viewport.DisplayMode);

                    renderContext.PushRasterizerState(); 
                    SetCullingState(drawMode, false);
                    // Flat mode draws the transparent pass unlit, as the flat look requires.
                    if(viewport.DisplayMode == displayType.Flat)
                        renderContext.SetLighting(false);

                    renderContext.PushShader();
                    DrawTransparentScene(myParams, Selection.Color);
                    renderContext.PopShader();
                    renderContext.PopRasterizerState(); 
                }
            }

            if (!myParams.PlanarReflections)
                DrawAdditionalDrawHandlers(myParams);

            // In progressive drawing the axes and selection halo appear only with the last batch,
            // so they end up on top of every batch.
            if (!myParams.isProgressiveDrawing || myParams.isLastBatch)            
                viewport.DrawCoordinateAxes(Grid.AxesPlacement.Origin, myParams.PlanarReflections, GetHeight());
            
            if (UsesStaticSelectionCompositing(viewport))
            {
                if (!myParams.isProgressiveDrawing || myParams.isLastBatch)
                {
                    if (!myParams.PlanarReflections)
                        DrawSelectionHalo(viewport);
                }
            }

            if (!myParams.PlanarReflections)            
                renderContext.DisableClipPlanes();            

            // The box is drawn from the origin after translating to Min, with size Max minus Min.
            // For Min (1,2,3) and Max (4,6,8) it translates by (1,2,3) and draws extents (3,4,5).
            if (!myParams.PlanarReflections && BoundingBox.Visible)
            {
                renderContext.PushModelView();

                Point3D position = BoundingBoxOptions.Min;                
                Point3D direction = BoundingBoxOptions.Max; 

                renderContext.SetMatrices(viewport.Camera.ProjectionMatrix, viewport.Camera.ModelViewMatrix);
                renderContext.TranslateMatrixModelView(position.X, position.Y, position.Z);
                BoundingBox.Draw(viewport, myParams.RenderContext, myParams.DrawScale, Point3D.Origin, new Point3D(direction.X - position.X, direction.Y - position.Y, direction.Z - position.Z));
                renderContext.PopModelView();
            }

            renderContext.PopModelView();

            // Multisampling is switched off again so later overlay drawing is not antialiased by
            // this pass.
            if (ControlData.IsAntiAliasingEnabled())
                renderContext.EnableMultisample(false);
											  
            renderContext.SetLighting(false);
        }
				
		private void DrawSilhouetteOverlay(DrawSceneParams myParams)
		{
            ((CompositingBase)renderContext.silhoCompositing)?.DrawOnTopOfCurrentTarget(((Viewport)myParams.Viewport).GetBackColor(0), ClippingPlanes);
        }

		private bool HasActiveShadowCaster()
		{
			// True as soon as one light is both active and set to cast shadows; DrawViewport needs
			// this before it enables shadows.
			for (int i = 0; i < Lights.Length; i++)
			{
				if (Lights[i].Active && Lights[i].YieldShadow)
					return true;			
			}
			return false;
		}

        /// <summary>
        /// This routine merely sorts a list of entities so that entities with transparent colors or materials show up last in the list, and therefore are drawn last
        /// </summary>
        protected IList<Entity> SortEntitiesForTransparency(Viewport viewport, IList<Entity> ents)
        {
            // Shaded mode uses the wireframe sorter and every other mode the solid sorter. Both
            // sort by camera location, layers and materials.
            IComparer<Entity> sc;
            if (viewport.DisplayMode == displayType.Shaded)
                sc = new WireframeTransparencySorter(viewport.Camera.Location, Layers, ActiveMaterials);
            else
                sc = new SolidTransparencySorter(viewport.Camera.Location, Layers, ActiveMaterials);
            // The entity references are copied into a new list, so the caller's list keeps its
            // order.
            List<Entity> sortedList = new List<Entity>(ents);
            sortedList.Sort(sc);

            return sortedList;
        }
		
		private void SetupCameraAndLights(Viewport viewport, bool planarReflections, RectangleF zoomRect, CameraEyePosType cameraEyePos, bool forAntiAlias)
        {
            // Matrices are reset first, so each camera setup starts from a clean state.
            renderContext.SetMatrices(null, null);

            // Stationary lights are positioned before the projection is set, skipped in the
            // reflection pass. The second call positions non-stationary lights after the camera is
            // set; stationary lights are repositioned there only in the reflection pass.
            if (!planarReflections)            
                UpdateLightPositions(true, false);            

            viewport.Camera.SetupModelViewProjection(zoomRect, true, false, planarReflections, cameraEyePos, false);

            UpdateLightPositions(false, planarReflections);	

            viewport.Camera.SetupModelView(true, planarReflections, cameraEyePos, forAntiAlias);
    
            renderContext.SetSceneAmbient(devDept.Geometry.Utility.ColorToFloatArray(AmbientColor));
            renderContext.ProcessMaterial();
        }

		internal bool IsExtentSignificant()
        {
            // Only the ZX and XY orientations measure the vertical extent, Y or Z. Every other
            // orientation leaves the distance at 0 and returns false.
            double distance = 0;

            if (Orientation == orientationType.ZX)            
                distance = BoundingBoxOptions.Max.Y - BoundingBoxOptions.Min.Y;            
            
            else if (Orientation == orientationType.XY)            
                distance = BoundingBoxOptions.Max.Z - BoundingBoxOptions.Min.Z;
            
            // The extent is relative to the largest box size. For a Z height of 0.5 and a box size
            // of 1000 the ratio is 0.0005, which is not significant, so no playback shadow base is
            // drawn.
            distance /= this.Entities.BoxSize.Max;
            return distance > 0.001;
        }

		private bool TryGetLightDirection(LightSettings activeLight, bool forProjection, bool forView, out float[] direction, out float[] lightPosition)
		{
			// A stationary light is handled when exactly one of forProjection and forView is true.
			// A non-stationary light is handled whenever forProjection is false.
			if ((activeLight.Stationary && forProjection && !forView)
				|| (activeLight.Stationary && !forProjection && forView)
				|| (!activeLight.Stationary && !forProjection)
				)
			{
                // The camera model view is applied only for the view-space case; otherwise the
                // direction is taken with no matrix.
                activeLight.GetLightDirection(forView ? ActiveCamera.ModelViewMatrix : null, out direction, out lightPosition);
				return true;
			}

			direction = lightPosition = null;
			return false;
		}

        internal void UpdateLightPositions(bool forProjection, bool forView)
        {            
            LightSettings[] actualLights = renderContext.ActiveLights;

            for (int i = 0; i < actualLights.Length; ++i)
            {
                LightSettings activeLight = actualLights[i];

                // Inactive lights are skipped and keep the positions they already had.
                if (activeLight.Active)
                {
                    if (TryGetLightDirection(activeLight, forProjection, forView, out float[] lightDirection, out float[] lightPosition))				
                        renderContext.SetLightPosition(i, activeLight.Type, lightDirection, lightPosition);
                }
            }
        }

		protected virtual void DrawShadow(float drawScale)
        {
        }

        /// <summary>
        /// Draws the contents of the window in the back buffer.        
        /// </summary>
        internal protected void PaintBackBuffer()
        {
            // Nothing is painted while the control has no area, has a pending paint error, is
            // animating or is moving or dragging, or has no render context yet.
            if (GetWidth() < 1 || GetHeight() < 1)
                return;

            if (IsPaintErrorPending() || AnimationSpeed > 0 || IsMovingOrDragging())
                return;

            if (renderContext == null)
                return;

            // The context is made current before any rendering call in this method.
            renderContext.MakeCurrent();

            // RenderScene can change ActiveViewportIndex, so the index is saved and put back and
            // the active viewport's render properties are re-initialised.
            if (IsExporting)
            {
                int temp = ActiveViewportIndex;
                RenderScene();

                ActiveViewportIndex = temp;

                if (Viewports.Count > 0)
                    GetActiveViewport().InitRenderProperties(0f, 1.0f);
            }            
            else if (ViewportIndex >= 0)
                RenderSceneFromViewport(ViewportIndex);

            renderContext.BeginDraw();

            PaintBackBufferIfReady(false);          

            // Overlays are drawn last, at scale 1, over the active viewport, on top of the
            // finished back buffer.
            DrawOverlays(new DrawSceneParams() 
            { 
				DrawScale = 1.0f,
                Viewport = this.GetActiveViewport(),
                SwapBuffer = true,
                IsDesignMode = false,
                RenderContext = renderContext,
                Blocks = this.GetAllBlocks()
            }); 
        }
        
        protected internal void SwapBuffers()
        {
            // Uses the same guards as PaintBackBuffer, so no frame is presented when none was
            // painted.
            if (IsPaintErrorPending() || AnimationSpeed > 0 || IsMovingOrDragging())
                return;

            if (renderContext == null)
                return;

            renderContext.SwapBuffers();
        }

        /// <summary>
        /// Main program flow for drawing a viewport.
        /// </summary>
        protected internal virtual void DrawViewport(DrawSceneParams myParams)		   
        {
            // Line size is reset so that widths set by an earlier viewport do not carry over.
            renderContext.SetLineSize(1.0f, false, false);

            Viewport viewport = (Viewport)myParams.Viewport;
            viewport.Camera.UpdateConvergenceDistance();
            myParams.DoShadows = false;
            // Shadows need an active shadow map, Rendered mode and a shadow-casting light;
            // depth-only passes never use them.
            if (!myParams.ZBufferOnly)
            {
                // Avoid performing shadow calculations if there are no lights
                myParams.DoShadows =    this.IsShadowMapActive() && 
                                        viewport.DisplayMode == displayType.Rendered &&
                                        this.HasActiveShadowCaster();
            }	
            viewport.SetZoomFactor(0.001f, 1f);

            // Do not do anything until client area is valid.
            if (viewport.Size.Width < 1 || viewport.Size.Height < 1)
                return;

            myParams.ShaderParams = null;				

            // Near and far planes are fitted only for perspective projection; orthographic keeps
            // its own planes.
            if (viewport.Camera.ProjectionMode == projectionType.Perspective)
                viewport.Camera.AdjustNearAndFarPlanes();

            // For cached or progressive drawing, the camera is set up early and myParams.Entities
            // is replaced by the visible subset, which Draw3D then uses without recomputing it.
            if (ShouldUseCachedEntities(myParams) || myParams.isProgressiveDrawing)
            {
                viewport.Camera.SetupModelViewProjection(myParams.ZoomRect, true, false, myParams.PlanarReflections, myParams.CameraEyePos, false);
                myParams.Entities = GetVisibleEntities(CreateComputeVisibilityParams(GetViewportIndex(viewport), myParams.Entities), new FrustumParams(viewport.GetCurrentFrustumInWorldCoordinates(myParams.PlanarReflections), true, this), myParams);
            }		

            if (!myParams.ZBufferOnly && myParams.DoShadows)
            {
                myParams.ShaderParams = CreateShaderParameters(myParams);
                    
                // Creates shadow map.
                if (viewport.DisplayMode == displayType.Rendered && RenderedDisplaySettings.ShadowMode == shadowType.Realistic && (!myParams.isProgressiveDrawing || AnimationSpeed == 0))
                {
                    // Realistic shadows render a shadow pass first, which is skipped during
                    // progressive animation frames.
                    RenderShadowPass(myParams);

                    // After the shadow pass, every entity in the filtered list is marked visible
                    // and in the frustum again, so the main pass draws all of them.
                    if (ShouldUseCachedEntities(myParams) || myParams.isProgressiveDrawing)
                    {
                        for (int i = 0; i < myParams.Entities.Count; i++)
                            myParams.Entities[i].visibleAndInFrustum = true;
                    }
                }
            }

            // Clear back buffer with ZERO alpha.
            // ATTENTION: Do not use viewport.BackColor because it can have alpha value set to 255.
            if (!myParams.isProgressiveDrawing || AnimationSpeed == 0)            
            {
                // Separate buffers are first cleared to fully transparent black, matching the
                // zero-alpha clear described above.
                if (AnimationSpeed == 0 && ShouldUseSeparateBuffers(myParams))
                    renderContext.ProgDrawCompositingBase.ClearAllBuffers(Color.FromArgb(0, 0, 0, 0), true, true);                   

                // Clear back buffer.                    
                if (!myParams.ZBufferOnly)
                {
                    DrawViewportBackground(myParams);

                    if (UsesStaticSelectionCompositing(viewport))
                        renderContext.staticSelectionCompositing.Clear(viewport.GetBackColor(LayoutMode), ClippingPlanes);
                }

                // Depth is cleared after the background so the background never occludes the
                // scene.
                renderContext.ClearDepthStencil(true, false, 0);

                if (AnimationSpeed == 0 && ShouldUseSeparateBuffers(myParams))
                {
                    // The finished background is copied into the Default framebuffer before the
                    // remaining buffers are cleared.
                    renderContext.ProgDrawCompositingBase.CopyBackBufferTo(ProgDrawCompositingBase.progDrawFrameBuffer.Default, true, false);
                    renderContext.ProgDrawCompositingBase.ClearAllBuffers(Color.Empty, false, true);
                }
            }

            // Sets the manipulator preview flag and, if it is set, draws the preview and saves the
            // camera state, which is restored after Draw3D.
            CaptureManipulatorPreviewState(myParams, viewport, out double oldNearPlane, out double oldFarPlane, out double[] oldProjectionMatrix);

            // draw 3D
            RenderStereoPasses(new DrawSceneParamsHandler(Draw3D), myParams);

            if (myParams.ShowObjectManipulatorPreviewInScene)
                RestoreCameraState(myParams, viewport, oldNearPlane, oldFarPlane, oldProjectionMatrix);

            // The camera's depth data is marked current once this viewport has been drawn.
            viewport.Camera.ZBufferData.Dirty = false;

            viewport.Camera.ResetProjectionMatrixStack(); 
        }
        
        private void CaptureManipulatorPreviewState(DrawSceneParams myParams, Viewport viewport, out double oldNearPlane, out double oldFarPlane, out double[] oldProjectionMatrix)
		{
            // Zero and null are returned when no preview is drawn. RestoreCameraState is called
            // only when the flag is set, and the matrix is non-null in that case.
            oldNearPlane = 0;
            oldFarPlane = 0;
            oldProjectionMatrix = null;

			// Proper non-standard draw of Object Manipulator preview
			myParams.ShowObjectManipulatorPreviewInScene = Manipulator2 != null        // must have an Object Manipulator
                    && (!Manipulator2.ShowPreviewOnTop || Manipulator2.IsPerspectiveProjection())
                    && Manipulator2.Visible 
                    && myParams.IsCurrentViewport();                                                // must be drawing the current ("Active") viewport
            // The flag needs a visible manipulator in the viewport being drawn, whose preview is
            // either not drawn on top or uses perspective projection. When the flag is set, near,
            // far and a copy of the 16-element projection matrix are kept before the manipulator
            // changes the camera for its preview.
            if (myParams.ShowObjectManipulatorPreviewInScene)
			{
                // Faking perspective, save old camera params for resetting them later
                oldNearPlane = viewport.Camera.Near;
                oldFarPlane = viewport.Camera.Far;
                oldProjectionMatrix = new double[16];
                Array.Copy(viewport.Camera.ProjectionMatrix, oldProjectionMatrix, 16);

                // Draw objectmanipulator's preview
                Manipulator2.PreparePerspectiveProjectedViewport(viewport, myParams.ZoomRect, myParams.CameraEyePos);
                // The preview is drawn through the stereo passes so it gets the same eye handling
                // as the scene.
                RenderStereoPasses(new DrawSceneParamsHandler(Manipulator2.DrawPreview), myParams);
			}
        }
		
		private void RestoreCameraState(DrawSceneParams myParams, Viewport viewport, double oldNearPlane, double oldFarPlane, double[] oldProjectionMatrix)
		{
            viewport.Camera.Near = oldNearPlane;
            viewport.Camera.Far = oldFarPlane;
            // The saved 16 values are copied back into the camera's own projection array.
            Array.Copy(oldProjectionMatrix, viewport.Camera.ProjectionMatrix, 16);
        }

        protected virtual void DrawViewportBackground(DrawSceneParams data)
        {
            Viewport viewport = (Viewport)data.Viewport;
            // The background and grid are always drawn. Planar reflections are added only in
            // Rendered mode, with a positive intensity, an opaque background and a context that
            // supports them.
            viewport.DrawBackground(data.RenderContext, GetHeight(), data.ZoomRect, false, 0, getGridAtOrigin(), false);

            if (viewport.DisplayMode == displayType.Rendered)
            {
                if (RenderedDisplaySettings.PlanarReflections && RenderedDisplaySettings.PlanarReflectionsIntensity > 0 && !data.TransparentBackground() && renderContext.ReflectionsSupported)
                {
                    renderContext.PushMatrices();

                    if (!data.isProgressiveDrawing || AnimationSpeed == 0)
                    {
                        if (ShouldUseSeparateBuffers(data))
                            renderContext.ProgDrawCompositingBase.CopyBackBufferTo(ProgDrawCompositingBase.progDrawFrameBuffer.Default, true, false);
                    }                            

                    // Depth is cleared so that the mirrored scene is not clipped by the
                    // background's depth.
                    renderContext.ClearDepthStencil(true, false, 0);

                    RenderStereoPasses(new DrawSceneParamsHandler(DrawPlanarReflections), data);

                    renderContext.PopMatrices();
                }
            }
        }		
					
		/// <summary>
		/// Update the viewport according to the current CameraEyePos value.
		/// </summary>
		internal void RenderStereoPasses(DrawSceneParamsHandler function, DrawSceneParams parameters)
		{
			// The anaglyph is used only with orthographic projection; every other case draws a
			// single Standard pass.
			if (parameters.Viewport.Camera.Anaglyph3D && parameters.Viewport.Camera.ProjectionMode == projectionType.Orthographic)
			{				
                // The Left pass writes only red and alpha, the Right pass only green, blue and
                // alpha. The handler must tolerate being called twice.
                SetLeftEyeColorMask();
								
				parameters.CameraEyePos = CameraEyePosType.Left;
				function(parameters);
				
                // Depth is cleared between the eyes, so the right-eye pass is not rejected by the
                // left eye's depth values.
                PrepareRightEyePass();
				
				parameters.CameraEyePos = CameraEyePosType.Right;
				function(parameters);

				FinishStereoPass(parameters.Viewport.Camera);
			}
			else
			{
				parameters.CameraEyePos = CameraEyePosType.Standard;
				function(parameters);
			}

			// The projection stack is reset after every call, so the eye offsets do not carry into
			// later drawing.
			parameters.Viewport.Camera.ResetProjectionMatrixStack();
        }
		
		internal ShaderParameters CreateShaderParameters(DrawSceneParams pars)
		{
            // Environment mapping is passed only in Rendered mode. A null CurrentTransformation
            // becomes an identity, and DoShadows is copied from the draw parameters.
            return new ShaderParameters(renderContext, pars.ViewFrame, pars.Viewport.Camera, RenderedDisplaySettings.ShadowMode,
                RenderedDisplaySettings.RealisticShadowQuality,  pars.Viewport.Background, BackfaceSettings, pars.Viewport.DisplayMode == displayType.Rendered ? RenderedDisplaySettings.EnvironmentMapping : false,
                pars.DrawScale, pars.ZoomRect, CurrentTransformation ?? new Identity())
            { DoShadows = pars.DoShadows };
        }

        private void SetLeftEyeColorMask()
        {
            renderContext.SetColorMask(colorMaskFlags.RRED | colorMaskFlags.RALPHA);
        }

        private void PrepareRightEyePass()
        {
            renderContext.ClearDepthStencil(true, false, 0);
            renderContext.SetColorMask(colorMaskFlags.RGREEN | colorMaskFlags.RBLUE | colorMaskFlags.RALPHA);
        }

        private void FinishStereoPass(Camera cam)
        {
            // All colour channels are enabled again and the camera matrices recomputed for the
            // standard eye.
            renderContext.SetColorMask(colorMaskFlags.RRED | colorMaskFlags.RGREEN | colorMaskFlags.RBLUE | colorMaskFlags.RALPHA);
            cam.UpdateMatrices();
        }

		internal string GetUniqueMaterialName(string name)
		{			
			string uniqueName = name;
			int i=0;
            // A taken name gets the first free numeric suffix, starting at 0. For example, if
            // "Steel" and "Steel0" exist, the result is "Steel1". A free name is returned
            // unchanged.
            if (ActiveMaterials.TryGetValue(uniqueName, out _))
            {
                while(ActiveMaterials.TryGetValue(name + i.ToString(), out _))
				    i++;
                uniqueName = name + i.ToString();
            }
			return uniqueName;
		}
    }
}
