/*
 * Draw helpers for the workspace cover several jobs: capping the cross-sections cut by clipping
 * planes, routing entity passes into separate compositing buffers during progressive drawing,
 * drawing transparent and back-face-coloured geometry, and deciding whether post effects such as
 * SSAO, image-based silhouettes and the selection overlay should run. The entity-drawing methods
 * build DrawParams and DrawEntitiesParams from the DrawSceneParams they receive. They can send
 * polygon passes through DrawWithFrozenBuffers, and they OR the transparencyFound and
 * selectionFound flags back into the scene parameters, where NeedsTransparencyPass and
 * HasSelectionToDraw read them. Render-state changes are bracketed by push/pop or explicit reset
 * pairs. On non-Direct3D contexts, clipping-plane status is saved as a snapshot and restored
 * around full-screen compositing.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using devDept;
using devDept.Eyeshot.Control;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
	public abstract partial class Workspace : WorkspaceBase, IWorkspace, IWorkspaceInternal, ISupportWorkManager
	{
		#region Methods

		/// <summary>
		/// Draws the capping of the active clipping planes.
		/// </summary>
		/// <param name="a"></param>
		private void DrawClippingPlaneCapping(DrawSceneParams a)
		{
			#region Check if there are any edges in the capping clipping planes

			// Collects the indices of planes that need a cap. The halo test does not depend on the
			// plane, so during a dynamic halo draw the list stays empty and the method returns
			// before touching any state.
			List<int> cappingClippingPlanesEdges = new List<int>(ClippingPlanes.Length);

			for (int i = 0; i < ClippingPlanes.Length; i++)
			{
				ClippingPlane clippingPlane = (ClippingPlane)ClippingPlanes[i];

				if (clippingPlane.Active &&
					clippingPlane.CappingMode != ClippingPlane.cappingType.None &&
					clippingPlane.clippingPlaneMesh != null &&
					!a.isDrawingDynamicWithHalo)
				{
					cappingClippingPlanesEdges.Add(i);
				}
			}

			// Returning here, before anything is pushed, means no matching pops are needed.
			if (cappingClippingPlanesEdges.Count == 0)
				return;
			#endregion

			// Capping is skipped entirely for planar-reflection passes and object-manipulator
			// previews.
			if (!a.PlanarReflections && !a.ObjectManipulatorDrawPreview)
			{
				// Snapshot of plane status taken before any plane is changed; every
				// RestoreClippingPlanesStatus call below restores from this array.
				bool[] activeClippingPlanes = Geometry.UtilityEx.GetClippingPlanesStatus(ClippingPlanes, a.RenderContext);

				// These three pushes are matched by the pops after the plane loop, in reverse
				// order; there is no return between them.
				RenderContext.PushRasterizerState();
				RenderContext.PushDepthStencilState();

				RenderContext.PushShader();

				RenderContext.SetShader(shaderType.ClippingPlane);

				IList<Entity> entities;

				// Inside an active block with a visible-entity list, the scene entities are used
				// unfiltered; otherwise the list is filtered first. Only the Contour branch
				// iterates this list, while the fill branch iterates a.Entities.
				if (HasActiveBlock() && VisibleEntities != null)
				{
					entities = a.Entities;
				}
				else
				{
					entities = FilterClippingPlaneInfiniteEntities(a.Entities, GetClippingPlaneAffectedColorBlockReference(), 0);
				}

				foreach (var cap in cappingClippingPlanesEdges)
				{
					ClippingPlane clippingPlaneToDraw = (ClippingPlane)ClippingPlanes[cap];

					// Contour caps take each entity's own colour; every other capping mode, and
					// Contour during a depth prepass, goes to the single-colour branch below.
					if (clippingPlaneToDraw.CappingMode == ClippingPlane.cappingType.Contour && !a.isDepthPrepass)
					{
						Geometry.Utility.TurnOffClippingPlanes(ClippingPlanes, a.RenderContext, cap);

						Stack<BlockReference> blockReferences = new Stack<BlockReference>();

						// Cleared once per plane, before the loop, so stencil values are not reset
						// between entities of this plane.
						RenderContext.ClearDepthStencil(false, true);

						RenderParams rp = new RenderParams(a.Viewport, a.Blocks, null);

						// For each entity that passes the filters, two stencil passes are written
						// and then the plane's cap mesh is drawn in that entity's colour, so each
						// cap matches the entity it cuts.
						foreach (Entity ent in entities)
						{
							if (!IsEntityDrawable(ent, blockReferences))
								continue;

							if (NestedEntity.IsGrayMinFr(ent)) continue;

							if (ent is ParentBlockReference) continue;

							if (!ent.IsClippable(blockReferences, Layers)) continue;

							RenderContext.SetColorMask(colorMaskFlags.None);

							RenderContext.SetRasterizerState(rasterizerPolygonDrawingType.Fill, rasterizerCullFaceType.FrontAndBack);
							// Stencil pass with colour writes off that increments on depth pass;
							// the next pass, with back faces culled, decrements, and the net count
							// is what the StencilGreater test compares against.
							RenderContext.SetState(depthStencilStateType.DepthZero | depthStencilStateType.StencilReplaceOnDepthPass | depthStencilStateType.StencilIncrementSaturate);
							((IEntityInternal)ent).DrawForShadow(rp);

							RenderContext.SetRasterizerState(rasterizerPolygonDrawingType.Fill, rasterizerCullFaceType.Back);
							RenderContext.SetState(depthStencilStateType.DepthZero | depthStencilStateType.StencilReplaceOnDepthPass | depthStencilStateType.StencilDecrementSaturate);
							((IEntityInternal)ent).DrawForShadow(rp);

							RenderContext.SetColorMask(colorMaskFlags.All);
							// Colour writes come back on; the cap's pixels are written only where
							// the stencil test passes and the cap is not behind existing depth.
							RenderContext.SetState(depthStencilStateType.DepthLessOrEqual | depthStencilStateType.StencilGreater2PassStencilOps);

							RenderContext.SetLighting(false);

							// The entity's colour is resolved through the layer table, so an
							// entity coloured by layer caps in its layer colour.
							RenderContext.SetColorWireframe(ent.GetColor(Layers), false);

							// we disable all clipping planes for drawing capping //
							for (int i = 0; i < ClippingPlanes.Length; i++)
							{
								// Flips Active only for planes that were active in the snapshot
								// and have capping enabled; planes without capping keep clipping
								// the cap mesh.
								if (activeClippingPlanes[i] &&
									(ClippingPlanes[i] as ClippingPlane).CappingMode != ClippingPlane.cappingType.None)
									ClippingPlanes[i].Active = !ClippingPlanes[i].Active;
							}
							// Pushes the flipped plane states into the render context; without
							// this the cap would still be clipped by the old states.
							RenderContext.ProcessClippingPlanesVisibility(ClippingPlanes);

							// Culling is off so the cap mesh shows from whichever side of the
							// plane the camera is on.
							RenderContext.SetRasterizerState(rasterizerPolygonDrawingType.Fill, rasterizerCullFaceType.None);
							
							// Maps the XY plane onto the clipping plane, which places the cap mesh
							// on the cutting plane.
							Transformation trans = new Align3D(Plane.XY, clippingPlaneToDraw.Plane);

							// When the camera carries a scene transformation, its inverse is
							// prepended so the cap lands in the same space as the transformed
							// scene.
							if (a.Viewport.Camera.SceneTransformationInverted != null)
								trans = a.Viewport.Camera.SceneTransformationInverted * trans;

							// Saves the model-view matrix so the cap's transform does not leak
							// into the next entity's stencil passes.
							RenderContext.PushModelView();

							RenderContext.MultMatrixModelView(trans.MatrixAsVectorByColumn);

							((IEntityInternal)clippingPlaneToDraw.clippingPlaneMesh).DrawForShadow(rp);

							RenderContext.PopModelView();

							// Restores the snapshot after each entity, so the next entity's
							// stencil passes start from the original plane status.
							Geometry.Utility.RestoreClippingPlanesStatus(ClippingPlanes, a.RenderContext, activeClippingPlanes);
						}

						// Also reached when no entity passes the filters, so plane status is
						// restored in every case.
						Geometry.Utility.RestoreClippingPlanesStatus(ClippingPlanes, a.RenderContext, activeClippingPlanes);
					}
					else
					{
						// Single-colour branch: all entities accumulate into one stencil, then one
						// cap is drawn in the plane's CappingColor.
						RenderContext.ClearDepthStencil(false, true);

						Geometry.Utility.TurnOffClippingPlanes(ClippingPlanes, a.RenderContext, cap);

						// Draws back-facing polygons into stencil bits of clipping polygon
						RenderParams rp = new RenderParams(a.Viewport, a.Blocks, null);

						RenderContext.SetColorMask(colorMaskFlags.None);
						RenderContext.SetRasterizerState(rasterizerPolygonDrawingType.Fill, rasterizerCullFaceType.FrontAndBack);
						RenderContext.SetState(depthStencilStateType.DepthZero | depthStencilStateType.StencilReplaceOnDepthPass | depthStencilStateType.StencilIncrementSaturate);

						// One stack is shared by both passes below.
						Stack<BlockReference> blockReferences = new Stack<BlockReference>();

						// Both loops apply the same four filters, so the increment and decrement
						// passes see the same geometry; differing filters would leave unbalanced
						// stencil counts.
						foreach (Entity ent in a.Entities)
						{
							if (!IsEntityDrawable(ent, blockReferences))
								continue;

							if (NestedEntity.IsGrayMinFr(ent)) continue;

							if (ent is ParentBlockReference) continue;

							if (!ent.IsClippable(blockReferences, Layers)) continue;

							((IEntityInternal)ent).DrawForShadow(rp);
						}

						// Draws front-facing polygons into stencil bits of clipping polygon
						RenderContext.SetRasterizerState(rasterizerPolygonDrawingType.Fill, rasterizerCullFaceType.Back);
						RenderContext.SetState(depthStencilStateType.DepthZero | depthStencilStateType.StencilReplaceOnDepthPass | depthStencilStateType.StencilDecrementSaturate);

						// Second pass over the same entity list, using the decrement state set
						// just above.
						foreach (Entity ent in a.Entities)
						{
							if (!IsEntityDrawable(ent, blockReferences))
								continue;

							if (NestedEntity.IsGrayMinFr(ent)) continue;

							if (ent is ParentBlockReference) continue;

							if (!ent.IsClippable(blockReferences, Layers)) continue;

							((IEntityInternal)ent).DrawForShadow(rp);
						}

						// Compare stencil bits with clippingPolygon enable
						RenderContext.SetColorMask(colorMaskFlags.All);
						RenderContext.SetState(depthStencilStateType.DepthLessOrEqual | depthStencilStateType.StencilGreater2PassStencilOps);

						RenderContext.SetLighting(false);

						// Uses the plane's CappingColor rather than an entity colour, because one
						// cap covers every entity.
						RenderContext.SetColorWireframe(clippingPlaneToDraw.CappingColor, false);

						// we disable all clipping planes for drawing capping //
						for (int i = 0; i < ClippingPlanes.Length; i++)
						{
							// Same flip of capping planes from the snapshot as in the Contour
							// branch.
							if (activeClippingPlanes[i] &&
								(ClippingPlanes[i] as ClippingPlane).CappingMode != ClippingPlane.cappingType.None)
								ClippingPlanes[i].Active = !ClippingPlanes[i].Active;
						}

						RenderContext.ProcessClippingPlanesVisibility(ClippingPlanes);
						RenderContext.SetRasterizerState(rasterizerPolygonDrawingType.Fill, rasterizerCullFaceType.None);

						// Same plane alignment and scene-inverse handling as in the Contour
						// branch.
						Transformation trans = new Align3D(Plane.XY, clippingPlaneToDraw.Plane);

						if (a.Viewport.Camera.SceneTransformationInverted != null)
							trans = a.Viewport.Camera.SceneTransformationInverted * trans;

						RenderContext.PushModelView();

						RenderContext.MultMatrixModelView(trans.MatrixAsVectorByColumn);

						((IEntityInternal)clippingPlaneToDraw.clippingPlaneMesh).DrawForShadow(rp);

						RenderContext.PopModelView();

						// Restored once per plane here, since this branch draws a single cap.
						Geometry.Utility.RestoreClippingPlanesStatus(ClippingPlanes, a.RenderContext, activeClippingPlanes);
					}
				}

				// Pops run in the reverse order of the three pushes made before the loop.
				RenderContext.PopShader();

				RenderContext.PopDepthStencilState();
				RenderContext.PopRasterizerState();
			}
		}

		private T CreateAttributes<T>() where T: GfxAttributes, new()
		{
			// Requires a parameterless constructor. Inside a block reference, the attributes copy
			// that reference's accumulated parent attributes; at top level, they start from the
			// document default colour and the layer table.
			T toBeReturn = new T();
			if (CurrentBlockReference != null)
			{
				toBeReturn.Assign(CurrentBlockReference.AccumulatedParentsAttributes);
			}
			else
			{
				toBeReturn.Init(Document.DefaultColor, Layers);
			}
			return toBeReturn;
		}

		/// <summary>
		/// Needed by Lightweight mode: we need to compute the min depth between two frame buffers.
		/// </summary>
		private void ApplyMinDepthCompositing()
		{
			// Remains null on Direct3D. Restore below runs under the same condition, so the null
			// is never passed.
			bool[] activeClippingPlanes = null;
			if (!RenderContext.IsDirect3D)
			{
				// Clipping planes are switched off around the compositing draw on non-Direct3D
				// contexts so that they do not act on it; the returned status array is used to
				// restore them afterwards.
				activeClippingPlanes =	Geometry.Utility.TurnOffClippingPlanes(ClippingPlanes, RenderContext, -1);
			}

			// Called with blend0, buffer0 and buffer1 to produce the minimum depth between the two
			// frame buffers.
			RenderContext.ProgDrawCompositingBase.MinDepth(
				ProgDrawCompositingBase.progDrawFrameBuffer.blend0, 
				ProgDrawCompositingBase.progDrawFrameBuffer.buffer0, 
				ProgDrawCompositingBase.progDrawFrameBuffer.buffer1);
			if (!RenderContext.IsDirect3D)
			{
				Geometry.Utility.RestoreClippingPlanesStatus(ClippingPlanes, RenderContext, activeClippingPlanes);
			}				
				
		}

		void DrawWithFrozenBuffers(DrawEntitiesParams a, WorkspaceDrawCallback drawForCompositeFunction, bool isDrawingOverlayEntities)
		{
			// Overlay and wireframe passes draw into buffer1; polygon passes draw into buffer0.
			// Each is paired with blend1 or blend0 for the frozen pass below.
			RenderContext.ProgDrawCompositingBase.BindTarget(
				isDrawingOverlayEntities || a.isDrawingWireframeEntities ?
					ProgDrawCompositingBase.progDrawFrameBuffer.buffer1 :
					ProgDrawCompositingBase.progDrawFrameBuffer.buffer0);

			// Reset before the first pass, so a value left from an earlier call cannot trigger the
			// frozen pass; the callback sets it when it meets frozen entities.
			a.frozenFound = false;
			drawForCompositeFunction(a);
			RenderContext.ProgDrawCompositingBase.RestoreBuffers();
			// With no frozen entities, one pass into the buffer is the whole job.
			if (!a.frozenFound)
				return;
			a.drawFrozen = true;

			// draw depth only for frozen - does not need clipping planes
			RenderContext.DisableClipPlanes();
			// Second pass with drawFrozen set, drawn into the blend target matching the buffer
			// used above. For example, a wireframe pass goes to buffer1 and then blend1.
			RenderContext.ProgDrawCompositingBase.BindTarget(
				isDrawingOverlayEntities || a.isDrawingWireframeEntities ?
					ProgDrawCompositingBase.progDrawFrameBuffer.blend1 :
					ProgDrawCompositingBase.progDrawFrameBuffer.blend0);
			drawForCompositeFunction(a);

			// Re-enables the clipping planes that DisableClipPlanes switched off for the frozen
			// pass.
			RenderContext.ProcessClippingPlanesVisibility(ClippingPlanes);

			// Cleared so that later draws reusing these parameters are not treated as frozen.
			a.drawFrozen = false;
			RenderContext.ProgDrawCompositingBase.RestoreBuffers();
			
		}

		private void CompositeProgressiveBuffers(DrawSceneParams a, bool doPolygons, bool doWires, bool doBlend)
		{
			// Without a compositing object there is nothing to composite, and clipping planes are
			// left untouched.
			if (this.RenderContext.ProgDrawCompositingBase == null)
				return;
			bool[] activeClippingPlanes = null;
			if (!RenderContext.IsDirect3D)
			{
				activeClippingPlanes = Geometry.Utility.TurnOffClippingPlanes(ClippingPlanes, RenderContext, -1);
			}

			// Each step is chosen by a flag; when several are set, they run in the order polygons,
			// wires, blend.
			if (doPolygons)
				this.RenderContext.ProgDrawCompositingBase.DrawActivePolygons();
			if (doWires)
				this.RenderContext.ProgDrawCompositingBase.DrawActiveWires();

			if (doBlend)
			{
				// Merges the two buffers and the two blend targets depth-wise, then asks the
				// viewport to queue a calibration when one is needed.
				this.RenderContext.ProgDrawCompositingBase.BlendDepthWise(
					ProgDrawCompositingBase.progDrawFrameBuffer.buffer0, 
					ProgDrawCompositingBase.progDrawFrameBuffer.buffer1,
					ProgDrawCompositingBase.progDrawFrameBuffer.blend0, 
					ProgDrawCompositingBase.progDrawFrameBuffer.blend1);

				((Viewport)a.Viewport).EnqueueCalibrationIfNeeded(HasSemiTransparentViewport(), true);
			}

			if (!RenderContext.IsDirect3D)
			{
				Geometry.Utility.RestoreClippingPlanesStatus(ClippingPlanes, RenderContext, activeClippingPlanes);
			}
		}

		private bool ShouldUseSeparateBuffers(DrawSceneParams myParams)
		{
			// Also false while IsAnimationLooping is set. The transparency passes below set that
			// flag during progressive drawing, so later passes stop using the separate buffers.
			return myParams.shouldUseSeparateBuffers &&
				!IsAnimationLooping &&
				!myParams.ObjectManipulatorDrawPreview; // sometimes we call drawpreview in the middle of progressive drawing -> we don't want to draw on composite buffers!!
		}

		/// <summary>
		/// We need to make sure this is not drawing a preview of the progress drawing to use depth test.
		/// We want to draw any color on an empty buffer on the first draw and if there are transparent entities we don't want to draw the progressive buffers on top of the polygon buffers 
		/// </summary>
		protected bool ShouldDrawOnProgDrawBuffersAndLastBatch(DrawSceneParams myParams)
		{
			// True only for batches before the last one of a progressive draw, and only when
			// separate buffers are in use.
			return ShouldUseSeparateBuffers(myParams) && 
				!myParams.isLastBatch && myParams.isProgressiveDrawing;
		}

		private bool ShouldCompositeLastBatch(DrawSceneParams a)
		{
			// Unlike ShouldUseSeparateBuffers, this does not check IsAnimationLooping.
			return a.shouldUseSeparateBuffers &&
				a.isLastBatch && // only draw this buffers when we are drawing the last batch -> the others were drawn progressively
				!a.ObjectManipulatorDrawPreview; // sometimes we call drawpreview in the middle of progressive drawing -> we don't want to draw on composite buffers!!
		}

		private void DrawEntitiesWithDisplayMode(DrawSceneParams a, DisplayModeSettings ds, bool useSilhouette, DrawPassOptions what, GfxAttributesWire attributesForEmptyEntityData)	// move attribute high
		{
			// The pipeline is set up for the display mode before any parameters are built.
			SetupRenderingPipeline(a, ds, useSilhouette);

			DrawParams dp = new DrawParams(
				a.Viewport,
				a.Blocks,
				a.ShaderParams)
			{
				LineWeightFactor = a.LineWeightFactor,
				Attributes = attributesForEmptyEntityData,
				ParentSelected = false,
				SelectionStatus = a.SelectionStatus,
				PlanarReflections = a.PlanarReflections,
				shouldUseSeparateBuffers = a.shouldUseSeparateBuffers,
			};

			// Polygon colours come from the polygons themselves here, while the wireframe and
			// sketch paths use one colour per entity.
			DrawEntitiesParams dep = new DrawEntitiesParams(this, a.Entities, dp, a.Simplify)
			{
				DrawParams = { ColorMode = colorType.PolygonsBasedColor },
				isProgressiveDrawing = a.isProgressiveDrawing,
				shouldUseSeparateBuffers = a.shouldUseSeparateBuffers,
			};

			// The drawing callbacks can replace entList, so it is saved here and restored after
			// each pass.
			var entListBackup = dep.entList;

			if ((what & DrawPassOptions.polygons) == DrawPassOptions.polygons)
			{
				if (ShouldUseSeparateBuffers(a))
				{
					DrawWithFrozenBuffers(dep, DrawSelectableEntities, false);
				}
				else
				{
					DrawSelectableEntities(dep);
				}

				dep.entList = entListBackup;

				// The flag is ORed so that transparency found by earlier passes on the same scene
				// parameters is kept.
				a.transparencyFound |= dep.transparencyFound;
			}
      
			if ((what & DrawPassOptions.transparency) == DrawPassOptions.transparency)
			{
				if (a.isProgressiveDrawing)
				{
					// Once set, this turns off separate buffers, SSAO and image-based silhouettes
					// in the predicates below until the flag is cleared.
					IsAnimationLooping = true;
				}			
				// With hardware acceleration and a back-face colour method, transparent entities
				// use the entity's own DrawFast; otherwise they are drawn plain.
				if (ControlData.isHardwareAccelerated && Backface.ColorMethod != backfaceColorMethodType.None)
				{
					dep.drawFastTransparencyEntityCallBack = (myDrawParams, entity, attributes) => ((IEntityInternal)entity).DrawFast(myDrawParams);
				}
				else
				{
					dep.drawFastTransparencyEntityCallBack = DrawEntityPlain;
				}

				DrawTransparentEntities(dep, DrawTransparentSelection);

				dep.entList = entListBackup;	// here we are drawing transparency of dep with entList = FilterChilds(parentBkref.Entities) -> with this we set the old entList, otherwise part of entities are not drawn //
			}

			a.selectionFound |= dep.selectionFound;
		}

		private bool HasActiveBlockReferences()
		{
			return GetCurrentBlockRefs().Count > 0;
		}



		private void DrawSketchEntities(DrawSceneParams a, GfxAttributesWire attributesForEmptyEntityData)
		{
			DrawParams dp = new DrawParams(a.Viewport, a.Blocks, a.ShaderParams)
			{
				LineWeightFactor = a.LineWeightFactor,
				Attributes = attributesForEmptyEntityData,
				ParentSelected = false,
				SelectionStatus = a.SelectionStatus,
				PlanarReflections = a.PlanarReflections,
				shouldUseSeparateBuffers = a.shouldUseSeparateBuffers,
			};

			// Uses the workspace's own entity list rather than the scene parameters' list.
			DrawEntitiesParams dep = new DrawEntitiesParams(this, this.Entities, dp, a.Simplify)
			{
				DrawParams = { ColorMode = colorType.OnePerEntity },
				isProgressiveDrawing = a.isProgressiveDrawing,
				shouldUseSeparateBuffers = a.shouldUseSeparateBuffers
			};

			RenderContext.SetLighting(false);

			RenderContext.PushDepthStencilState();
			// Depth testing is off, so sketch entities draw over everything already in the frame;
			// the previous state is pushed and popped around the call.
			RenderContext.SetState(DepthStencilStates.DepthOff);
			dep.isDrawingSketchEntities = true;
			DrawWireframeEntities(dep);
			dep.isDrawingSketchEntities = false;
			RenderContext.PopDepthStencilState();
		}

		private void DrawEntitiesWithGfxAttributes(DrawSceneParams a, DrawPassOptions what, GfxAttributesWire attributesForEmptyEntityData)	// move attribute high
		{
			DrawParams dp = new DrawParams(a.Viewport, a.Blocks, a.ShaderParams)
			{
				LineWeightFactor = a.LineWeightFactor,
				Attributes = attributesForEmptyEntityData,
				ParentSelected = false,
				SelectionStatus = a.SelectionStatus,
				PlanarReflections = a.PlanarReflections,
				shouldUseSeparateBuffers = a.shouldUseSeparateBuffers
			};

			DrawEntitiesParams dep = new DrawEntitiesParams(this, a.Entities, dp, a.Simplify)
			{
				DrawParams = { ColorMode = colorType.OnePerEntity },
				isProgressiveDrawing = a.isProgressiveDrawing,
				shouldUseSeparateBuffers = a.shouldUseSeparateBuffers
			};

			// Lighting is off for every pass of this method.
			RenderContext.SetLighting(false);
			var entListBackup = dep.entList;

			if ((what & DrawPassOptions.polygons) == DrawPassOptions.polygons)
			{
				if (ShouldUseSeparateBuffers(a))
				{
					DrawWithFrozenBuffers(dep, DrawWireframeEntities, false);
				}
				else
				{
					DrawWireframeEntities(dep);
				}
			}

			// Restored even when the polygon pass was skipped, because entList is shared with the
			// transparency pass below.
			dep.entList = entListBackup;

			a.transparencyFound |= dep.transparencyFound;

			if ((what & DrawPassOptions.transparency) == DrawPassOptions.transparency)
			{

				// Depth is read but not written, with alpha blending, so overlapping transparent
				// wires do not hide each other.
				RenderContext.SetState(DepthStencilStates.DepthRStencilOff);

				RenderContext.SetState(BlendStates.BlendAlpha);


				if (a.isProgressiveDrawing)
				{
					IsAnimationLooping = true;
				}
				DrawTransparentWireframe(dep);
				dep.entList = entListBackup;

				// Blend and depth states are reset to their defaults rather than popped, since
				// nothing was pushed here.
				RenderContext.SetState(BlendStates.Default);
				RenderContext.SetState(DepthStencilStates.Default);
			}
			a.selectionFound |= dep.selectionFound;
		}

		private void DrawEntitiesWithBackfaceColors(DrawSceneParams a, DisplayModeSettings ds, bool useSilhouette, DrawPassOptions what, GfxAttributesWire attributesForEmptyEntityData)	// move attribute high
		{
			// Previous colours are reset and culling is set before any entity is drawn.
			RenderContext.InitializePreviousColors();

			SetCullingState(ds, useSilhouette);

			DrawParams dp =new DrawParams(
				a.Viewport,
				a.Blocks,
				a.ShaderParams)
			{
				LineWeightFactor = a.LineWeightFactor,
				Attributes = attributesForEmptyEntityData,
				ParentSelected = false,
				SelectionStatus = a.SelectionStatus,
				PlanarReflections = a.PlanarReflections,
				shouldUseSeparateBuffers = a.shouldUseSeparateBuffers,
				IsDrawingForHaloDynamic = a.isDrawingDynamicWithHalo,
				IsDrawingForHaloStatic = a.isDrawingStaticWithHalo,
			};

			DrawEntitiesParams dep = new DrawEntitiesParams(this, a.Entities, dp, a.Simplify)
			{
				DrawParams = { BackFaceColorMethod = Backface.ColorMethod },
				isProgressiveDrawing = a.isProgressiveDrawing,
				shouldUseSeparateBuffers = a.shouldUseSeparateBuffers,
				isDrawingDynamicWithHalo = a.isDrawingDynamicWithHalo,
				isDrawingStaticWithHalo = a.isDrawingStaticWithHalo
			};

			bool[] activeLights = null;
			// Only the BackFaceColor method needs lighting. Its setup saves the light states into
			// activeLights, which are restored at the end of this method.
			if (Backface.ColorMethod == backfaceColorMethodType.BackFaceColor)
			{
				SetupMulticolorLighting(a.ShaderParams, ref activeLights);
				dep.SetStatesFunc = ApplyLitSelectionShader;
			}
			else
			{
				RenderContext.SetLighting(false);
				// States callback for the unlit methods: per primitive type it sets the rasterizer
				// mode and material shader, thick lines, or thick points, then applies the camera
				// projection and wireframe selection state.
				dep.SetStatesFunc = (type, myDrawParams, ambientColor, shaderTechniqueName, diffuseColor, tessellationDensity, selectionColor) =>
				{
					switch (type)
					{
						case shaderPrimitiveType.Polygons:
							RenderContext.SetState(RasterizerMode);
							SetMaterialShader(shaderTechniqueName, false, tessellationDensity);
							break;
						case shaderPrimitiveType.Wires:
							RenderContext.EnableThickLines();
							break;
						case shaderPrimitiveType.Points:
							RenderContext.EnableThickPoints();
							break;
					}
					SetCameraProjection(myDrawParams.Viewport.Camera, tessellationDensity);
					SetSelectionStateWireframe(myDrawParams, ambientColor, diffuseColor, tessellationDensity);

				};
				// Keeps the shader parameters consistent with the lighting turned off just above.
				dep.DrawParams.ShaderParams.Lighting = false;
			}

			var entListBackup = dep.entList;

			if ((what & DrawPassOptions.polygons) == DrawPassOptions.polygons)
			{
				if (ShouldUseSeparateBuffers(a))
				{
					// Compositing buffers need the flat shader or plain selection states, so the
					// callback chosen above is replaced before drawing.
					if (Backface.ColorMethod == backfaceColorMethodType.BackFaceColor)
					{
						dep.SetStatesFunc = ApplyFlatSelectionShader;
					}
					else
					{
						dep.SetStatesFunc = ApplySelectionStates;
					}
					DrawWithFrozenBuffers(dep, DrawFlatEntities, false);
				}
				else
				{
					DrawFlatEntities(dep);
				}

				dep.entList = entListBackup;

				a.transparencyFound |= dep.transparencyFound;
			}

			if ((what & DrawPassOptions.transparency) == DrawPassOptions.transparency)
			{
				if (a.isProgressiveDrawing)
				{
					IsAnimationLooping = true;
				}
				// With hardware acceleration and a back-face colour method, the entity's
				// DrawFlatFast is used; otherwise the flat drawing routine is used.
				if (ControlData.isHardwareAccelerated && Backface.ColorMethod != backfaceColorMethodType.None)
				{
					dep.drawFastTransparencyEntityCallBack = (myDrawParams, entity, attributes) => entity.DrawFlatFast(myDrawParams);
				}
				else
				{
					dep.drawFastTransparencyEntityCallBack = DrawEntityFlat;
				}

				if (Backface.ColorMethod == backfaceColorMethodType.BackFaceColor)
				{
					dep.SetStatesFunc = ApplyFlatSelectionShader;
				}
				else
				{
					// this rip may be used only for transparency drawing //
					RasterizerMode = rasterizerStateType.BackFaceCulling_LeftHandedFrontFaces_PreserveAntiAliasingLines;
					// RasterizerMode, set just above, is a workspace member that stays set after
					// this method, and the polygon case of the unlit states callback reads it.
					dep.SetStatesFunc = ApplySelectionStates;
				}

				DrawTransparentEntities(dep, DrawFastTransparentEntities);

				dep.entList = entListBackup;
			}

			a.selectionFound |= dep.selectionFound;
			// Non-null only when SetupMulticolorLighting ran, so the lights are restored only in
			// that case.
			if (activeLights != null)
			{
				RestoreLightingState(a.ShaderParams, activeLights);
			}

		}

		private void RestoreLightingState(ShaderParameters spRenderParams, bool[] activeLights)
		{
			// Reverses SetupMulticolorLighting: scene ambient goes back to AmbientColor,
			// multicolour drawing ends, and each light gets its saved status. activeLights must
			// have the same length as ActiveLights.
			RenderContext.SetSceneAmbient(Geometry.Utility.ColorToFloatArray(AmbientColor));
			RenderContext.EndDrawMulticolorWithAmbientAndDiffuse(spRenderParams);
			for (int i = 0; i < RenderContext.ActiveLights.Length; i++)
			{
				RenderContext.ActiveLights[i].Active = activeLights[i];
				RenderContext.SetLightStatus(i, activeLights[i]);
			}
		}

		private void SetupMulticolorLighting(ShaderParameters spRenderParams, ref bool[] activeLights)
		{
			RenderContext.SetLighting(true);
			activeLights = new bool[(RenderContext.ActiveLights.Length)];
			// Each light's status is saved and then switched off, so only ambient and material
			// colours light the geometry.
			for (int i = 0; i < RenderContext.ActiveLights.Length; i++)
			{
				activeLights[i] = RenderContext.ActiveLights[i].Active;
				RenderContext.ActiveLights[i].Active = false;
				RenderContext.SetLightStatus(i, false);
			}

			// White scene ambient lets the material ambient colours pass through unchanged; the
			// back-face ambient is set to the back-face colour.
			RenderContext.SetSceneAmbient(new [] { 1.0f, 1.0f, 1.0f, 1.0f});
			RenderContext.SetMaterialBackAmbient(Backface.Color, false);
			RenderContext.BeginDrawMulticolorWithAmbientAndDiffuse(spRenderParams);

			// With null parameters the lighting state is still changed, but no shader is compiled
			// or bound.
			if (spRenderParams != null)
			{
				spRenderParams.Lighting = true;
				// Shaders are compiled lazily, only when not yet compiled, before their parameters
				// are set.
				if (!StandardShaders[shaderType.Custom].IsCompiled)
				{
					StandardShaders[shaderType.Custom].Compile(spRenderParams.RenderContext);
				}

				StandardShaders[shaderType.Custom].SetParameters(spRenderParams);
				if (!StandardShaders[shaderType.MulticolorAmbientDiffuse].IsCompiled)
				{
					StandardShaders[shaderType.MulticolorAmbientDiffuse].Compile(spRenderParams.RenderContext);
				}

				StandardShaders[shaderType.MulticolorAmbientDiffuse].SetParameters(spRenderParams);

				RenderContext.GetShaderAndEnable(spRenderParams);
				RenderContext.UpdateConstantBufferPerFrame(spRenderParams);
			}
		}

		internal Color ScaleColor(Color myColor, double percentage)
		{
			// Alpha is kept, and each channel is multiplied and truncated. For example, (200, 100,
			// 50) at 0.8 becomes (160, 80, 40). Results must stay within 0–255, because
			// Color.FromArgb rejects values outside that range.
			return Color.FromArgb(myColor.A, (int)(myColor.R * percentage), (int)(myColor.G * percentage), (int)(myColor.B * percentage));
		}

		/// <summary>
		/// Draws transparent entities with depth writes disabled.
		/// </summary>
		/// <param name="a"></param>
		internal void DrawTransparentEntities(DrawEntitiesParams a, WorkspaceDrawCallback DrawForCompositeFunctions)
		{
			// z-write must be disabled to reproduce transparency
			RenderContext.PushDepthStencilState();
			RenderContext.SetState(DepthStencilStates.DepthRStencilOff);

			RenderContext.PushBlendState();
			RenderContext.SetState(BlendStates.BlendAlpha);
			RenderContext.ProcessClippingPlanesVisibility(ClippingPlanes);

			// Coverage-preserving rasterizer states are used when hardware acceleration is on or
			// there is no back-face colour method. The culling side depends on whether the display
			// mode shows edges with back-face culling; for example, edges culled with hardware
			// acceleration select FrontFaces_PreserveAntiAliasingLines.
			bool canSupportCoverage = ControlData.isHardwareAccelerated || backfaceSettings.ColorMethod == backfaceColorMethodType.None;
			bool shouldDrawOnlyFaceCloserToCamera = ShowEdgesBackFaceCulling(GetDisplayModeSettings(a.DrawParams.Viewport.DisplayMode));
			RenderContext.SetState(shouldDrawOnlyFaceCloserToCamera ? (canSupportCoverage ? rasterizerStateType.BackFaceCulling_LeftHandedFrontFaces_PreserveAntiAliasingLines : rasterizerStateType.BackFaceCulling_LeftHandedFrontFaces_PolygonFill)
				: (canSupportCoverage ? rasterizerStateType.BackFaceCulling_LeftHandedBackFaces_PreserveAntiAliasingLines : rasterizerStateType.BackFaceCulling_LeftHandedBackFaces_PolygonFill));

			IList<Entity> oldEntList = null;
			// In accurate mode, the list is swapped for the single parent scene block of the top
			// block reference so that draw order is kept; the original list is put back after the
			// draw.
			if (AccurateTransparency)
			{
				oldEntList = a.entList;

				// Draw single parentSceneBlock in order to keep order //
				a.entList = new Entity[] { GetCurrentBlockRefs().Peek().ParentSceneBlockReference };
			}

			// Per-frame constants are updated with null parameters before the callback draws.
			RenderContext.UpdateConstantBufferPerFrame(null);

			DrawForCompositeFunctions(a);

			if (AccurateTransparency)
				a.entList = oldEntList;

			// The rasterizer is set to a fixed front-face fill state rather than restored to what
			// it was before.
			RenderContext.SetState(rasterizerStateType.BackFaceCulling_LeftHandedFrontFaces_PolygonFill);

			RenderContext.PopBlendState();

			RenderContext.PopDepthStencilState();

			//re-write z for selected transparent entities
			if (IsWireframeVisible || IsGridVisible)
			{
				// When wireframe or grid is visible, the same entities are drawn again into depth
				// only, with colour writes off, so that later wires and grid lines are
				// depth-tested against transparent surfaces.
				RenderContext.SetColorMask(colorMaskFlags.None);
				a.drawZBufferOnly = true;
				DrawForCompositeFunctions(a);
				RenderContext.SetColorMask(colorMaskFlags.All);
			}
		}

		private void UpdateAmbientOcclusion(DrawSceneParams a)
		{
			// The radius is scaled by the viewport height in pixels; for example, a radius of 0.05
			// on an 800-pixel-high viewport gives 40. Near and far are narrowed to float.
			a.RenderContext.aoCompositing
				.UpdateAoData(a.Viewport.Camera.ProjectionMatrix, 0.001f, 1.0f, (float)a.Viewport.Camera.Near, (float)a.Viewport.Camera.Far, AmbientOcclusionSettings.SampleCount, AmbientOcclusionSettings.DepthThreshold, AmbientOcclusion.Radius*a.Viewport.Size.Height, AmbientOcclusion.Strength);
		}

		private void UpdateSilhouetteData(DrawSceneParams a)
		{
			var ds = GetDisplayModeSettings(a.Viewport.DisplayMode);

			// Silhouette thickness is truncated to an integer, and the edge colour is darkened to
			// 80% through ScaleColor.
			a.RenderContext.silhoCompositing.UpdateSilhoData((int)ds.SilhouetteThickness, ScaleColor(ds.EdgeColor, 0.8), a.Viewport.Camera.ProjectionMatrix, 0.001f, 1.0f,
				(float)a.Viewport.Camera.Near, (float)a.Viewport.Camera.Far);
		}

		private void DrawAmbientOcclusionOnTop(DrawSceneParams a)
		{
			// Draws SSAO buffer 0 of the viewport over the current target, with the clipping
			// planes passed along.
			a.RenderContext.aoCompositing.DrawOnTopOfCurrentTarget(
				((Viewport)a.Viewport).GetAoSsaoBuffer(0),
				ClippingPlanes);
		}

		private bool NeedsTransparencyPass(DrawEntitiesParams a)
		{
			// A separate pass is needed when transparency was found and the draw is not for depth,
			// but only if accurate transparency is off or a block reference is current.
			if (!AccurateTransparency || CurrentBlockReference != null)
			{
				if (a.transparencyFound)
				{
					return !a.Workspace.RenderContext.IsDrawingForDepth;
				}
			}
			return false;
		}

		private bool NeedsTransparencyPass(DrawSceneParams a)
		{
			// Same rule as the overload above, applied to scene parameters and their render
			// context.
			if (!AccurateTransparency || CurrentBlockReference != null)
			{
				if (a.transparencyFound)
				{
					return !a.RenderContext.IsDrawingForDepth;
				}
			}
			return false;
		}

		/// <summary>
		/// Checks whether the dynamic selection needs to be drawn, based on the render context and the parameters.
		/// </summary>
		private bool HasSelectionToDraw(DrawSceneParams a)
		{
			// The selection overlay needs selected entities, standard selection status, no planar
			// reflection and no depth-only drawing.
			return a.selectionFound
				&& a.SelectionStatus == selectionStatusType.StandardSelection
				&& !a.PlanarReflections
				&& !a.RenderContext.IsDrawingForDepth;
		}

		private bool ShouldDrawSsao(DrawSceneParams a)
		{
			// SSAO runs only in Rendered mode. It is suppressed while a progressive draw is
			// looping, and when picked entities exist without a valid entity cache.
			return IsAmbientOcclusionEnabled()
				&& !a.SkipSsao
				&& a.Viewport.DisplayMode == displayType.Rendered
				&& !a.PlanarReflections
				&& !a.RenderContext.IsDrawingForDepth
				&& (!a.isProgressiveDrawing || !IsAnimationLooping)
				&& (PickedEntities == null || IsEntityCacheValid);
		}


		private bool ShouldDrawImageBasedSilhouettes(DrawSceneParams a)
		{
			// Image-based silhouettes run in Rendered, Shaded or Flat mode. Unlike SSAO, they are
			// also skipped for object-manipulator previews.
			return GetDisplayModeSettings(a.Viewport.DisplayMode).SilhouettesDrawingMode == silhouettesDrawingType.ImgBasedPostProcessEffect
				&& !a.SkipImageBasedSilho
				&& (a.Viewport.DisplayMode == displayType.Rendered
				 || a.Viewport.DisplayMode == displayType.Shaded
				 || a.Viewport.DisplayMode == displayType.Flat)
				&& !a.PlanarReflections
				&& !a.RenderContext.IsDrawingForDepth
				&& !a.ObjectManipulatorDrawPreview
				&& (!a.isProgressiveDrawing || !IsAnimationLooping);
		}
		#endregion

	}

}
