/*
 * Sets up and issues the draw passes of a workspace viewport and keeps each entity's
 * visibleAndInFrustum flag current. The hidden-lines routine chooses color and lighting callbacks
 * from the lighting and back-face settings. It packs them into a DrawEntitiesParams and runs
 * opaque, transparent, accurate-transparency and dashed-hidden-line passes in a fixed render-state
 * order. The wire and vertex-grip routines draw a plain pass and then, when selection compositing
 * is on, a second halo pass into the compositing target. The visibility routines first call
 * UpdateFrustum, which may set the frustum to null when the whole scene fits inside it, and then
 * set each entity's flag from layer visibility and frustum tests.
 */
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
	public abstract partial class Workspace : WorkspaceBase, IWorkspace, IWorkspaceInternal, ISupportWorkManager
	{
		#region Drawing Methods

		/// <summary>
		/// Draws the scene in hidden-lines mode. It opens with depth-tested passes, adds
		/// transparency unless only depth is being drawn, and ends with optional stippled and plain
		/// passes for dashed hidden lines. The rasterizer is always left in CullCounterClockwise.
		/// </summary>
		private void DrawEntitiesAttributes(DrawSceneParams myParams, DrawPassOptions transpData, DisplayModeSettings displayModeSettings, IList<Entities.Entity> entListVS)
		{
			// Each callback starts null; in the lighting branch a color method other than the
			// three cases listed leaves the polygon and wire callbacks null.
			WorkspaceSetMatrixAndColorFunc SetMatrixAndColorForPolygons = null;
			var SetMatrixAndColorForText = (WorkspaceSetMatrixAndColorFunc)null;
			WorkspaceSetMatrixAndColorFunc SetMatrixAndColorForWire = null;
			DrawEntitiesParams.SetHiddenLinesAttributesFunc setAttributesFunc;
			var attributes = HiddenLinesAttributes();
			ActiveShader = shaderType.NoShading;
			setAttributesFunc = SetSelectionAttributes;

			// Three mutually exclusive setups: lighting on; lighting off with back faces sharing
			// front-face properties; lighting off otherwise. Only the second one turns on the
			// Gouraud shader and the hidden-lines attribute callback.
			if (HiddenLineOptions.Lighting)
			{
				switch (HiddenLines.ColorMethod)
				{
					case hiddenLinesColorMethodType.SingleColor:
					case hiddenLinesColorMethodType.FromEntityColor:
						SetMatrixAndColorForPolygons = SetMaterialLighting;
						SetMatrixAndColorForWire = SetShadedColors;
						break;
					case hiddenLinesColorMethodType.SingleColor_ColoredFacets:
						SetMatrixAndColorForPolygons = SetShadedColors;
						SetMatrixAndColorForWire = SetShadedColors;
						break;
				}

				// With lighting, text takes the wire callback rather than the polygon one.
				SetMatrixAndColorForText = SetMatrixAndColorForWire;
			}
			else if (Backface.ColorMethod == backfaceColorMethodType.SamePropertiesAsFrontFaces)
			{
				if (HiddenLines.ColorMethod == hiddenLinesColorMethodType.FromEntityColor)
				{
					// For wireframe calls this keeps the material's alpha but takes its RGB from
					// the ancestors' color; for example, a diffuse alpha of 128 and a red ancestor
					// give semi-transparent red. Textured faces switch to a texture shader, using
					// per-pixel lighting when an alpha map exists.
					SetMatrixAndColorForPolygons = delegate (ShaderParameters shpar, DrawParams dp, Entities.entityNatureType nat, Color vertColor, Material mat, bool forWireframe, Color ancestorsColor, bool selection)
					{
						SetCameraProjection(dp.Viewport.Camera, forWireframe);
						if (!forWireframe && mat.TextureImage != null)
						{
							RenderContext.SetShader(mat.AlphaMapImage != null ? shaderType.TextureGouraudPerPixelLighting : shaderType.TextureGouraud, shpar, false);
							mat.SetTexture(RenderContext);
						}
						if (forWireframe)
						{
							var c = Color.FromArgb(mat.Diffuse.A, ancestorsColor);
							if (selection)
							{
								// During selection the fill color is kept as the material diffuse,
								// while the selection uses the ancestor-derived color.
								dp.InsideColor = mat.Diffuse;
								dp.InsideSelectionColor = c;
								dp.ColorMode = colorType.FromColor;
							}
							dp.RenderContext.SetColorWireframe(c, false);
						}
						else
						{
							dp.RenderContext.SetMaterialFrontAmbient(mat.Diffuse, false);
						}
					};
				}
				else
				{
					SetMatrixAndColorForPolygons = delegate (ShaderParameters shpar, DrawParams dp, Entities.entityNatureType nat, Color vertColor, Material mat, bool forWireframe, Color ancestorsColor, bool selection)
					{
						SetCameraProjection(dp.Viewport.Camera, forWireframe);
						// Wireframe uses the vertex color's alpha with the ancestor RGB; faces use
						// the vertex color as given.
						var c = forWireframe ? Color.FromArgb(vertColor.A, ancestorsColor) : vertColor;
						RenderContext.SetMaterialFrontAmbient(c, false);
						if (forWireframe && selection)
						{
							dp.InsideColor = vertColor;
							dp.InsideSelectionColor = c;
							dp.ColorMode = colorType.FromColor;
						}
					};
				}

				// In this branch text follows the polygon callback, and wires are drawn unlit.
				SetMatrixAndColorForText = SetMatrixAndColorForPolygons;
				ActiveShader = shaderType.LightGouraud;
				SetMatrixAndColorForWire = SetWireframeColorsUnlit;
				setAttributesFunc = SetHiddenLinesAttributes;
			}
			else
			{
				if (HiddenLines.ColorMethod == hiddenLinesColorMethodType.FromEntityColor)
				{
					SetMatrixAndColorForPolygons = SetTexturedMaterialColors;
				}
				else
				{
					SetMatrixAndColorForPolygons = SetWireframeColorsUnlit;
				}

				SetMatrixAndColorForWire = SetShadedColors;
				SetMatrixAndColorForText = SetMatrixAndColorForWire;
			}

			// The true argument is used only for single-color hidden lines.
			RenderContext.InitializePreviousColorsHiddenLines(HiddenLineOptions.ColorMethod == hiddenLinesColorMethodType.SingleColor);
			RenderContext.SetState(depthStencilStateType.Default, false);
			RenderContext.SetLighting(HiddenLineOptions.Lighting);

			// The selection shader and the shader-parameter lighting flag follow the same
			// condition that chose lit polygons above. ShaderParams may be null, so it is checked
			// before use.
			if (HiddenLineOptions.Lighting || Backface.ColorMethod == backfaceColorMethodType.SamePropertiesAsFrontFaces)
			{
				SelectionShader = shaderType.LightGouraud;
				if (myParams.ShaderParams != null)
				{
					myParams.ShaderParams.Lighting = true;
				}
			}
			else
			{
				SelectionShader = shaderType.NoShading;
				if (myParams.ShaderParams != null)
				{
					myParams.ShaderParams.Lighting = false;
				}
			}

			SetCullingState(displayModeSettings, true);

			// The line weight is scaled once here, for example 2 × 1.5 gives 3 pixels. For this
			// reason the RenderParams below use LineWeightFactor 1.
			var lineWeight = HiddenLineOptions.WireThickness * myParams.LineWeightFactor;
			myParams.RenderContext.SetPointSize(lineWeight, false, false);
			myParams.RenderContext.SetLineSize(lineWeight, false, false);

			var rp = new RenderParams(myParams.Viewport, myParams.Blocks, myParams.ShaderParams) { LineWeightFactor = 1, Attributes = attributes, ParentSelected = false, SelectionStatus = myParams.SelectionStatus, PlanarReflections = myParams.PlanarReflections };

			DrawEntitiesParams parms = new DrawEntitiesParams(this, entListVS, rp, myParams.Simplify)
			{
				SetMatrixAndColorForPolygons = SetMatrixAndColorForPolygons,
				SetMatrixAndColorForText = SetMatrixAndColorForText,
				SetMatrixAndColorForWire = SetMatrixAndColorForWire,
				ShaderParams = myParams.ShaderParams,
				SetAttributesFunc = setAttributesFunc,
				UseMaterial = HiddenLines.ColorMethod == hiddenLinesColorMethodType.FromEntityColor
			};

			// Multicolor lighting is set up only for unlit hidden lines whose back faces copy the
			// front faces. A non-null lightingState marks that it must be restored at the end.
			bool[] lightingState = null;
			if (Backface.ColorMethod == backfaceColorMethodType.SamePropertiesAsFrontFaces && !HiddenLineOptions.Lighting)
			{
				SetupMulticolorLighting(myParams.ShaderParams, ref lightingState);
			}

			// The entity list is saved and put back after each draw call, because those calls may
			// replace parms.entList and later passes need the full list.
			var entitiesToDraw = parms.entList;
			DrawHiddenLinesEntities(parms);
			parms.entList = entitiesToDraw;

			//Draw transparency
			if (!RenderContext.IsDrawingForDepth)
			{
				// The fast transparency callback is chosen only with hardware acceleration and a
				// back-face method other than Nothing; otherwise the standard one is used.
				if (NeedsTransparencyPass(parms))
				{
					if (ControlData.isHardwareAccelerated && Backface.ColorMethod != backfaceColorMethodType.Nothing)
					{
						parms.drawFastTransparencyEntityCallBack = DrawHiddenLinesFast;
					}
					else
					{
						parms.drawFastTransparencyEntityCallBack = DrawHiddenLinesStandard;
					}

					// Transparent surfaces in the unlit case where back faces copy front faces are
					// drawn with lighting on and the lit Gouraud shader. Both sides get the same
					// color, so the back side matches the front.
					if (Backface.ColorMethod == backfaceColorMethodType.SamePropertiesAsFrontFaces && !HiddenLineOptions.Lighting)
					{
						RenderContext.SetLighting(true);
						if (HiddenLines.ColorMethod == hiddenLinesColorMethodType.FromEntityColor)
						{
							SetMatrixAndColorForPolygons = delegate (ShaderParameters shpar, DrawParams dp, Entities.entityNatureType nat, Color vertColor, Material mat, bool forWireframe, Color ancestorsColor, bool selection)
							{
								SetCameraProjection(dp.Viewport.Camera, forWireframe);
								if (!forWireframe && mat.TextureImage != null)
								{
									RenderContext.SetShader(mat.AlphaMapImage != null ? shaderType.TextureGouraudPerPixelLighting : shaderType.TextureGouraud, shpar, false);
									mat.SetTexture(RenderContext);
								}
								Color col = forWireframe ? Color.FromArgb(mat.Diffuse.A, ancestorsColor) : mat.Diffuse;
								if (forWireframe)
								{
									dp.RenderContext.SetColorWireframe(col, false);
									if (selection)
									{
										dp.InsideSelectionColor = col;
										dp.InsideColor = mat.Diffuse;
										dp.ColorMode = colorType.FromMaterial;
									}
								}
								else
								{
									dp.RenderContext.SetMaterialFrontAmbientAndDiffuse(col, false);
									dp.RenderContext.SetMaterialBackDiffuse(col, false);
								}
							};
						}
						else
						{
							SetMatrixAndColorForPolygons = SetWireframeMaterialColors;
						}

						ActiveShader = shaderType.LightGouraud;
						SetMatrixAndColorForWire = SetWireframeMaterialColors;
					}

					// The callbacks may have been replaced just above, so they are pushed into
					// parms again before the transparent draw.
					parms.SetMatrixAndColorForPolygons = SetMatrixAndColorForPolygons;
					parms.SetMatrixAndColorForWire = SetMatrixAndColorForWire;

					DrawTransparentEntities(parms, DrawFastEntities);
					parms.entList = entitiesToDraw;
				}

				// Selection found in this routine's passes is OR-ed into the caller's flag, so it
				// is never cleared here.
				myParams.selectionFound |= parms.selectionFound;

				// Accurate transparency is skipped for single-color hidden lines. It uses lighting
				// when either of the earlier lit setups applies.
				if (AccurateTransparency && HiddenLineOptions.ColorMethod != hiddenLinesColorMethodType.SingleColor)
				{
					if (HiddenLineOptions.Lighting || Backface.ColorMethod == backfaceColorMethodType.SamePropertiesAsFrontFaces)
					{
						RenderContext.SetLighting(true);
					}

					DrawTransparentScene(myParams, parms.DrawParams.SelectionColor);
				}

				if (HiddenLineOptions.DashedHiddenLines)
				{
					// Without accurate transparency the depth buffer is first filled with blending
					// disabled (drawZBufferOnly). Color writes are then re-enabled, so the
					// stippled pass is tested against that depth.
					if (!AccurateTransparency)
					{
						RenderContext.SetState(blendStateType.Disabled, false);
						parms.drawFastTransparencyEntityCallBack = DrawHiddenLinesStandard;
						parms.DrawParams.LineWeightFactor = myParams.LineWeightFactor;
						parms.DrawParams.SelectionLineWeightScaleFactor = Selection.LineWeightScaleFactor;

						parms.drawZBufferOnly = true;
						parms.SetMatrixAndColorForPolygons = SetMatrixAndColorForPolygons;
						parms.SetMatrixAndColorForWire = SetMatrixAndColorForWire;
						DrawFastEntities(parms);

						RenderContext.SetState(blendStateType.ColorWriteOnly, false);
					}

					// DashedHiddenLines second render: The scene is rendered with a pattern defining the dash
					RenderContext.SetLighting(false);
					// This depth state lets only fragments farther than the stored depth pass, so
					// the stippled lines appear only where geometry hides them.
					RenderContext.SetState(depthStencilStateType.UseGreaterDepthMaskWrite, false);

					// Silhouettes count only when their mode is neither Off nor Slow, and during
					// simplified drawing only when the mode is On.
					var silhouettesExist = CheckForSilhouettes(displayModeSettings, myParams.Simplify);

					RenderContext.SetLineStipple(3, HiddenLineOptions.DashedHiddenLinesPattern, myParams.Viewport.Camera);
					RenderContext.EnableLineStipple(true);

					DrawEntitiesWithFacets(myParams, displayModeSettings, true);

					if (silhouettesExist)
					{
						DrawSilhouettes(myParams, displayModeSettings, true);
					}

					RenderContext.EnableLineStipple(false);

					// Third render: The same scene is rendered without depth mask to display the visible portion of the wireframe.
					RenderContext.SetState(depthStencilStateType.Default, false);

					// With the default depth test the same geometry is drawn again unstippled,
					// giving the visible part of each line as solid.
					DrawEntitiesWithFacets(myParams, displayModeSettings, false);

					if (silhouettesExist)
					{
						// Culling is set explicitly before silhouettes in this pass, while the
						// stippled silhouette pass uses whatever rasterizer state is current.
						RenderContext.SetState(rasterizerStateType.CullCounterClockwise, false);
						DrawSilhouettes(myParams, displayModeSettings, false);
					}

					RenderContext.EnableLineStipple(false);
					RenderContext.SetState(depthStencilStateType.Default, false);
				}
			}

			// Restores only what SetupMulticolorLighting changed, and only if it ran.
			if (lightingState != null)
			{
				RestoreLightingState(myParams.ShaderParams, lightingState);
			}

			RenderContext.SetState(rasterizerStateType.CullCounterClockwise, false);
		}

		/// <summary>
		/// For example, a mode that is neither On, Off nor Slow gives true when simplify is false
		/// and false when simplify is true.
		/// </summary>
		private bool CheckForSilhouettes(DisplayModeSettings displayMode, bool simplify)
		{
			return displayMode.SilhouettesDrawingMode != silhouettesDrawingType.Off &&
				   displayMode.SilhouettesDrawingMode != silhouettesDrawingType.Slow &&
				   (!simplify || displayMode.SilhouettesDrawingMode == silhouettesDrawingType.On);
		}

		/// <summary>
		/// Builds frustum parameters from the viewport at myParams.viewportIndex, passing
		/// preserveInvisibles to its frustum computation, and then delegates to the overload below.
		/// </summary>
		internal void ComputeFrustumAndVisibility(ComputeEntitiesVisibilityParams myParams, bool preserveInvisibles, BlockKeyedCollection blocks, bool extendFrustumXY, bool extendFrustumZ)
		{
			var frustumParams = new FrustumParams(Viewports[myParams.viewportIndex].ComputeFrustum(preserveInvisibles), this, blocks);
			ComputeFrustumAndVisibility(myParams, frustumParams, extendFrustumXY, extendFrustumZ);
		}

		/// <summary>Used to update visibilities of all entities and frustum.</summary>
		/// <param name="extendFrustumXY">True to extend the frustum (XY)</param>
		/// <param name="extendFrustumZ">True to extend the frustum (Z)</param>
		internal void ComputeFrustumAndVisibility(ComputeEntitiesVisibilityParams myParams, FrustumParams frustumParams, bool extendFrustumXY, bool extendFrustumZ)
		{
			// UpdateFrustum returns false only when not animating and no frustum exists; the flags
			// are then left as they were.
			if (!UpdateFrustum(myParams, frustumParams))
			{
				return;
			}

			// The | binds tighter than &&, so this reads (extendFrustumXY or extendFrustumZ) and
			// VisibleEntities not null. In that branch only frustum tests are made, and layer
			// visibility is not checked.
			if (extendFrustumXY | extendFrustumZ && VisibleEntities != null)
			{
				SetFrustumCullingEntitiesVisibleAndInFrustum(myParams, frustumParams);
			}
			else
			{
				int entCount = myParams.entities.Count;
				// A null frustum here can also mean UpdateFrustum found the whole scene inside it.
				// Then each layer-visible entity counts as in the frustum, and no per-entity
				// frustum test is needed.
				if (myParams.animating || frustumParams.Frustum == null)
				{
					for (int i = 0; i < entCount; i++)
					{
						Entities.Entity ent = myParams.entities[i];
						ent.visibleAndInFrustum = ent.IsVisible(Layers);
					}
				}
				else
				{
					for (int i = 0; i < entCount; i++)
					{
						Entities.Entity ent = myParams.entities[i];
						ent.visibleAndInFrustum = ent.IsVisible(Layers) && ent.IsInFrustum(frustumParams);
					}
				}
			}
		}

		/// <summary>
		/// Without a frustum every entity is marked visible; otherwise each flag is the result of
		/// its own frustum test.
		/// </summary>
		private void SetFrustumCullingEntitiesVisibleAndInFrustum(ComputeEntitiesVisibilityParams myParams, FrustumParams frustumParams)
		{
			if (frustumParams.Frustum != null)
			{
				foreach (var ent in myParams.entities)
				{
					ent.visibleAndInFrustum = ent.IsInFrustum(frustumParams);
				}
			}
			else
			{
				foreach (var ent in myParams.entities)
				{
					ent.visibleAndInFrustum = true;
				}
			}
		}

		/// <summary>
		/// Marks every entity inside a visible block reference as visible too. It does nothing for
		/// hidden entities and for entities that are not block references.
		/// </summary>
		private void ResetVisibilityOfBlockEntities(Entities.Entity ent)
		{
			if (ent.visibleAndInFrustum)
			{
				if (ent is BlockReference blockRef)
				{
					foreach (var blockEnt in blockRef.GetEntities(Blocks, null))
					{
						blockEnt.visibleAndInFrustum = true;
					}
				}
			}
		}

		/// <summary>
		/// Works like the overload above, but visibility is tested with a new empty BlockReference
		/// stack per entity and with the attribute-reference visibility mode.
		/// </summary>
		internal void ComputeEntitiesVisibility(ComputeEntitiesVisibilityParams myParams, FrustumParams frustumParams)
		{
			if (!UpdateFrustum(myParams, frustumParams))
			{
				return;
			}

			int entCount = myParams.entities.Count;

			if (myParams.animating || frustumParams.Frustum == null)
			{
				for (int i = 0; i < entCount; i++)
				{
					Entities.Entity ent = myParams.entities[i];
					ent.visibleAndInFrustum = ent.IsVisible(new Stack<BlockReference>(), Layers, AttributeReferenceVisibilityMode);
				}
			}
			else
			{
				for (int i = 0; i < entCount; i++)
				{
					Entities.Entity ent = myParams.entities[i];
					ent.visibleAndInFrustum = ent.IsVisible(new Stack<BlockReference>(), Layers, AttributeReferenceVisibilityMode) && ent.IsInFrustum(frustumParams);
				}
			}
		}

		/// <summary>
		/// While animating, the frustum is kept as given and true is returned. Otherwise the eight
		/// corners of the scene box are tested, from the override extents when enabled or else from
		/// the entities' global min and max. When all eight lie inside with zero tolerance, the
		/// frustum is set to null so that callers skip per-entity culling.
		/// </summary>
		private bool UpdateFrustum(ComputeEntitiesVisibilityParams myParams, FrustumParams frustumParams)
		{
			if (!myParams.animating)
			{
				// Checking if entities extents are within target zone then no need to cull entities
				if (frustumParams.Frustum == null)
				{
					return false;
				}

				Point3D[] bbox;
				if (BoundingBoxOptions.OverrideSceneExtents)
				{
					bbox = Utility.GetBoundingBoxCorners(BoundingBoxOptions.Min, BoundingBoxOptions.Max);
				}
				else
				{
					bbox = Utility.GetBoundingBoxCorners(myParams.entityGlobalMin, myParams.entityGlobalMax);
				}

				for (int i = 0; i < 8; i++)
				{
					if (!Utility.IsInFrustum(frustumParams.Frustum, bbox[i], 0d))
					{
						// One corner outside is enough to keep the frustum, and the remaining
						// corners are not tested.
						break;
					}
					else if (i == 7)
					{
						frustumParams.Frustum = null;
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Returns the first position where the viewport compares equal with ==, or -1 when it is
		/// not in the collection.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		internal int LocalIndexOf(Viewport viewport)
		{
			for (int i = 0; i < ViewportCollection.Count; i++)
			{
				if (ViewportCollection[i] == viewport)
				{
					return i;
				}
			}

			return -1;
		}

		/// <summary>
		/// True only when the PointsOfInterest snap flag is set, a snap action is active now (or
		/// was active in the previous action with SnapOnPreviousAction set), and the pass is not
		/// z-buffer-only.
		/// </summary>
		private bool ShouldDrawPointsOfInterestForSnap(DrawSceneParams myParams)
		{
			if ((SnapMode & snapModeType.PointsOfInterest) != 0)
			{
				if (IsSnapActionActive() || SnapOnPreviousAction && IsSnapActionActive(PreviousAction))
				{
					return !myParams.ZBufferOnly;
				}
			}

			return false;
		}

		/// <summary>SceneDrawingAction that draws wires</summary>
		internal virtual void SceneDrawingActionDrawWires(DrawSceneParams myParams)
		{
			var viewport = (Viewport)myParams.Viewport;
			bool shouldDrawActiveLayoutWiresOnly = myParams.Simplify;

			RenderContext.SetLighting(false);
			RenderContext.SetShader(shaderType.NoShading, null, false);
			RenderContext.SetState(depthStencilStateType.Default, false);
			RenderContext.SetColorWireframe(Color.Black, false);

			var shouldDrawPointsOfInterestForSnap = ShouldDrawPointsOfInterestForSnap(myParams);

			if (viewport.ShowVertices || shouldDrawPointsOfInterestForSnap)
			{
				DrawVertexGrips(myParams, shouldDrawPointsOfInterestForSnap, viewport.ShowVertices, selectionStatusType.Static);
			}

			if (IsSimulationActive)
			{
				// Normals use a line width of 1 and the color that contrasts with the active
				// viewport background, so they stay readable on any background.
				var contrastColor = GetActiveViewport().Background.GetContrastColor();
				RenderContext.SetLineSize(1, false, false);
				RenderContext.SetColorWireframe(contrastColor, false);
				var rp = new DrawParams(myParams.Viewport, myParams.Blocks, null) { LineWeightFactor = 1, SelectionLineWeightScaleFactor = 1, Attributes = new GfxAttributes(contrastColor), ParentSelected = false, SelectionStatus = myParams.SelectionStatus, PlanarReflections = false };
				var parms = new DrawEntitiesParams(this, myParams.Entities, rp, false);

				// On the programmatic-draw path the output goes to the left frame buffer, and
				// buffers are restored right after so later drawing is unaffected.
				if (ShouldDrawOnProgDrawBuffersAndLastBatch(myParams))
				{
					myParams.RenderContext.ProgDrawCompositingBase.BindTarget(ProgDrawCompositingBase.progDrawFrameBuffer.Left);
					DrawEntityNormals(parms);
					myParams.RenderContext.ProgDrawCompositingBase.RestoreBuffers();
				}
				else
				{
					DrawEntityNormals(parms);
				}
			}

			if (IsButtonVisible)
			{
				GfxAttributes attributes;
				// Single-color hidden-lines viewports draw wires in the hidden-lines wire color;
				// other viewports use the document's default color resolved through the layers.
				if (viewport.displayMode == displayType.HiddenLines && HiddenLines.ColorMethod == hiddenLinesColorMethodType.SingleColor)
				{
					attributes = new GfxAttributes(HiddenLines.WireColor);
				}
				else
				{
					attributes = new GfxAttributesColor(Document.DefaultColor, Layers);
				}

				var rp = new DrawParams(myParams.Viewport, myParams.Blocks, myParams.ShaderParams) { LineWeightFactor = 1, Attributes = attributes, ParentSelected = false, SelectionStatus = myParams.SelectionStatus, PlanarReflections = false };
				var parms = new DrawEntitiesParams(this, myParams.Entities, rp, shouldDrawActiveLayoutWiresOnly);

				RenderContext.SetShader(shaderType.NoShading, null, false);
				// IsPicking stays true only across the wire draws and is cleared after the halo
				// pass.
				IsPicking = true;

				if (ShouldDrawOnProgDrawBuffersAndLastBatch(myParams))
				{
					myParams.RenderContext.ProgDrawCompositingBase.BindTarget(ProgDrawCompositingBase.progDrawFrameBuffer.Left);
					DrawWires(parms);
					myParams.RenderContext.ProgDrawCompositingBase.RestoreBuffers();
				}
				else
				{
					DrawWires(parms);
				}

				// Drawing Halos around selected Wires
				if (myParams.SelectionStatus == selectionStatusType.Static && UsesStaticSelectionCompositing(viewport) || myParams.SelectionStatus == selectionStatusType.Dynamic && UsesDynamicSelectionCompositing(viewport))
				{
					parms.DrawParams.WireSelectionColor = RenderContextBase.selectionWithoutHaloColor;
					parms.isDrawingStaticWithHalo = parms.DrawParams.IsDrawingForHaloStatic = myParams.SelectionStatus == selectionStatusType.Static;
					parms.isDrawingDynamicWithHalo = parms.DrawParams.IsDrawingForHaloDynamic = myParams.SelectionStatus == selectionStatusType.Dynamic;
					var compositing = parms.isDrawingDynamicWithHalo ? RenderContext.dynamicSelectionCompositing : RenderContext.staticSelectionCompositing;
					compositing.SetTarget();
					DrawWires(parms);
					((CompositingBase)compositing).ResetTarget();
				}

				IsPicking = false;
			}
		}

		/// <summary>
		/// Selection coloring applies only when drawing points of interest; otherwise
		/// SelectionStatus is Off. The dynamic selection color is used for the dynamic status, and
		/// the static color otherwise.
		/// </summary>
		private void DrawVertexGrips(DrawSceneParams myParams, bool shouldDrawPointsOfInterestForSnap, bool shouldShowVertices, selectionStatusType selectionStatus)
		{
			PrepareVertexGripsDrawing((Viewport)myParams.Viewport);
			var attributes = new GfxAttributes(GetActiveViewport().Background.GetContrastColor());
			var rp = new DrawParams(myParams.Viewport, myParams.Blocks, null) { LineWeightFactor = 1, SelectionLineWeightScaleFactor = 1, Attributes = attributes, ParentSelected = false, SelectionStatus = shouldDrawPointsOfInterestForSnap ? selectionStatus : selectionStatusType.Off, PlanarReflections = false, ShowVertices = shouldShowVertices };
			var parms = new DrawEntitiesParams(this, myParams.Entities, rp, false);
			parms.DrawParams.ColorMode = colorType.UseGivenColor;
			parms.DrawParams.InsideSelectionColor = parms.DrawParams.SelectionColor = selectionStatus == selectionStatusType.Dynamic ? Selection.ColorDynamic : Selection.Color;

			if (ShouldDrawOnProgDrawBuffersAndLastBatch(myParams))
			{
				myParams.RenderContext.ProgDrawCompositingBase.BindTarget(ProgDrawCompositingBase.progDrawFrameBuffer.Left);
				DrawVertices(parms);
				myParams.RenderContext.ProgDrawCompositingBase.RestoreBuffers();
			}
			else
			{
				DrawVertices(parms);
			}

			var viewport = myParams.viewportInternal;
			// Drawing Halos around selected and highlighted points of interest or vertices
			if (selectionStatus == selectionStatusType.Static && UsesStaticSelectionCompositing(viewport) || selectionStatus == selectionStatusType.Dynamic && UsesDynamicSelectionCompositing(viewport))
			{
				parms.isDrawingStaticWithHalo = parms.DrawParams.IsDrawingForHaloStatic = selectionStatus == selectionStatusType.Static;
				parms.isDrawingDynamicWithHalo = parms.DrawParams.IsDrawingForHaloDynamic = selectionStatus == selectionStatusType.Dynamic;
				var compositing = parms.isDrawingDynamicWithHalo ? RenderContext.dynamicSelectionCompositing : RenderContext.staticSelectionCompositing;
				compositing.SetTarget();

				// The selection-without-halo colors are saved before the halo draw and written
				// back afterwards, so the halo pass leaves them as they were.
				GetSelectionWithoutHaloColor(out var vertexSelectionWithoutHaloColor, out var pointOfInterestSelectionWithoutHaloColor);

				// Point of Interest drawing
				parms.DrawParams.SelectionColor = selectionStatus == selectionStatusType.Dynamic ? Selection.ColorDynamic : Selection.Color;
				DrawVertices(parms);

				SetSelectionWithoutHaloColor(vertexSelectionWithoutHaloColor, pointOfInterestSelectionWithoutHaloColor);
				((CompositingBase)compositing).ResetTarget();
			}

			// The vertex shader set by PrepareVertexGripsDrawing is replaced here, so later
			// drawing is not affected by it.
			RenderContext.SetShader(shaderType.NoShading, null, false);
		}

		/// <summary>
		/// The point size is the viewport's point size times the scaling level's height, for
		/// example 5 × 2 = 10 pixels.
		/// </summary>
		private void PrepareVertexGripsDrawing(Viewport viewport)
		{
			RenderContext.SetShader(shaderType.VertexShader, null, false);
			RenderContext.SetPointSize(viewport.PointSize * GetScalingLevel().Height, false, false);
			RenderContext.SetState(rasterizerStateType.PointSmooth, false);
		}

		/// <summary>
		/// Same setup as the grips, but with the fixed-size vertex shader.
		/// </summary>
		private void PrepareVertexInteractiveDrawing(Viewport viewport)
		{
			RenderContext.SetShader(shaderType.VertexShaderFixedSize, null, false);
			RenderContext.SetPointSize(viewport.PointSize * GetScalingLevel().Height, false, false);
			RenderContext.SetState(rasterizerStateType.PointSmooth, false);
		}

		private void DrawWires(DrawEntitiesParams parms)
		{
			var drawParams = parms.DrawParams;
			RenderContext.SetLighting(false);
			var indexStack = GetParentBlockRefs(drawParams);

			// The attributes are cloned once and the same copy is handed to PrepareEntityForDraw
			// for every entity, so the shared DrawParams attributes are not changed here.
			var strippedAttributes = (GfxAttributes)drawParams.Attributes.Clone();
			for (int i = 0; i < parms.entList.Count; i++)
			{
				var ent = parms.entList[i];
				if (!IsVisibleAndInFrustum(ent, indexStack))
				{
					continue;
				}

				// Entities rejected by PrepareEntityForDraw are skipped; DrawWires is passed in as
				// its callback.
				if (!PrepareEntityForDraw(parms, ent, strippedAttributes, DrawWires))
				{
					continue;
				}

				bool parentSelected = GetParentSelected(drawParams.ParentSelected, drawParams, ent);
				var selection = DetermineIfAnyPartsSelected(parentSelected, drawParams);
				// ShouldDrawHalo decides, from the selection result, that an entity is skipped in
				// this pass.
				if (ShouldDrawHalo(selection, parms))
				{
					continue;
				}

				SetCameraProjection(drawParams.Viewport.Camera, selection);
				SetWireframeSelectionColor(drawParams, drawParams.Attributes.GetColor(), selection);

				// Line width comes per entity from GetEntityLineWeight with the layers, so each
				// wire can differ.
				RenderContext.SetLineSize(GetEntityLineWeight(ent, null, Layers), true, false);

				drawParams.RenderContext = RenderContext;
				ent.DrawDirection(drawParams);
			}
		}

		private bool IsVisibleAndInFrustum(Entities.Entity entity, Stack<BlockReference> indexStack)
		{
			return entity.IsVisibleAndInFrustum(indexStack, Layers, AttributeReferenceVisibilityMode);
		}

		/// <summary>
		/// An entity counts as selected when its parent already is, or when it is selected itself
		/// for the current parents and selection status.
		/// </summary>
		internal bool GetParentSelected<T>(bool parentSelected, T drawParams, Entities.Entity ent) where T : DrawParams
		{
			return parentSelected || ent.IsSelected(drawParams.Parents, drawParams.SelectionStatus);
		}

		internal bool CanClipWithAnEntity<T>(bool parentSelected, T drawParams, Entities.Entity ent) where T : DrawParams
		{
			return parentSelected && ent.IsClippable(drawParams.Parents, Layers);
		}

		/// <summary>
		/// Selection is shown only when something is selected, gray is not forced, and this is not
		/// the plain pass of a compositing selection mode.
		/// </summary>
		internal bool DetermineIfAnyPartsSelected<T>(bool parentSelected, T drawParams) where T : DrawParams
		{
			return parentSelected && !drawParams.ForceGray && !DrawingForARegionSelectionInSelectStatus(drawParams);
		}

		/// <summary>
		/// True when compositing is enabled for the current selection status but this draw is not
		/// that status's halo pass; selection color is then left to the halo pass.
		/// </summary>
		private bool DrawingForARegionSelectionInSelectStatus<T>(T drawParams) where T : DrawParams
		{
			var viewport = drawParams.viewportInternal;
			return !drawParams.IsDrawingForHaloStatic && UsesStaticSelectionCompositing(viewport) && drawParams.SelectionStatus == selectionStatusType.Static || !drawParams.IsDrawingForHaloDynamic && UsesDynamicSelectionCompositing(viewport) && drawParams.SelectionStatus == selectionStatusType.Dynamic;
		}

		/// <summary>SceneDrawingAction that for generic set up of the rendering pipeline</summary>
		private void SetupRenderingPipeline(DrawSceneParams myParams, DisplayModeSettings displayModeSettings, bool gpuCullingOn)
		{
			// Resets the cached colors, applies culling, enables the shader for the parameters and
			// uploads the per-frame constants, in that order.
			RenderContext.InitializePreviousColors();
			SetCullingState(displayModeSettings, gpuCullingOn);
			RenderContext.GetShaderAndEnable(myParams.ShaderParams);
			RenderContext.UpdateConstantBufferPerFrame(myParams.ShaderParams);
		}

		private bool ShowEdgesBackFaceCulling(DisplayModeSettings displayModeSettings)
		{
			return displayModeSettings.ShowEdges || displayModeSettings != null && displayModeSettings.ShowInternalWires;
		}

		/// <summary>
		/// Back-face method Nothing gives a CullNone state; any other method gives
		/// CullCounterClockwise. The VarWidth variant is chosen when gpuCullingOn is set or edges
		/// or internal wires are shown. The choice is stored in RasterizerMode before it is
		/// applied.
		/// </summary>
		private void SetCullingState(DisplayModeSettings displayModeSettings, bool gpuCullingOn)
		{
			bool gpuBackFaceCulling = backfaceSettings.ColorMethod == backfaceColorMethodType.Nothing;
			bool cpuBackFaceCulling = gpuCullingOn || ShowEdgesBackFaceCulling(displayModeSettings);

			if (gpuBackFaceCulling)
			{
				if (cpuBackFaceCulling)
				{
					RasterizerMode = rasterizerStateType.CullNoneVarWidth;
				}
				else
				{
					RasterizerMode = rasterizerStateType.CullNone;
				}
			}
			else if (cpuBackFaceCulling)
			{
				RasterizerMode = rasterizerStateType.CullCounterClockwiseVarWidth;
			}
			else
			{
				RasterizerMode = rasterizerStateType.CullCounterClockwise;
			}

			RenderContext.SetState(RasterizerMode, false);
		}

		/// <summary>SceneDrawingAction that applies the post transformation after computing remove jittering in the matrices</summary>
		protected void PostRemoveJitteringForFastZPR(RenderContextBase renderContext)
		{
			renderContext.PopModelView();
		}

		/// <summary>SceneDrawingAction that applies the pre transformation to remove jittering in the matrices due to little cameraPosition</summary>
		protected void PreRemoveJitteringForFastZPR(DrawSceneParams myParams, bool removeSceneTransformation = false)
		{
			myParams.RenderContext.PushModelView();
			if (removeSceneTransformation)
			{
				myParams.Viewport.Camera.RemoveSceneTransformation();
			}
		}

		/// <summary>
		/// Wireframe maps to DisplayMode and HiddenLines to HiddenLineOptions; any display type not
		/// listed falls back to ShadedDisplay.
		/// </summary>
		internal DisplayModeSettings GetDisplayMode(displayType a_displayMode)
		{
			switch (a_displayMode)
			{
				case displayType.Wireframe:
					{
						return DisplayMode;
					}
				case displayType.Flat:
					{
						return FlatDisplay;
					}
				case displayType.Shaded:
					{
						return ShadedDisplay;
					}
				case displayType.Rendered:
					{
						return RenderedDisplay;
					}
				case displayType.HiddenLines:
					{
						return HiddenLineOptions;
					}
				default:
					{
						return ShadedDisplay;
					}
			}
		}

		#endregion
	}
}
