/*
 * Draws the edge and isocurve passes for a workspace's entity lists and sets the projection,
 * colors and materials that mark selected entities. Each draw loop snapshots the current graphic
 * attributes once, then for each drawable entity restores that snapshot, propagates the entity's
 * layer and material attributes, and lets a block reference re-enter the same loop through a
 * callback for its own entities. Plain entities then go through selection checks, clip setup,
 * color setup and their own draw call, and clipping is switched back on after the loop. The color
 * helpers share one pattern: pick the projection, send either the normal or the selection color to
 * the render context, and on selection record the inside colors and color mode on the draw
 * parameters. Static helpers resolve an entity's color, transparency and line weight from entity,
 * parent, layer and material settings, and the last methods draw manipulator overlays, the
 * selection halo and the rotation center.
 */
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
	#region Workspace Class

	public abstract partial class Workspace : WorkspaceBase, IWorkspace, IWorkspaceInternal, ISupportWorkManager
	{
		/// <summary>
		/// Walks the whole entity list from index zero and draws each entity's edges, using
		/// SelectionColor for selected ones. A block reference is passed back into this same method
		/// through PrepareEntityForDraw, so nested blocks run this loop again over their own
		/// entities.
		/// </summary>
		private void DrawEntitiesWithEdges(DrawEntitiesParams drawEntitiesParams)
		{
			Entity ent;
			int i;

			// Taken before any entity propagates its own attributes; restoring it for each entity
			// keeps one entity's layer or material state from carrying over to the next.
			GfxAttributes attributesBackup = (GfxAttributes)drawEntitiesParams.DrawParams.Attributes.Clone();

			int entCount = drawEntitiesParams.entList.Count;

			// Resolved once per call and reused by every IsEntityDrawable check in the loop.
			Stack<BlockReference> parents = GetParentBlockRefs(drawEntitiesParams.DrawParams);

			for (i = 0; i < entCount; i++)
			{
				ent = drawEntitiesParams.entList[i];

				if (IsEntityDrawable(ent, parents))
				{
					// Returns false for a block reference after its contents have been drawn
					// through the callback, so the rest of this body runs only for non-block
					// entities.
					if (PrepareEntityForDraw(drawEntitiesParams, ent, attributesBackup, DrawEntitiesWithEdges))
					{
						UpdateForceGray(drawEntitiesParams.DrawParams, ent);
						bool parentSelected = GetParentSelected(drawEntitiesParams.DrawParams.ParentSelected, drawEntitiesParams.DrawParams, ent);
						// isSelected drives the projection, the color and the halo filter below,
						// while parentSelected feeds the selection flag.
						bool isSelected = DetermineIfAnyPartsSelected(parentSelected, drawEntitiesParams.DrawParams);

						drawEntitiesParams.DrawParams.Selected = isSelected;
						// This accumulates parentSelected, not isSelected. Selection is reported
						// even when DetermineIfAnyPartsSelected leaves the entity drawn as unselected.
						drawEntitiesParams.selectionFound |= parentSelected;

						// An entity that fails any of these three checks is skipped, but only
						// after its selection state has already been recorded above.
						if (!ShouldDrawFrozen(ent, drawEntitiesParams) && !IsSketchEntityMismatch(ent, drawEntitiesParams) && !ShouldDrawHaloWithFilter(isSelected, drawEntitiesParams))
						{
							ent.SetLineWeightForEdges(drawEntitiesParams.DrawParams);

							bool parentClippable = CanClipWithAnEntity(drawEntitiesParams.DrawParams.ParentClippable, drawEntitiesParams.DrawParams, ent);
							// Clipping is set for each entity and turned back on after the loop,
							// so a non-clippable entity does not leave clipping disabled for later
							// drawing.
							RenderContext.SetClippable(parentClippable);

							SetCameraProjection(drawEntitiesParams.DrawParams.Viewport.Camera, isSelected);
							// The normal color is resolved with ForceGray and the separate-buffer
							// flag, and SetSelectionStateWireframe chooses between it and
							// SelectionColor.
							SetSelectionStateWireframe(drawEntitiesParams.DrawParams, drawEntitiesParams.DrawParams.Attributes.GetColor(drawEntitiesParams.DrawParams.ForceGray, this, ent, true, drawEntitiesParams.shouldUseSeparateBuffers), drawEntitiesParams.DrawParams.SelectionColor, isSelected);

							(ent as IEntityInternal).DrawEdges(drawEntitiesParams.DrawParams);
						}
					}
				}
			}

			RenderContext.SetClippable(true);

			EndBufferedLines();
		}

		/// <summary>
		/// Differs from DrawEntitiesWithEdges in that it starts at the vector view start index,
		/// draws only entities that pass IsSelectableNature, never shows entities inside a
		/// Drawing's vector view as selected, and colors selected edges with WireSelectionColor
		/// through SetWireframeSelectionColor.
		/// </summary>
		private void DrawVisibleEntityEdges(DrawEntitiesParams drawEntitiesParams)
		{
			Entity ent;
			int i;

			GfxAttributes attributesBackup = (GfxAttributes)drawEntitiesParams.DrawParams.Attributes.Clone();

			int entCount = drawEntitiesParams.entList.Count;

			Stack<BlockReference> parents = GetParentBlockRefs(drawEntitiesParams.DrawParams);

			// When the innermost parent in a Drawing is a VectorView, entities before its hdlCount
			// are skipped; for example, hdlCount 4 over 10 entities draws indices 4 to 9. In any
			// other case the loop starts at 0.
			int processedEntsCount = GetVectorViewStartIndex(drawEntitiesParams);

			for (i = processedEntsCount; i < entCount; i++)
			{
				ent = drawEntitiesParams.entList[i];

				if (IsEntityDrawable(ent, parents))
				{
					if (IsSelectableNature(ent))
					{
						if (PrepareEntityForDraw(drawEntitiesParams, ent, attributesBackup, DrawVisibleEntityEdges))
						{
							// Same parent test as GetVectorViewStartIndex; when it holds,
							// isSelected is forced to false below, while parentSelected still
							// reaches selectionFound.
							bool isDrawingVectorViewHLRPart = drawEntitiesParams.Workspace is Drawing && drawEntitiesParams.DrawParams.Parents.Count > 0 && drawEntitiesParams.DrawParams.Parents.Peek() is VectorView;

							UpdateForceGray(drawEntitiesParams.DrawParams, ent);
							bool parentSelected = GetParentSelected(drawEntitiesParams.DrawParams.ParentSelected, drawEntitiesParams.DrawParams, ent);
							// Because of short-circuit evaluation, DetermineIfAnyPartsSelected is
							// not called for vector view parts.
							bool isSelected = !isDrawingVectorViewHLRPart && DetermineIfAnyPartsSelected(parentSelected, drawEntitiesParams.DrawParams);

							drawEntitiesParams.DrawParams.Selected = isSelected;
							drawEntitiesParams.selectionFound |= parentSelected;

							if (!ShouldDrawFrozen(ent, drawEntitiesParams) && !IsSketchEntityMismatch(ent, drawEntitiesParams) && !ShouldDrawHaloWithFilter(isSelected, drawEntitiesParams))
							{
								ent.SetLineWeightForEdges(drawEntitiesParams.DrawParams);

								bool parentClippable = CanClipWithAnEntity(drawEntitiesParams.DrawParams.ParentClippable, drawEntitiesParams.DrawParams, ent);
								RenderContext.SetClippable(parentClippable);

								SetCameraProjection(drawEntitiesParams.DrawParams.Viewport.Camera, isSelected);
								SetWireframeSelectionColor(drawEntitiesParams.DrawParams, drawEntitiesParams.DrawParams.Attributes.GetColor(drawEntitiesParams.DrawParams.ForceGray, this, ent, true, drawEntitiesParams.shouldUseSeparateBuffers), isSelected);

								(ent as IEntityInternal).DrawEdges(drawEntitiesParams.DrawParams);
							}
						}
					}
				}
			}

			RenderContext.SetClippable(true);

			EndBufferedLines();
		}

		/// <summary>
		/// Draws the isocurves of selectable-nature entities from index zero. Unlike the edge
		/// passes, it sets the projection and wireframe color before the frozen and sketch checks,
		/// has no halo filter, and leaves selectionFound unchanged; dp.Selected is set through
		/// SetSelectionStateWireframe.
		/// </summary>
		private void DrawEntityIsocurves(DrawEntitiesParams drawEntitiesParams)
		{
			Entity ent;

			int i;

			GfxAttributes attributesBackup = (GfxAttributes)drawEntitiesParams.DrawParams.Attributes.Clone();

			int entCount = drawEntitiesParams.entList.Count;

			Stack<BlockReference> parents = GetParentBlockRefs(drawEntitiesParams.DrawParams);

			for (i = 0; i < entCount; i++)
			{
				ent = drawEntitiesParams.entList[i];

				if (IsEntityDrawable(ent, parents) && IsSelectableNature(ent))
				{
					if (PrepareEntityForDraw(drawEntitiesParams, ent, attributesBackup, DrawEntityIsocurves))
					{
						UpdateForceGray(drawEntitiesParams.DrawParams, ent);
						bool parentSelected = GetParentSelected(drawEntitiesParams.DrawParams.ParentSelected, drawEntitiesParams.DrawParams, ent);
						bool isSelected = DetermineIfAnyPartsSelected(parentSelected, drawEntitiesParams.DrawParams);

						// When UsesStaticSelectionCompositing returns true for the viewport,
						// isSelected is cleared, so the entity keeps its normal color and current
						// projection in this pass.
						isSelected &= !UsesStaticSelectionCompositing(drawEntitiesParams.DrawParams.viewportInternal);

						SetCameraProjection(drawEntitiesParams.DrawParams.Viewport.Camera, isSelected);
						SetSelectionStateWireframe(drawEntitiesParams.DrawParams, drawEntitiesParams.DrawParams.Attributes.GetColor(drawEntitiesParams.DrawParams.ForceGray, this, ent, true, drawEntitiesParams.shouldUseSeparateBuffers), drawEntitiesParams.DrawParams.WireSelectionColor, isSelected);

						if (!ShouldDrawFrozen(ent, drawEntitiesParams) && !IsSketchEntityMismatch(ent, drawEntitiesParams))
						{
							bool parentClippable = CanClipWithAnEntity(drawEntitiesParams.DrawParams.ParentClippable, drawEntitiesParams.DrawParams, ent);
							RenderContext.SetClippable(parentClippable);

							// Polygonal entities and Text get the standard wireframe shader with
							// the regular rasterizer state; all other entities get thick lines in
							// polygon line mode.
							if (ent.IsPolygonal() || ent is Text)
							{
								RenderContext.SetShader(shaderType.WireframeStd, null, false);
								RenderContext.SetState(rasterizerStateType.Regular, false);
							}
							else { RenderContext.EnableThickLinesInPolygonLineMode(); }

							(ent as IEntityInternal).DrawIsocurves(drawEntitiesParams.DrawParams);
						}
					}
				}
			}

			RenderContext.SetClippable(true);
		}

		/// <summary>
		/// Same steps as DrawEntityIsocurves, except that the loop starts at the vector view start
		/// index and each entity draws through DrawIsocurvesForFlat.
		/// </summary>
		private void DrawEntityIsocurvesForFlat(DrawEntitiesParams drawEntitiesParams)
		{
			Entity ent;

			int i;

			GfxAttributes attributesBackup = (GfxAttributes)drawEntitiesParams.DrawParams.Attributes.Clone();

			int entCount = drawEntitiesParams.entList.Count;

			Stack<BlockReference> parents = GetParentBlockRefs(drawEntitiesParams.DrawParams);

			for (i = GetVectorViewStartIndex(drawEntitiesParams); i < entCount; i++)
			{
				ent = drawEntitiesParams.entList[i];

				if (IsEntityDrawable(ent, parents) && IsSelectableNature(ent))
				{
					if (PrepareEntityForDraw(drawEntitiesParams, ent, attributesBackup, DrawEntityIsocurvesForFlat))
					{
						UpdateForceGray(drawEntitiesParams.DrawParams, ent);
						bool parentSelected = GetParentSelected(drawEntitiesParams.DrawParams.ParentSelected, drawEntitiesParams.DrawParams, ent);
						bool isSelected = DetermineIfAnyPartsSelected(parentSelected, drawEntitiesParams.DrawParams);

						isSelected &= !UsesStaticSelectionCompositing(drawEntitiesParams.DrawParams.viewportInternal);

						SetCameraProjection(drawEntitiesParams.DrawParams.Viewport.Camera, isSelected);
						SetSelectionStateWireframe(drawEntitiesParams.DrawParams, drawEntitiesParams.DrawParams.Attributes.GetColor(drawEntitiesParams.DrawParams.ForceGray, this, ent, true, drawEntitiesParams.shouldUseSeparateBuffers), drawEntitiesParams.DrawParams.WireSelectionColor, isSelected);

						if (!ShouldDrawFrozen(ent, drawEntitiesParams) && !IsSketchEntityMismatch(ent, drawEntitiesParams))
						{
							bool parentClippable = CanClipWithAnEntity(drawEntitiesParams.DrawParams.ParentClippable, drawEntitiesParams.DrawParams, ent);
							RenderContext.SetClippable(parentClippable);

							if (ent.IsPolygonal() || ent is Text)
							{
								RenderContext.SetShader(shaderType.WireframeStd, null, false);
								RenderContext.SetState(rasterizerStateType.Regular, false);
							}
							else { RenderContext.EnableThickLinesInPolygonLineMode(); }

							ent.DrawIsocurvesForFlat(drawEntitiesParams.DrawParams);
						}
					}
				}
			}

			RenderContext.SetClippable(true);
		}

		/// <summary>
		/// Returns the hdlCount of the VectorView on top of the parent stack when the workspace is
		/// a Drawing, and 0 otherwise; only Peek is checked, so a VectorView deeper in the stack
		/// does not count.
		/// </summary>
		private static int GetVectorViewStartIndex(DrawEntitiesParams drawEntitiesParams)
		{
			if (drawEntitiesParams.Workspace is Drawing && drawEntitiesParams.DrawParams.Parents.Count > 0)
			{
				var vv = drawEntitiesParams.DrawParams.Parents.Peek() as VectorView;

				if (vv != null)
					return vv.hdlCount;
			}

			return 0;
		}

		/// <summary>
		/// Like GetVectorViewStartIndex, but also returns 0 when the VectorView's inScope flag is
		/// set.
		/// </summary>
		private static int GetVectorViewHandleCount(DrawEntitiesParams drawEntitiesParams)
		{
			if (drawEntitiesParams.Workspace is Drawing && drawEntitiesParams.DrawParams.Parents.Count > 0)
			{
				var vv = drawEntitiesParams.DrawParams.Parents.Peek() as VectorView;

				if (vv != null && !vv.inScope)
					return vv.hdlCount;
			}

			return 0;
		}

		/// <summary>
		/// Resets the attributes to the caller's snapshot, then propagates the entity, its layer
		/// (looked up by LayerName in Layers) and the active materials. A BlockReference is drawn
		/// here with the callback, which re-enters the caller's loop for the block's entities, and
		/// false tells the caller to skip it.
		/// </summary>
		private bool PrepareEntityForDraw(DrawEntitiesParams drawEntitiesParams, Entity ent, GfxAttributes attributes, WorkspaceDrawCallback callbackMethod)
		{
			drawEntitiesParams.DrawParams.Attributes.Assign(attributes);

			drawEntitiesParams.DrawParams.Attributes.Propagate(ent, Layers[ent.LayerName], ActiveMaterials);

			if (ent is BlockReference) { ((BlockReference)ent).Draw(drawEntitiesParams, callbackMethod); return false; }
			else return true;
		}

		/// <summary>
		/// Performs the same steps as PrepareEntityForDraw: reset, propagate, and hand block
		/// references to the callback.
		/// </summary>
		private bool PrepareEntityDrawState(DrawEntitiesParams drawEntitiesParams, Entity ent, GfxAttributes attributes, WorkspaceDrawCallback callbackMethod)
		{
			drawEntitiesParams.DrawParams.Attributes.Assign(attributes);

			drawEntitiesParams.DrawParams.Attributes.Propagate(ent, Layers[ent.LayerName], ActiveMaterials);

			if (ent is BlockReference) { ((BlockReference)ent).Draw(drawEntitiesParams, callbackMethod); return false; }
			else return true;
		}

		/// <summary>
		/// Same steps as PrepareEntityForDraw, but resets from a wire attribute snapshot.
		/// </summary>
		private bool PrepareWireEntityForDraw(DrawEntitiesParams drawEntitiesParams, Entity ent, GfxAttributesWire attributesBackupWire, WorkspaceDrawCallback callbackMethod)
		{
			drawEntitiesParams.DrawParams.Attributes.Assign(attributesBackupWire);

			drawEntitiesParams.DrawParams.Attributes.Propagate(ent, Layers[ent.LayerName], ActiveMaterials);

			if (ent is BlockReference) { ((BlockReference)ent).Draw(drawEntitiesParams, callbackMethod); return false; }
			else return true;
		}

		/// <summary>
		/// Most helpers below call this first so the projection matches the selection state;
		/// SetSelectionStateWireframe and SetWireframeSelectionColor leave it to their callers.
		/// </summary>
		private void SetCameraProjection(Camera camera, bool isSelected)
		{
			camera.SetProjectionMatrixType(isSelected ? Camera.projectionMatrixType.Ortho : Camera.projectionMatrixType.Current);
		}

		/// <summary>
		/// Sets the front ambient color. Only on selection are the inside colors and the ambient
		/// color mode written; an unselected call leaves those DrawParams fields as they were.
		/// </summary>
		private void SetSelectionStateAmbient(DrawParams dp, Color normalColor, Color selectionColor, bool isSelected)
		{
			SetCameraProjection(dp.Viewport.Camera, isSelected);

			dp.RenderContext.SetMaterialFrontAmbient(isSelected ? selectionColor : normalColor);

			if (isSelected)
			{
				dp.InsideColor = normalColor;
				dp.InsideSelectionColor = selectionColor;
				dp.ColorMode = colorType.ByAmbient;
			}
		}

		private void SetSelectionStateAmbientDiffuse(DrawParams dp, Color normalColor, Color selectionColor, bool isSelected)
		{
			SetCameraProjection(dp.Viewport.Camera, isSelected);

			// Keeps the normal color's alpha with the selection RGB: normal (128,255,0,0) and
			// selection (255,0,0,255) give (128,0,0,255), so a translucent entity stays
			// translucent when selected.
			Color c = isSelected ? Color.FromArgb(normalColor.A, selectionColor) : normalColor;

			dp.RenderContext.SetMaterialFrontAmbientAndDiffuse(c);

			if (isSelected)
			{
				dp.InsideSelectionColor = c;
				dp.InsideColor = normalColor;
				dp.ColorMode = colorType.ByAmbientAndDiffuse;
			}
		}

		/// <summary>
		/// Sets the wireframe color and dp.Selected but leaves the projection alone; the inside
		/// fields are written only on selection.
		/// </summary>
		private void SetSelectionStateWireframe(DrawParams dp, Color normalColor, Color selectionColor, bool isSelected)
		{
			dp.RenderContext.SetColorWireframe(isSelected ? selectionColor : normalColor);
			dp.Selected = isSelected;

			if (isSelected)
			{
				dp.InsideColor = normalColor;
				dp.InsideSelectionColor = selectionColor;
				dp.ColorMode = colorType.ByObject;
			}
		}

		/// <summary>
		/// Like SetSelectionStateWireframe but with the alpha-merged selection color, the
		/// projection update, and no write to dp.Selected.
		/// </summary>
		private void SetSelectionStateWireframeAlpha(DrawParams dp, Color normalColor, Color selectionColor, bool isSelected)
		{
			SetCameraProjection(dp.Viewport.Camera, isSelected);

			Color c = isSelected ? Color.FromArgb(normalColor.A, selectionColor) : normalColor;

			dp.RenderContext.SetColorWireframe(c);

			if (isSelected)
			{
				dp.InsideColor = normalColor;
				dp.InsideSelectionColor = c;
				dp.ColorMode = colorType.ByObject;
			}
		}

		/// <summary>
		/// The render context receives the selection color with its own alpha, while
		/// InsideSelectionColor receives the selection RGB with the normal color's alpha; inside
		/// fields are written only when both isSelected and setColors hold.
		/// </summary>
		private void SetShadedColors(ShaderParameters shdp, DrawParams dp, entityNatureType entityNature, Color normalColor, Material materialColor, bool isSelected, Color selectionColor, bool setColors)
		{
			SetCameraProjection(dp.Viewport.Camera, isSelected);

			RenderContext.SetColorShadedInternal(entityNature, isSelected ? selectionColor : normalColor, isSelected, shadingOptions);

			if (isSelected && setColors)
			{
				dp.InsideSelectionColor = Color.FromArgb(normalColor.A, selectionColor);
				dp.InsideColor = normalColor;
				dp.ColorMode = colorType.ByThickWires;
			}
		}

		/// <summary>
		/// One alpha-merged color is used both for the inside selection color and for the render
		/// context; the inside fields are written before the render context call.
		/// </summary>
		private void SetShadedColorsInternal(DrawParams dp, entityNatureType entityNature, Color normalColor, bool isSelected, Color selectionColor)
		{
			SetCameraProjection(dp.Viewport.Camera, isSelected);

			Color c = isSelected ? Color.FromArgb(normalColor.A, selectionColor) : normalColor;

			if (isSelected)
			{
				dp.InsideSelectionColor = c;
				dp.InsideColor = normalColor;
				dp.ColorMode = colorType.ByThickWires;
			}

			RenderContext.SetColorShadedInternal(entityNature, c, isSelected, shadingOptions);
		}

		/// <summary>
		/// Only Solid and Mesh natures go past the projection step: lighting is turned on and, if a
		/// material is given, it is applied; with a null material nothing more happens.
		/// </summary>
		private void SetMaterialLighting(ShaderParameters shdp, DrawParams dp, entityNatureType entityNature, Color normalColor, Material materialColor, bool isSelected, Color selectionColor, bool setColors)
		{
			SetCameraProjection(dp.Viewport.Camera, isSelected);

			if (entityNature == entityNatureType.Solid || entityNature == entityNatureType.Mesh)
			{
				RenderContext.SetLighting(true);

				if (materialColor != null)
				{
					if (isSelected)
					{
						// The shared SelectionMaterial diffuse is temporarily replaced with the
						// selection RGB and the material's alpha, applied, then restored, so later
						// entities see its own diffuse again. InsideSelectionMaterial then refers
						// to that same object, which by then holds the restored diffuse.
						Color d = dp.SelectionMaterial.Diffuse;
						dp.SelectionMaterial.Diffuse = Color.FromArgb(materialColor.Diffuse.A, selectionColor);

						RenderContext.SetMaterial(dp.SelectionMaterial, isSelected, dp);
						dp.SelectionMaterial.Diffuse = d;

						if (setColors)
						{
							dp.InsideSelectionMaterial = dp.SelectionMaterial;
							dp.InsideMaterial = materialColor;
							dp.ColorMode = colorType.ByMaterial;
						}
					}
					else
					{
						// A textured material switches to the FlatWithTexture shader before
						// SetMaterial runs.
						if (materialColor.TextureImage != null) { RenderContext.SetShader(shaderType.FlatWithTexture, shdp, false); }

						RenderContext.SetMaterial(materialColor, isSelected, dp);
					}
				}
			}
		}

		/// <summary>
		/// Rendered-mode variant that works on materials: selected entities use SelectionMaterial
		/// with the alpha of hqrData.Material's diffuse, and unselected ones use hqrData.Material
		/// directly.
		/// </summary>
		private void SetRenderedColorsForParams(RenderParams rp, entityNatureType entityNature, Color normalColor, bool isSelected, bool setColors)
		{
			SetCameraProjection(rp.Viewport.Camera, isSelected);

			if (isSelected)
			{
				Color c = rp.SelectionMaterial.Diffuse;
				rp.SelectionMaterial.Diffuse = Color.FromArgb(rp.hqrData.Material.Diffuse.A, rp.SelectionMaterial.Diffuse);

				rp.RenderContext.SetColorRenderedInternal(entityNature, rp.SelectionMaterial, isSelected, rp);

				if (setColors)
				{
					// SoftClone is taken while the temporary diffuse is in place, so the inside
					// selection material keeps the alpha-adjusted color after the restore below.
					rp.InsideSelectionMaterial = rp.SelectionMaterial.SoftClone();
					rp.InsideMaterial = rp.hqrData.Material;
					rp.ColorMode = colorType.ByMaterial;
				}

				rp.SelectionMaterial.Diffuse = c;
			}
			else
			{
				rp.RenderContext.SetColorRenderedInternal(entityNature, rp.hqrData.Material, isSelected, rp);
			}
		}

		/// <summary>
		/// No alpha adjustment here. When setColors is true, both inside materials and the color
		/// mode are written even for an unselected entity, with InsideSelectionMaterial then set to
		/// hqrData.Material.
		/// </summary>
		private void SetRenderedMaterial(RenderParams rp, entityNatureType entityNature, Color normalColor, bool isSelected, bool setColors)
		{
			SetCameraProjection(rp.Viewport.Camera, isSelected);

			Material mat = isSelected ? rp.SelectionMaterial : rp.hqrData.Material;

			if (setColors)
			{
				rp.InsideSelectionMaterial = mat;
				rp.InsideMaterial = rp.hqrData.Material;
				rp.ColorMode = colorType.ByMaterial;
			}

			rp.RenderContext.SetColorRenderedInternal(entityNature, mat, isSelected, rp);
		}

		/// <summary>
		/// Uses dp.WireSelectionColor as the selection color and leaves the projection unchanged.
		/// </summary>
		private void SetWireframeSelectionColor(DrawParams dp, Color color, bool isSelected)
		{
			RenderContext.SetColorWireframe(isSelected ? dp.WireSelectionColor : color);
			dp.Selected = isSelected;

			if (isSelected)
			{
				dp.InsideSelectionColor = dp.WireSelectionColor;
				dp.InsideColor = color;
				dp.ColorMode = colorType.ByObject;
			}
		}

		/// <summary>
		/// When the entity is unselected and the material has a texture, the shader with the alpha
		/// map is chosen if AlphaMapImage is set, and the texture is bound. materialColor is read
		/// on every path, so it must not be null. Lighting is then turned off and the wireframe
		/// color becomes the diffuse or the alpha-merged selection color.
		/// </summary>
		private void SetTexturedMaterialColors(ShaderParameters shdp, DrawParams dp, entityNatureType entityNature, Color normalColor, Material materialColor, bool isSelected, Color selectionColor, bool setColors)
		{
			SetCameraProjection(dp.Viewport.Camera, isSelected);

			if (!isSelected && materialColor.TextureImage != null)
			{
				RenderContext.SetShader(materialColor.AlphaMapImage != null ? shaderType.VertexMaterialWithTextureAlphaMap : shaderType.VertexMaterialWithTexture, shdp);

				materialColor.SetTexture(RenderContext);
			}

			Color c = !isSelected ? materialColor.Diffuse : Color.FromArgb(materialColor.Diffuse.A, selectionColor);

			if (isSelected && setColors)
			{
				dp.InsideColor = materialColor.Diffuse;
				dp.InsideSelectionColor = c;
				dp.ColorMode = colorType.ByObject;
			}

			dp.RenderContext.SetLighting(false);
			dp.RenderContext.SetColorWireframe(c);
		}

		/// <summary>
		/// A selected entity gets only a wireframe color. An unselected one gets front
		/// ambient-and-diffuse and back diffuse material colors from the normal color, without
		/// touching the wireframe color.
		/// </summary>
		private void SetWireframeMaterialColors(ShaderParameters shdp, DrawParams dp, entityNatureType entityNature, Color normalColor, Material materialColor, bool isSelected, Color selectionColor, bool setColors)
		{
			SetCameraProjection(dp.Viewport.Camera, isSelected);

			Color c = isSelected ? Color.FromArgb(normalColor.A, selectionColor) : normalColor;

			if (isSelected)
			{
				RenderContext.SetColorWireframe(c);

				if (setColors)
				{
					dp.InsideColor = normalColor;
					dp.InsideSelectionColor = c;
					dp.ColorMode = colorType.ByAmbientAndDiffuse;
				}
			}
			else
			{
				RenderContext.SetMaterialFrontAmbientAndDiffuse(c);
				RenderContext.SetMaterialBackDiffuse(c);
			}
		}

		/// <summary>
		/// Unlit variant: lighting is turned off and the alpha-merged or normal color is set as the
		/// wireframe color.
		/// </summary>
		private void SetWireframeColorsUnlit(ShaderParameters shdp, DrawParams dp, entityNatureType entityNature, Color normalColor, Material materialColor, bool isSelected, Color selectionColor, bool setColors)
		{
			SetCameraProjection(dp.Viewport.Camera, isSelected);

			Color c = isSelected ? Color.FromArgb(normalColor.A, selectionColor) : normalColor;

			dp.RenderContext.SetLighting(false);
			RenderContext.SetColorWireframe(c);

			if (isSelected && setColors)
			{
				dp.InsideColor = normalColor;
				dp.InsideSelectionColor = c;
				dp.ColorMode = colorType.ByObject;
			}
		}

		/// <summary>
		/// A resolved material decides on its own; without one, the entity color counts as
		/// transparent when its alpha is below 255. A null workspace passes null defaults.
		/// </summary>
		internal static bool IsEntityTransparent(Entity entity, LayerKeyedCollection layers, MaterialKeyedCollection materials, Workspace workspace)
		{
			Material mat = entity.GetMaterial(materials, layers, workspace?.DefaultMaterial);

			if (mat is not null) { return mat.IsTransparent(); }
			else { return entity.GetColor(layers, workspace?.Document.DefaultColor).A < 255; }
		}

		/// <summary>
		/// Gets entity color taking into account value of Color, ColorMethod and LayerName
		/// </summary>
		internal static Color GetEntityColor(Entity entity, Entity parent, LayerKeyedCollection layers, MaterialKeyedCollection materials)
		{
			// byEntity uses the named material's diffuse when MaterialName is set. byParent
			// recurses once with a null parent, so only one level of parent is followed. Any other
			// method falls through to the layer color.
			switch (entity.ColorMethod)
			{
				case colorMethodType.byEntity:
					return string.IsNullOrEmpty(entity.MaterialName) ? entity.Color : materials.GetItemFast(entity.MaterialName).Diffuse;
				case colorMethodType.byParent:
					if (parent != null) { return GetEntityColor(parent, null, layers, materials); }
					else { return GetLayerColor(layers.GetItemFast(entity.LayerName), materials); }
				case colorMethodType.byLayer:
				default:
					return GetLayerColor(layers.GetItemFast(entity.LayerName), materials);
			}
		}

		internal static Color GetEntityColor(Entity entity, Entity parent, LayerKeyedCollection layers, Material mat)
		{
			// A one-item collection wraps mat, and mat is added only when the entity names a
			// material, so the byEntity lookup finds it.
			MaterialKeyedCollection materials = new MaterialKeyedCollection();

			if (!string.IsNullOrEmpty(entity.MaterialName)) { materials.Add(mat); }

			return GetEntityColor(entity, parent, layers, materials);
		}

		private static Color GetLayerColor(Layer layer, MaterialKeyedCollection materials)
		{
			// The diffuse of the layer's material is used when the layer names one; otherwise the
			// layer's own color is used.
			return string.IsNullOrEmpty(layer.MaterialName) ? layer.Color : materials[layer.MaterialName].Diffuse;
		}

		/// <summary>
		/// Gets entity line weight taking into account value of LineWeight, LineWeightMethod and LayerName.
		/// </summary>
		protected static float GetEntityLineWeight(Entity ent, Entity parent, LayerKeyedCollection layers)
		{
			// Starts from the layer weight; byEntity replaces it, and byParent with a parent takes
			// the parent's weight one level up. For example, byParent with no parent on a layer
			// weighing 0.5 returns 0.5.
			float lineWeight = layers[ent.LayerName].LineWeight;

			switch (ent.LineWeightMethod)
			{
				case colorMethodType.byEntity:
					lineWeight = ent.LineWeight;
					break;
				case colorMethodType.byParent:
					if (parent != null) { lineWeight = GetEntityLineWeight(parent, null, layers); }
					break;
			}

			return lineWeight;
		}

		/// <summary>
		/// Called by Viewport to draw OM entities with preview if needed.
		/// </summary>
		protected internal virtual void DrawOMWithPreview(DrawSceneParams data)
		{
			// Depth range is narrowed to 0.001 to 1 for manipulator drawing. Both selection colors
			// are forced opaque while the manipulator draws, then restored, so an alpha of 100
			// draws at 255 and returns to 100 afterwards.
			Manipulator.ParentViewport = (Viewport)data.Viewport;

			((Viewport)data.Viewport).SetDepthRange(0.001f, 1f);

			Color backupColor = Selection.Color;
			Color backupDynamicColor = Selection.ColorDynamic;
			Selection.Color = Color.FromArgb(255, backupColor);

			Selection.ColorDynamic = Color.FromArgb(255, backupDynamicColor);

			// The preview on top is drawn before the screen-to-world update and before the
			// compositing target is switched.
			if (Manipulator.ShowPreviewOnTop && !Manipulator.IsPreviewHidden()) { Manipulator.DrawPreviewOnTop(data); }

			Manipulator.UpdateScreenToWorld((Viewport)data.Viewport, data.ViewFrame);

			bool compositingTargetSet = false;

			// The multisample target is set only when smooth UI compositing is available, and the
			// flag makes sure it is reset only if it was set.
			if (IsSmoothUICompositingAvailable())
			{
				RenderContext.smoothUICompositing.SetMSTarget();
				compositingTargetSet = true;
			}

			Manipulator.DrawInternal(data);

			// Selection colors are restored before the compositing target is reset.
			Selection.Color = backupColor;
			Selection.ColorDynamic = backupDynamicColor;

			if (compositingTargetSet) { RenderContext.smoothUICompositing.ResetTarget(); }
		}

		internal void DrawSelectionHalo(Viewport viewport)
		{
			// The halo uses the inner and outer halo colors, the selection color, the selection
			// color passed through ScaleColor with factor 0.3, and the polygon and wire widths. It
			// is then drawn over the current target using depth texture 0 and the clipping planes.
			RenderContext.staticSelectionCompositing.Update(Selection.HaloInnerColor, Selection.HaloOuterColor, Selection.Color, ScaleColor(Selection.Color, 0.3), Selection.HaloWidthPolygons, Selection.HaloWidthWires);
			RenderContext.staticSelectionCompositing.DrawOnTopOfCurrentTarget(viewport.GetDepthTexture(0), ClippingPlanes);
		}

		private bool ShouldShowRotationCenter(Viewport viewport)
		{
			// && binds tighter than ||, so the condition is either a rotate action while moving,
			// or the shortcut being enabled, and ShowCenter must be true in both cases.
			return (CurrentAction == actionType.Rotate && Moving || IsShortcutEnabled) && viewport.Rotate.ShowCenter;
		}

		private bool ShouldShowCenter(Viewport viewport)
		{
			// An active 3D mouse shows the center even when ShowCenter is false.
			return ShouldShowRotationCenter(viewport) || Mouse3D.IsActive();
		}

		private void DrawCenterForViewport(Viewport viewport, ShaderParameters shdp)
		{
			// Only the active viewport draws the center.
			if (viewport != GetActiveViewport() || !ShouldShowCenter(viewport))
				return;

			// The overlay texture is created on first use and reused afterwards.
			if (OverlayTexture == null)
				CreateOverlayTexture();

			viewport.DrawRotationCenter(RenderContext, shdp, OverlayTexture);
		}
	}

	#endregion
}
