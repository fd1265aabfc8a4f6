/*
 * Selects the entities that lie fully inside a screen rectangle or polygon, and renders the scene
 * as false colours for pixel-based picking. Enclosed queries take their entity list and world
 * transformation from the current block-editing context: the top-level list when BlockStack is
 * empty, otherwise the block being edited. That data goes to the shared crossing-entity collector
 * with an all-vertices-in-frustum test. DrawForSelectionPass sets up render state and a draw
 * callback, then calls DrawForSelection. That gives each pickable item a running false-colour
 * index, turns the index into an RGB colour and records it in IdItemsMap so pixel colours can
 * later be mapped back to items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using devDept.Eyeshot.Control.Helpers;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
	public abstract partial class Workspace : WorkspaceBase, IWorkspace, IWorkspaceInternal, ISupportWorkManager
	{
		/// <summary>
		/// Recurses through block definitions and is true only when every path ends in a block with
		/// no entities; a non-BlockReference at any level gives false. For example, a reference to
		/// a block holding one reference to an empty block gives true, while a block holding one
		/// line gives false.
		/// </summary>
		public bool AllBranchNodesAreBlockReferences(Entity entity, BlockKeyedCollection blocks)
		{
			if (entity is BlockReference br)
			{
				if (blocks[br.BlockName].Entities.Count == 0)
					return true;

				foreach (Entity e in blocks[br.BlockName].Entities)
				{
					if (!AllBranchNodesAreBlockReferences(e, blocks))
						return false;
				}

				return true;
			}

			return false;
		}

		private bool ShouldIsolateEntity(IIsolateParams p, Entity o)
		{
			// Block references always pass, so their contents can still be checked one by one when
			// drawn; other entities depend on the isolation state in p.
			return o is BlockReference || IsEntityIsolated(p, o);
		}

		internal IList<Entity> GetCurrentEntities()
		{
			// With no block open for editing, the top-level Entities list is used.
			if (BlockStack == null || BlockStack.Count == 0)
				return Entities;
			
			// Peek takes the innermost open block, whose definition entities are then the ones
			// picked against.
			return Blocks[BlockStack.Peek().BlockName].Entities;
		}

		internal Transformation GetCurrentFullTransformation()
		{
			Transformation parentTransformation;
						
			if (BlockStack != null && BlockStack.Count > 0)
			{
				// Computes the transformation as the product of the parent transformations
				parentTransformation = new Identity();

				// A Stack enumerates from the most recently pushed item downward, and each step
				// multiplies on the left. With A pushed before B, the loop builds T_B and then T_A
				// * T_B, so the result is outer-to-inner.
				foreach (BlockReference parentBlockRefence in BlockStack)
				{					
					parentTransformation = parentBlockRefence.GetFullTransformation(Blocks) * parentTransformation;
				}
			}
			else
			{
				// Outside block editing, the workspace's CurrentTransformation is used unchanged.
				parentTransformation = CurrentTransformation;
			}

			return parentTransformation;
		}

		public virtual void ProcessSelectionEnclosed(Rectangle selectionBox, bool firstOnly, bool invert, SelectionChangedEventArgs eventArgs)
		{
			// Interactive selection only considers selectable entities, and the index output is
			// discarded.
			var selectableOnly = true;
			SelectedItem[] enclosedEntities = GetEnclosedEntities(selectionBox, firstOnly, out _, selectableOnly);
			ApplySelectionChanges(invert, enclosedEntities, eventArgs, false);
		}

        public SelectedItem[] GetEnclosedEntities(Rectangle selectionBox, bool firstOnly, out int[] selectedIndices, bool selectableOnly = false)
        {
            // The enclosed test is the crossing collector run with AllVerticesInFrustum2, so
            // enclosure is decided by that delegate rather than by a separate code path.
            selectedIndices = GetCrossingEntitiesInternal(selectionBox, GetCurrentEntities(), firstOnly, selectableOnly, GetCurrentFullTransformation(), out SelectedItem[] entitiesFound, CachedDelegates.Instance.AllVerticesInFrustum2, BlockStack);
            return entitiesFound;
        }

		public SelectedItem[] GetEnclosedEntitiesByPolygon(IList<Point2D> screenSelectionPolygon, bool firstOnly, out int[] selectedIndices, bool selectableOnly = false)
		{
			// A new HostController is created for each call and is not kept.
			HostController stackingAlgo = new HostController();
			return stackingAlgo.GetItemsInsidePolygon(this, screenSelectionPolygon, false, null, false, firstOnly, selectableOnly, out selectedIndices, actionType.SelectByPolygon);
		}

        internal int[] GetEnclosedEntitiesInternal(IList<Point2D> sp, IList<Segment2D> sl, int[] m, double[] mz, Point2D mp, Point2D mpwp, IList<Entity> entList, bool firstOnly, bool checkHiddenReferenceBlockSubEntities, Transformation entityTransform, out SelectedItem[] entitiesFound, IsInScreenDelegate isInScreen, Stack<BlockReference> parents)
        {
            entitiesFound = null;

            WorkspaceAssert.ObjectIsAlive(this);

			Viewport currentViewport = GetActiveViewport();

			// Branch assembly selection turns off leaf selection here; every other mode picks
			// leaves.
			ScreenPolygonParams data = new ScreenPolygonParams(m, mz, sp, sl, mp, mpwp, currentViewport.DisplayMode, currentViewport.Camera, this, entityTransform)
			{
				IsLeafSelection = AssemblySelectionMode != assemblySelectionType.Branch,
				FirstOnly = firstOnly
			};

			// The parent stack given to the constructor is replaced only when the caller passes
			// one.
			if (parents != null)
				data.Parents = parents;

			return CollectCrossingEntities(data, entList, checkHiddenReferenceBlockSubEntities, out entitiesFound, isInScreen, false);
        }

		private void DrawForSelectionPass(Viewport viewport, IList<Entity> entList, displayType displayMode, SubItemKind subItemKind, ref Dictionary<int, SelectedItem> idItemsMap, bool selectableOnly, bool firstOnly, bool isLeafSelection)
		{
			// Every render-state change below sits between this Begin call and the
			// EndDrawForSelection at the end of the method.
			RenderContext.BeginDrawForSelection();

			WorkspaceDrawForSelectionEntityDelegate drwCallBack;

			int[] frameVp = viewport.GetViewFrame();

			ShaderParameters defaultShaderParameters = new ShaderParameters(RenderContext) 
            { 
                ViewFrame = frameVp, 
                Camera = viewport.Camera, 
                ShadowMode = RenderedDisplaySettings.ShadowMode,
                ShadowQuality = RenderedDisplaySettings.RealisticShadowQuality 
            };

            SetupViewportForSelection(subItemKind, viewport, defaultShaderParameters);

			RenderContext.SetLighting(false);
			
			// Prepares render targets
			RenderContext.ClearColor(Color.White);

			//isInternalRef
			bool ir = (subItemKind & (SubItemKind.Faces | SubItemKind.Edges | SubItemKind.Vertices)) != 0 || subItemKind == SubItemKind.Curves || subItemKind == SubItemKind.Contours || (subItemKind & (SubItemKind.SketchPoints | SubItemKind.SketchCurves)) != 0;

            RenderContext.SetState(depthStencilStateType.Standard, false);
            RenderContext.ClearDepthStencil(!ir, true, 0);

			// Selection Shader rendering
			ComputeEntitiesVisibilityParams cev = null;
            DrawForSelectionParams dp;
            int selectedCount = 0;

            RenderContext.SetShader(shaderType.Simple, null);

            // Because == binds tighter than |, this reads as (subItemKind == Entity) or ir, using
            // the non-short-circuit boolean OR.
            bool renderClippedEntities = subItemKind == SubItemKind.Entity | ir; 
            if (CurrentAction == actionType.Cutting & renderClippedEntities)
	            HostController.BeginClippedPick(RenderContext, viewport.Size, ir);

			if (renderClippedEntities)
				RenderContext.ProcessClippingPlanes(ClippingPlanes, true);
			else
				RenderContext.DisableClipPlanes();

			// Wireframe entity and sub-item picks cull back faces; every other case takes the
			// viewport's own wireframe setting.
			if (displayMode == displayType.Wireframe & renderClippedEntities)
				RenderContext.SetState(rasterizerStateType.CullBackFace);
			else
				SetRenderContextWireframe(getInternalCodeDisplayMode(viewport.DisplayMode));

			switch (subItemKind)
			{
                // Box or polygon picks read item ids straight from the frame with depth testing
                // off, then put the standard depth state back.
                case SubItemKind.BoxOrPolygon:
					RenderContext.SetState(depthStencilStateType.Disable);

					idItemsMap = viewport.GetSelectedItemsInFrame(selectedCount, selectableOnly);

					RenderContext.SetState(depthStencilStateType.Standard);

					break;

				default:

					// Entity and sub-item picks draw against all blocks, manipulator picks against
					// ExtraBlocks, and any other kind gets null.
					BlockKeyedCollection blocksForRef = null;
					if (renderClippedEntities)
						blocksForRef = GetAllBlocks();
					else if (subItemKind == SubItemKind.Manipulator)
						blocksForRef = ExtraBlocks;

					if (!(CurrentAction == actionType.Cutting && renderClippedEntities))
						RenderContext.SetState(depthStencilStateType.Standard | (ir ? depthStencilStateType.DepthWriteDisable : 0));

					switch (subItemKind)
					{
						case SubItemKind.Entity:
							cev = CreateComputeVisibilityParams(GetViewportIndex(viewport), entList);
							
							// A single-hit pick recomputes frustum and visibility itself; a
							// multi-hit pick uses the frustum of the current viewport in world
							// coordinates.
							if (firstOnly)
								ComputeFrustumAndVisibility(cev, false, blocksForRef, false, false);
							else
								ComputeEntitiesVisibility(cev, new FrustumParams(viewport.GetCurrentFrustumInWorldCoordinates(false), this, blocksForRef));

							break;
					}

					if ((subItemKind & SubItemKind.Vertices) != 0)
						fillCommandsVisibilityCullingBuffer(viewport);

					RenderContext.SetColorWireframe(Color.White);

					dp = new DrawForSelectionParams(viewport, blocksForRef, defaultShaderParameters)
					{
						LineWeightFactor = 0f,
						Attributes = new GfxAttributesWire(Layers),
						ParentSelected = false,
						SelectionStatus = selectionStatusType.Unselected,
						PlanarReflections = false,
						UiElementSelection = IsSpecialPickTarget(subItemKind),
						LeafSelection = isLeafSelection,
						InternalSelection = ir
					};
					
					// The id map is only created for leaf selection and is what callers get back
					// through idItemsMap.
					if (isLeafSelection)
						dp.IdItemsMap = new Dictionary<int, SelectedItem>();

                    DrawEntitiesParams dParams = new DrawEntitiesParams(this, entList, dp, false) { SelectableOnly = selectableOnly };

					// Layer 0's lock flag is cleared for UI-element passes and put back after
					// DrawForSelection, so locked-layer filtering in DrawForSelection does not
					// skip those items.
					bool layerLock = Layers[0].Locked;
					if (!renderClippedEntities)
						Layers[0].Locked = false;

					// Layout and manipulator picks always use the shaded branch, so without a
					// sub-item match they fall to the DrawSelection callback.
					if (subItemKind == SubItemKind.Layout || subItemKind == SubItemKind.Manipulator)
						displayMode = displayType.Shaded;

					if (ir)
						SetCameraProjection(viewport.Camera, true);

                    // Draws the model
                    if (displayMode == displayType.Wireframe)
					{
						switch (subItemKind)
						{
							// Delegate.Combine builds a multicast callback, so each entity is
							// drawn by DrawSelectionEdges first and then DrawSelectionVertices.
							case SubItemKind.Edges | SubItemKind.Vertices:

								RenderContext.LockShaders(true);

								drwCallBack = DrawSelectionEdges;
                                drwCallBack = (WorkspaceDrawForSelectionEntityDelegate)Delegate.Combine(drwCallBack, (WorkspaceDrawForSelectionEntityDelegate)DrawSelectionVertices);
                                break;

							case SubItemKind.Edges:
								drwCallBack = DrawSelectionEdges;
								break;

							case SubItemKind.Vertices:
								RenderContext.LockShaders(true);
								drwCallBack = DrawSelectionVertices;
								break;

							case SubItemKind.Curves:
								drwCallBack = DrawSelectionSubCurves;
								break;

							case SubItemKind.Contours:
								drwCallBack = DrawSelectionSubContours;
								break;

							case SubItemKind.SketchPoints | SubItemKind.SketchCurves:
								drwCallBack = DrawSelectionSketchCurves;
								drwCallBack = (WorkspaceDrawForSelectionEntityDelegate)Delegate.Combine(drwCallBack, (WorkspaceDrawForSelectionEntityDelegate)DrawSelectionSketchPoints);
								break;

							case SubItemKind.SketchPoints:
								drwCallBack = DrawSelectionSketchPoints;
								break;

							case SubItemKind.SketchCurves:
								drwCallBack = DrawSelectionSketchCurves;
								break;

							// In wireframe, combinations that include Faces have no case of their
							// own and end up here.
							default:
								drwCallBack = DrawSelectionWireframe;
								break;
						}

                        dParams.DrawParams.Isocurves = WireframeDisplaySettings.ShowInternalWires;
						dParams.drawCallBack = drwCallBack;
					}
					else
					{
						switch (subItemKind)
						{
							case SubItemKind.Faces | SubItemKind.Edges | SubItemKind.Vertices:
								drwCallBack = DrawSelectionFaces;
								drwCallBack = (WorkspaceDrawForSelectionEntityDelegate)Delegate.Combine(drwCallBack, (WorkspaceDrawForSelectionEntityDelegate)DrawSelectionEdges);
								drwCallBack = (WorkspaceDrawForSelectionEntityDelegate)Delegate.Combine(drwCallBack, (WorkspaceDrawForSelectionEntityDelegate)DrawSelectionVertices);
								break;

							case SubItemKind.Faces | SubItemKind.Edges:
								drwCallBack = DrawSelectionFaces;
								drwCallBack = (WorkspaceDrawForSelectionEntityDelegate)Delegate.Combine(drwCallBack, (WorkspaceDrawForSelectionEntityDelegate)DrawSelectionEdges);
								break;

							case SubItemKind.Faces | SubItemKind.Vertices:
								drwCallBack = DrawSelectionFaces;
								drwCallBack = (WorkspaceDrawForSelectionEntityDelegate)Delegate.Combine(drwCallBack, (WorkspaceDrawForSelectionEntityDelegate)DrawSelectionVertices);
								break;

							case SubItemKind.Edges | SubItemKind.Vertices:
								drwCallBack = DrawSelectionEdges;
								drwCallBack = (WorkspaceDrawForSelectionEntityDelegate)Delegate.Combine(drwCallBack, (WorkspaceDrawForSelectionEntityDelegate)DrawSelectionVertices);
								break;

							case SubItemKind.Faces:
								drwCallBack = DrawSelectionFaces;
								break;

							case SubItemKind.Edges:
								drwCallBack = DrawSelectionEdges;
								break;

							case SubItemKind.Vertices:
								drwCallBack = DrawSelectionVertices;
								RenderContext.LockShaders(true);
								break;

							case SubItemKind.Curves:
								drwCallBack = DrawSelectionSubCurves;
								break;

							case SubItemKind.Contours:
								drwCallBack = DrawSelectionSubContours;
								break;

							case SubItemKind.SketchPoints | SubItemKind.SketchCurves:
								drwCallBack = DrawSelectionSketchCurves;
								drwCallBack = (WorkspaceDrawForSelectionEntityDelegate)Delegate.Combine(drwCallBack, (WorkspaceDrawForSelectionEntityDelegate)DrawSelectionSketchPoints);
								break;

							case SubItemKind.SketchPoints:
								drwCallBack = DrawSelectionSketchPoints;
								break;

							case SubItemKind.SketchCurves:
								drwCallBack = DrawSelectionSketchCurves;
								break;

							default:
								drwCallBack = DrawSelection;
								break;
						}
						
						dParams.drawCallBack = drwCallBack;

						// If you want to draw all the nested entities of the selected block
						if (!((DrawForSelectionParams)dParams.DrawParams).InternalSelection && BlockStack != null && BlockStack.Count > 0 && renderClippedEntities)
						{
							RenderContext.SetColorWireframe(Color.White);
							dParams.SelectInScope = true;
						}
					}

					DrawForSelection(dParams);

					// This undoes the projection change made before drawing for sub-item picks.
					if (ir)
						SetCameraProjection(viewport.Camera, false);

					Layers[0].Locked = layerLock;

					idItemsMap = ((DrawForSelectionParams)dParams.DrawParams).IdItemsMap;

                    // This releases any shader lock taken for vertex picks above.
                    RenderContext.LockShaders(false);
					
					break;
			}

			if (CurrentAction == actionType.Cutting)
				HostController.EndClippedPick(RenderContext);

			RenderContext.DisableClipPlanes();

			RenderContext.UpdateConstantBufferPerFrame(null);

			// Every pass except a plain entity pick marks the camera's depth data as stale.
			if (subItemKind != SubItemKind.Entity)
				viewport.Camera.ZBufferData.Dirty = true;

			RenderContext.EndDrawForSelection();
		}

		internal ComputeEntitiesVisibilityParams CreateComputeVisibilityParams(int viewportIndex, IList<Entity> entList)
		{
			// Bounds, layers and animation state come from the workspace itself; only the viewport
			// index and entity list vary between calls.
			return new ComputeEntitiesVisibilityParams
			{
				viewportIndex = viewportIndex,
				boundingBox = BoundingBoxOptions,
                entities = entList,
				entityGlobalMin = BoundingBoxOptions.min,
				entityGlobalMax = BoundingBoxOptions.max,
				layers = Layers,
				animating = HasAnimationTimer()
			};
		}

		//Setup camera for different steps
		private void SetupViewportForSelection(SubItemKind subItemKind, Viewport viewport, ShaderParameters perFrameParameters)
		{
			// Camera matrices and the view frame are refreshed before the per-kind projection so
			// every kind starts from the current viewport size.
			viewport.SetCameraMatrices(GetHeight(), true);

		    int[] frameVp = viewport.GetViewFrame();

			viewport.SetViewFrame(frameVp);

			switch (subItemKind)
			{
				case SubItemKind.Layout:
					if (viewport.Layout != null)
						viewport.Layout.drawBackgroundForSelection(new DrawSceneParams() { Viewport = viewport, RenderContext = RenderContext }, false, false);
					break;

                case SubItemKind.Faces:
                case SubItemKind.Edges:
                case SubItemKind.Faces | SubItemKind.Edges:
                case SubItemKind.Vertices:
                case SubItemKind.Faces | SubItemKind.Vertices:
                case SubItemKind.Edges | SubItemKind.Vertices:
                case SubItemKind.Faces | SubItemKind.Edges | SubItemKind.Vertices:
                case SubItemKind.Entity:
				case SubItemKind.Curves:
				case SubItemKind.Contours:
				case SubItemKind.SketchPoints:
				case SubItemKind.SketchCurves:
				case SubItemKind.SketchPoints | SubItemKind.SketchCurves:
					viewport.Camera.SetupModelViewProjection(RectangleF.Empty, true, false, false, CameraEyePosType.Center, true);
					break;

				// The manipulator's pick geometry and vertex cache are rebuilt for this viewport
				// before it is drawn for selection.
				case SubItemKind.Manipulator:
					Manipulator.UpdateScreenToWorld(viewport, frameVp);

					var viewCubeParams = new DrawSceneParams() { Viewport = viewport, DrawScale = 1f, CameraEyePos = CameraEyePosType.Center, RenderContext = RenderContext };

					Manipulator.CompilePickGeometry(viewCubeParams, false);
					Manipulator.CreateTraditionalVertexCache(viewCubeParams, false, false);
					break;

				// Box and polygon picks use the overlay projection and not the camera's
				// model-view-projection.
				case SubItemKind.BoxOrPolygon:
					viewport.SetupOverlayProjection(GetHeight());
					break;
			}
		}

		/// <summary>
		/// Colours the next primitive with data.FalseColorIndex and maps that index to a selection
		/// item. With partIndex -1 a plain SelectedItem is stored; otherwise a T is created and
		/// given the part and shell indices. Dictionary.Add throws if the same index is added
		/// twice, so callers must advance FalseColorIndex between items.
		/// </summary>
		public void SetColorDrawForSelectionAndUpdateIdItemsMap<T>(DrawForSelectionParams data, ISelectableItem item, int partIndex = -1, int shellIndex = -1) where T : SelectedItem, new()
		{
			SetColorDrawForSelection(data.FalseColorIndex);

			if (!SuspendSetColorForSelection)
			{
				if (partIndex == -1)
					data.IdItemsMap.Add(data.FalseColorIndex, new SelectedItem(data.Parents, item));
				else
				{
					T currItem = new T();
					currItem.Init(data.Parents, item, partIndex, shellIndex);
					data.IdItemsMap.Add(data.FalseColorIndex, currItem);
				}
			}
		}

		/// <summary>
		/// unique drawing key per primitive.
		/// </summary>
		public void SetColorDrawForSelection(int currentEntityId)
		{
			// Nothing is recorded or coloured while the suspend flag is set, so the colour and the
			// map entry stay paired.
			if (!SuspendSetColorForSelection)
			{
				// First we convert the index to a color
				RenderContext.GetRGBForSelection(currentEntityId, out byte r, out byte g, out byte b);
				RenderContext.SetColorWireframe(Color.FromArgb(r, g, b));
			}
		}

		/// <summary>
		/// Stored in IsRedrawRequested, so reading or writing this property reads or writes that
		/// same flag.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool SuspendSetColorForSelection
		{
			get { return IsRedrawRequested; }
			set { IsRedrawRequested = value; }
		}

		protected virtual void DrawForSelection(DrawEntitiesParams myParams)
		{
			// A copy of the incoming attributes is kept so block-reference attribute propagation
			// can start from the same values for each entity.
			GfxAttributesWire orgAttributes = (GfxAttributesWire)myParams.DrawParams.Attributes.Clone();

			DrawForSelectionParams data = (DrawForSelectionParams)myParams.DrawParams;

			Stack<BlockReference> referenceStack = GetSelectionParents(data);
			Stack<BlockReference> referenceStackForVisibility = GetFullParents(data);

			// Indexing starts after GetVectorViewHandleCount entries, so that many leading
			// entities are never drawn here.
			for (int i = GetVectorViewHandleCount(myParams); i < myParams.entList.Count; i++)
			{
				Entity currentEntity = myParams.entList[i];
				if (currentEntity is BlockReference c && c.BlockName.StartsWith(ResourceDecoder.Lookup(665453887)))
					continue;
				
				// Ordinary entity picks skip entities that are not isolated; sub-item and
				// UI-element picks draw everything.
				if (!data.InternalSelection && !data.UiElementSelection && !ShouldIsolateEntity(data, currentEntity))
					continue;

				// A selectable-only pick drops entities that are not selectable or that sit on a
				// locked layer, and marks the depth data stale.
				if (!myParams.SelectableOnly || currentEntity.GetSelectability(referenceStack) && Layers.GetItemFast(currentEntity.LayerName).Locked == false)
				{
					if (currentEntity.IsVisibleAndInFrustum(referenceStackForVisibility, Layers, AttributeReferenceVisibilityMode))
					{
						// A false result skips this entity's callback and also its index increment
						// below.
						if (!PropagateAttributesAndProcessBlockReferenceForSelection(myParams, currentEntity, orgAttributes, DrawForSelection))
							continue;

                        myParams.drawCallBack(currentEntity, data);
					}
				}
				else
					data.Viewport.Camera.ZBufferData.Dirty = true;

				// Each non-nested entity gets its own false-colour index at top level or in leaf
				// selection, or when it is in scope during a block edit. Entities rejected by
				// selectability still advance the index, while those skipped with continue do not.
				if (!data.InternalSelection && !(currentEntity is NestedEntity))
				{
					if ((myParams.SelectInScope && myParams.InScope) || (!myParams.SelectInScope && (data.Parents.Count == 0 || data.LeafSelection)))
						data.FalseColorIndex++;
				}
			}

			// Lines buffered during the loop are flushed once all entities have been drawn.
			EndBufferedLines();
		}

		private Stack<BlockReference> GetSelectionParents(DrawForSelectionParams currentDrawForSelectionParams)
		{
			// Leaf selection records items under the full parent chain; branch selection uses the
			// workspace's Parents stack.
			return currentDrawForSelectionParams.LeafSelection
				? currentDrawForSelectionParams.FullParents
				: Parents;
		}
	}
}
