/*
 * Runs the per-entity drawing passes of the workspace. Each pass walks myParams.entList in order,
 * skips entities that are hidden or outside the frustum, and prepares attributes, selection and
 * clipping for each entity before calling one of the entity's draw methods. Opaque passes
 * (wireframe, flat, solid) set myParams.transparencyFound and skip transparent entities. Those are
 * drawn by the matching transparent passes, which apply the same tests. Passes share state through
 * myParams (selectionFound, transparencyFound, DrawParams.Selected, Clippable, ShaderParams) and
 * through renderContext. At the end most passes restore clippable to true and texture length to 0,
 * and each ends by flushing buffered lines.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
	public abstract partial class Workspace : WorkspaceBase, IWorkspace, IWorkspaceInternal, ISupportWorkManager
	{
		#region DrawEntities

		/// <summary>
		/// Draws plain vertices only when ShowVertices is on and this is not a halo draw. Selected
		/// vertices are drawn afterwards by DrawSelectedVertices whenever SelectionStatus is not
		/// None, even if the plain loop was skipped. The selection flag passed to
		/// SetSelectionStateWireframe is false, so every vertex here uses the unselected wireframe
		/// state.
		/// </summary>
		protected virtual void DrawVertices(DrawEntitiesParams myParams)
			{
				#region Draw Vertices

				if (!myParams.DrawParams.IsDrawingForHalo && myParams.DrawParams.ShowVertices)
				{
					// The stack of enclosing block references lets the visibility test account for
					// the block nesting the current list is drawn in.
					Stack<Entities.BlockReference> parentBlockRefs = GetParentBlockRefs(myParams.DrawParams);

					// One attribute snapshot is taken before the loop and handed to
					// PrepareEntityForDraw for every entity, rather than cloned per entity.
					GfxAttributes prevAttributes = (GfxAttributes)myParams.DrawParams.Attributes.Clone();

					for (int j = 0; j < myParams.entList.Count; j++)
					{
						Entity ent = myParams.entList[j];

						if (!ent.IsVisibleAndInFrustum(parentBlockRefs, Layers, AttributeReferenceVisibilityMode))
							continue;

						// This is the four-argument overload with no ref selection flag; a false
						// result skips the entity with no further state change.
						if (!PrepareEntityForDraw(myParams, ent, prevAttributes, DrawVertices))
							continue;

						UpdateForceGray(myParams.DrawParams, ent);

						// thisSelected comes from the parent selection chain and is what feeds
						// selectionFound. drawSelected is the value IsDrawingSelected derives from
						// it and is used for the halo test and camera projection.
						bool thisSelected = GetParentSelected<DrawParams>(myParams.DrawParams.ParentSelected, myParams.DrawParams, ent);
						bool drawSelected = IsDrawingSelected<DrawParams>(thisSelected, myParams.DrawParams);
						myParams.selectionFound |= thisSelected;

						// Entities that ShouldDrawHalo claims for the halo drawing are skipped
						// here so they are not drawn twice.
						if (ShouldDrawHalo(drawSelected, myParams))
							continue;

						bool clippable = CanClipWithAnEntity<DrawParams>(myParams.DrawParams.ParentClippable, myParams.DrawParams, ent);
						renderContext.SetClippable(clippable);

						SetCameraProjection(myParams.DrawParams.Viewport.Camera, drawSelected);

						Color color = myParams.DrawParams.Attributes.GetColor(myParams.DrawParams.ForceGray, this, ent, false, myParams.shouldUseSeparateBuffers);

						SetSelectionStateWireframe(myParams.DrawParams, color, myParams.DrawParams.SelectionColor, false);

						((IEntityInternal)ent).DrawVertices(myParams.DrawParams);
					}
				}

				// Reset after the loop so the last entity's clippable setting does not leak into
				// later drawing; this runs even when the vertex loop was skipped.
				renderContext.SetClippable(true);

				// Any selection state other than None triggers the second pass, so selected
				// vertices are drawn after the plain ones.
				if (myParams.DrawParams.SelectionStatus != selectionStatusType.None)
				{
					DrawSelectedVertices(myParams);
				}

				#endregion
			}

			/// <summary>
			/// Same filtering and preparation as the plain vertex loop. The differences are that
			/// drawSelected is passed to SetSelectionStateWireframe and that
			/// ent.DrawSelectedVertices is called. There is no ShowVertices or halo-draw guard
			/// here.
			/// </summary>
			private void DrawSelectedVertices(DrawEntitiesParams myParams)
			{
				#region Draw Selected Vertices

				GfxAttributes prevAttributes = (GfxAttributes)myParams.DrawParams.Attributes.Clone();

				Stack<Entities.BlockReference> parentBlockRefs = GetParentBlockRefs(myParams.DrawParams);

				for (int j = 0; j < myParams.entList.Count; j++)
				{
					Entity ent = myParams.entList[j];

					if (!ent.IsVisibleAndInFrustum(parentBlockRefs, Layers, AttributeReferenceVisibilityMode))
						continue;

					if (!PrepareEntityForDraw(myParams, ent, prevAttributes, DrawSelectedVertices))
						continue;

					UpdateForceGray(myParams.DrawParams, ent);

					bool thisSelected = GetParentSelected<DrawParams>(myParams.DrawParams.ParentSelected, myParams.DrawParams, ent);
					bool drawSelected = IsDrawingSelected<DrawParams>(thisSelected, myParams.DrawParams);
					myParams.selectionFound |= thisSelected;

					if (ShouldDrawHalo(drawSelected, myParams))
						continue;

					bool clippable = CanClipWithAnEntity<DrawParams>(myParams.DrawParams.ParentClippable, myParams.DrawParams, ent);
					renderContext.SetClippable(clippable);

					SetCameraProjection(myParams.DrawParams.Viewport.Camera, drawSelected);

					var color = myParams.DrawParams.Attributes.GetColor(myParams.DrawParams.ForceGray, this, ent, false, myParams.shouldUseSeparateBuffers);
					
					SetSelectionStateWireframe(myParams.DrawParams, color, myParams.DrawParams.SelectionColor, drawSelected);

					ent.DrawSelectedVertices(myParams.DrawParams);
				}

				renderContext.SetClippable(true);
				#endregion
			}

			/// <summary>
			/// Draws normals with no attribute preparation and no selection handling. A block
			/// reference is drawn through BlockReference.Draw with this method as the callback, and
			/// afterwards DrawNormals is still called on the reference itself.
			/// </summary>
			private void DrawEntityNormals(DrawEntitiesParams myParams)
			{
				#region Draw Normals

				Stack<Entities.BlockReference> parentBlockRefs = GetParentBlockRefs(myParams.DrawParams);

				for (int j = 0; j < myParams.entList.Count; j++)
				{
					Entity ent = myParams.entList[j];

					if (!ent.IsVisibleAndInFrustum(parentBlockRefs, Layers, AttributeReferenceVisibilityMode))
						continue;

					if (ent is BlockReference)
					{
						((BlockReference)ent).Draw(myParams, DrawEntityNormals);
					}

					((IEntityInternal)ent).DrawNormals(myParams.DrawParams);
				}

				#endregion
			}

			private bool IsSelectableNature(Entity ent)
			{
				// Only the Wire nature counts; every other entityNatureType yields false.
				return ent.entityNature == entityNatureType.Wire;
			}

			#region DrawForSelection methods (static)

			/// <summary>
			/// These static wrappers all share the (Entity, DrawForSelectionParams) signature. Each
			/// one differs only in the entity selection-draw method it forwards to.
			/// </summary>
			internal static void DrawSelection(Entity ent, DrawForSelectionParams selectionParams)
			{
				((IEntityInternal)ent).DrawForSelection(selectionParams);
			}

			internal static void DrawSelectionFaces(Entity ent, DrawForSelectionParams selectionParams)
			{
				ent.DrawForSelectionFaces(selectionParams);
			}

			internal static void DrawSelectionEdges(Entity ent, DrawForSelectionParams selectionParams)
			{
				ent.DrawForSelectionEdges(selectionParams);
			}

			internal static void DrawSelectionVertices(Entity ent, DrawForSelectionParams selectionParams)
			{
				ent.DrawForSelectionVertices(selectionParams);
			}

			internal static void DrawSelectionSubCurves(Entity ent, DrawForSelectionParams selectionParams)
			{
				ent.DrawForSelectionSubCurves(selectionParams);
			}

			internal static void DrawSelectionSubContours(Entity ent, DrawForSelectionParams selectionParams)
			{
				ent.DrawForSelectionSubContours(selectionParams);
			}

			internal static void DrawSelectionSketchPoints(Entity ent, DrawForSelectionParams selectionParams)
			{
				ent.DrawForSelectionSketchPoints(selectionParams);
			}

			internal static void DrawSelectionSketchCurves(Entity ent, DrawForSelectionParams selectionParams)
			{
				ent.DrawForSelectionSketchCurves(selectionParams);
			}

			internal static void DrawSelectionWireframe(Entity ent, DrawForSelectionParams selectionParams)
			{
				ent.DrawForSelectionWireframe(selectionParams);
			}

			#endregion

			/// <summary>
			/// Draws the entities in wireframe mode.
			/// </summary>
			/// <param name="myParams"></param>
			private void DrawWireframeEntities(DrawEntitiesParams myParams)
			{
				#region DrawWireframeEntities

				// thisSelected is declared outside the loop because PrepareEntityForDraw writes it
				// by ref for each entity that passes preparation. The count is read once, so the
				// list must not change during the pass.
				GfxAttributesWire prevAttributes = (GfxAttributesWire)myParams.DrawParams.Attributes.Clone();

				int count = myParams.entList.Count;
				bool thisSelected = false;

				Stack<Entities.BlockReference> parentBlockRefs = GetParentBlockRefs(myParams.DrawParams);

				for (int i = 0; i < count; i++)
				{
					Entity ent = myParams.entList[i];

					if (!IsVisibleAndInFrustum(ent, parentBlockRefs))
						continue;

					if (!PrepareEntityForDraw(myParams, prevAttributes, ref ent, ref thisSelected, DrawWireframeEntities))
						continue;

					// The color is resolved before the frozen and sketch checks because the
					// transparency decision below needs it.
					Color color = myParams.DrawParams.Attributes.GetColor(myParams.DrawParams.ForceGray, this, ent, false, myParams.shouldUseSeparateBuffers);

					if (ShouldDrawFrozen(ent, myParams) || IsSketchEntityMismatch(ent, myParams))
						continue;

					// Example: a color with alpha 128, AccurateTransparency off and no separate
					// buffers makes the predicate true. The entity is not drawn, and
					// transparencyFound tells the caller that DrawTransparentWireframe has work.
					if (IsLeftForTransparentWireframe(myParams, ent, color))
					{
						myParams.transparencyFound = true;
						continue;
					}

					DrawEntityWireframe(myParams, thisSelected, ent, color);
				}

				EndBufferedLines();

				#endregion
			}

			/// <summary>
			/// True for a wireframe entity that the opaque pass leaves to DrawTransparentWireframe:
			/// its alpha is below 255 and AccurateTransparency is off. With separate buffers, an
			/// entity that passes NestedEntity.IsGrayMinFr counts as opaque even so.
			/// </summary>
			private bool IsLeftForTransparentWireframe(DrawEntitiesParams myParams, Entity ent, Color color)
			{
				return color.A != 255 && !AccurateTransparency && (!myParams.shouldUseSeparateBuffers || !NestedEntity.IsGrayMinFr(ent));
			}

			/// <summary>
			/// Opaque flat pass. SetEntityDrawStates with opaquePass true both filters out
			/// transparent entities and sets the shader states before any skip test, and selected
			/// or force-gray entities go through DrawFlatSelected.
			/// </summary>
			private void DrawFlatEntities(DrawEntitiesParams myParams)
			{
				#region DrawFlat

				Entity ent;
				int i;
				GfxAttributesWire prevAttributes = (GfxAttributesWire)myParams.DrawParams.Attributes.Clone();
				int count = myParams.entList.Count;
				bool thisSelected = false;

				Stack<Entities.BlockReference> parentBlockRefs = GetParentBlockRefs(myParams.DrawParams);

				// Entries before the index returned by GetVectorViewStartIndex are not drawn by
				// this pass.
				for (i = GetVectorViewStartIndex(myParams); i < count; i++)
				{
					ent = myParams.entList[i];

					if (!IsVisibleAndInFrustum(ent, parentBlockRefs))
						continue;

					if (!PrepareEntityForDraw(myParams, prevAttributes, ref ent, ref thisSelected, DrawFlatEntities))
						continue;

					// False means the entity was found transparent and deferred (transparencyFound
					// is set), so it is left for DrawFastTransparentEntities.
					if (!SetEntityDrawStates(myParams, thisSelected, ent, true))
						continue;

					// The halo test uses thisSelected as possibly changed by the OnEntityDrawing
					// hook inside SetEntityDrawStates.
					if (ShouldDrawFrozen(ent, myParams) || IsSketchEntityMismatch(ent, myParams) || ShouldDrawHalo(thisSelected, myParams))
						continue;

					// Texture length is set per entity because it depends on the entity's resolved
					// material.
					SetEntityTextureLength(myParams, ent);

					RenderContext.SetClippable(myParams.DrawParams.Clippable);
					// Force-gray entities take the same DrawFlatSelected path as selected ones.
					if (thisSelected || myParams.DrawParams.ForceGray)
					{
						if (myParams.isDrawingWithHalo)
						{
							// When drawing with halo, only the back color from the halo mode is
							// used here, as the back ambient for selected or gray faces.
							GetHaloColors(ent, out _, out Color selBackColor);
							renderContext.SetMaterialBackAmbient(selBackColor, false);
						}

						((IEntityInternal)ent).DrawFlatSelected(myParams.DrawParams);
					}
					else
						((IEntityInternal)ent).DrawFlat(myParams.DrawParams);
				}

				// Texture length, clippability and buffered lines are all reset so the last
				// entity's settings do not affect the next pass.
				renderContext.SetTextureLength(0f);
				RenderContext.SetClippable(true);
				EndBufferedLines();

				#endregion

			}

			/// <summary>
			/// Sets the renderer's texture length from the entity's resolved material. It uses 0
			/// when the entity opts out, when no material resolves, or when the material has no
			/// texture.
			/// </summary>
			private void SetEntityTextureLength(DrawEntitiesParams myParams, Entity ent)
			{
				if (ent.UseMaterialTextureLength == false)
				{
					RenderContext.SetTextureLength(0f);
					return;
				}
				Material mat = null;
				// A non-empty attribute material name must exist in ActiveMaterials, because the
				// indexer is used directly. That material is then passed to GetMaterial alongside
				// Layers.
				if (!string.IsNullOrEmpty(myParams.DrawParams.Attributes.MaterialName))
					mat = ActiveMaterials[myParams.DrawParams.Attributes.MaterialName];

				Material entMat = ent.GetMaterial(ActiveMaterials, Layers, mat);

				// A null entMat falls to the else branch through the null-conditional, giving
				// length 0.
				if (entMat?.Texture != null)
				{
					SetTextureLengthFromMaterial(entMat?.Name);
				}
				else
				{
					RenderContext.SetTextureLength(0f);
				}
			}

			/// <summary>
			/// Transparent counterpart of DrawFlatEntities. With opaquePass false,
			/// SetEntityDrawStates rejects every entity that is not transparent. Each surviving
			/// entity is drawn through drawFastTransparencyEntityCallBack instead of an entity draw
			/// method.
			/// </summary>
			private void DrawFastTransparentEntities(DrawEntitiesParams myParams)
			{
				#region DrawFastTransparencyFlat

				Entity ent;
				int i;
				GfxAttributesWire prevAttributes = (GfxAttributesWire)myParams.DrawParams.Attributes.Clone();
				int count = myParams.entList.Count;
				bool thisSelected = false;

				Stack<Entities.BlockReference> parentBlockRefs = GetParentBlockRefs(myParams.DrawParams);

				for (i = GetVectorViewStartIndex(myParams); i < count; i++)
				{
					ent = myParams.entList[i];

					if (!ent.IsVisibleAndInFrustum(parentBlockRefs, Layers, AttributeReferenceVisibilityMode))
						continue;

					if (!PrepareEntityForDraw(myParams, prevAttributes, ref ent, ref thisSelected, DrawFastTransparentEntities))
						continue;

					if (!SetEntityDrawStates(myParams, thisSelected, ent, false))
						continue;

					// ShouldSkipFastTransparent is an extra filter that the opaque flat pass does
					// not apply.
					if (ShouldDrawFrozen(ent, myParams) || IsSketchEntityMismatch(ent, myParams) || ShouldDrawHalo(thisSelected, myParams) || ShouldSkipFastTransparent(ent, myParams))
						continue;

					SetEntityTextureLength(myParams, ent);

					RenderContext.SetClippable(myParams.DrawParams.Clippable);

					myParams.drawFastTransparencyEntityCallBack(myParams.DrawParams, ent, (GfxAttributesWire)myParams.DrawParams.Attributes);
				}

				RenderContext.SetTextureLength(0f);
				RenderContext.SetClippable(true);
				EndBufferedLines();

				#endregion
			}

			/// <summary>
			/// Empty virtual hook called by SetEntityDrawStates after transparency has been
			/// resolved from color, material and picture. An override can change thisSelected by
			/// ref, which then affects the halo transparency filter, the selection colors and the
			/// states applied for the entity.
			/// </summary>
			internal virtual void OnEntityDrawing(DrawEntitiesParams myParams, Entity ent, ref bool thisSelected)
			{
			}

			/// <summary>
			/// Gets the selection colors to use according to the halo mode of the entity.
			/// </summary>
			/// <param name="ent"></param>
			/// <param name="selColor"></param>
			/// <param name="selBackColor"></param>
			private static void GetHaloColors(Entity ent, out Color selColor, out Color selBackColor)
			{
				// HaloMode None and any unlisted value both give selectionWithoutHaloColor for the
				// front and back colors. Slim and Thick each have their own front and back pair.
				switch (ent.HaloMode)
				{
					case haloType.None:
						selColor = RenderContextBase.selectionWithoutHaloColor;
						selBackColor = RenderContextBase.selectionWithoutHaloColor;
						break;
					case haloType.Slim:
						selColor = RenderContextBase.selectionWithHaloColor;
						selBackColor = RenderContextBase.selectionWithHaloBackColor;
						break;
					case haloType.Thick:
						selColor = RenderContextBase.selectionWithThickHaloColor;
						selBackColor = RenderContextBase.selectionWithThickHaloBackColor;
						break;
					default:
						selColor = RenderContextBase.selectionWithoutHaloColor;
						selBackColor = RenderContextBase.selectionWithoutHaloColor;
						break;
				}
			}

			/// <summary>
			/// Decides whether an entity belongs to the current flat pass and, if it does, applies
			/// its render states through myParams.SetStatesFunc. Example: with opaquePass true,
			/// alpha 100 and AccurateTransparency on, a non-polygonal entity stays in the opaque
			/// pass, but a polygonal one sets transparencyFound and returns false.
			/// </summary>
			private bool SetEntityDrawStates(DrawEntitiesParams myParams, bool thisSelected, Entity ent, bool opaquePass)
			{
				bool isTransparent = false;

				// This resolved color is passed to SetStatesFunc as the entity's own color,
				// separate from the selection color chosen below.
				Color originalEntityColor = myParams.DrawParams.Attributes.GetColor(myParams.DrawParams.ForceGray, this, ent, false, myParams.shouldUseSeparateBuffers);
				string materialName =  myParams.DrawParams.Attributes.MaterialName;

				// An entity counts as transparent when its resolved color has alpha below 255 or
				// when the named material reports IsTransparent. A non-empty MaterialName must
				// exist in ActiveMaterials, because the indexer is used directly.
				isTransparent = originalEntityColor.A != 255 || (!string.IsNullOrEmpty(materialName) && ActiveMaterials[myParams.DrawParams.Attributes.MaterialName].IsTransparent());

				// ApplyPictureTransparency may change the flag before the hook and the filters
				// below see it.
				ApplyPictureTransparency(ent, ref isTransparent);

				OnEntityDrawing(myParams, ent, ref thisSelected);

				// Skips transparent entities with AF and PI tecnhnique.
				if (myParams.shouldUseSeparateBuffers)
					isTransparent &= !NestedEntity.IsGrayMinFr(ent);

				// skip normal selected entities if it is being drawn with halo
				if (myParams.isDrawingWithHalo)
					isTransparent &= !thisSelected;

				// In the opaque pass a transparent entity is rejected unless AccurateTransparency
				// is on and it is not polygonal. In the transparent pass only the opaque test
				// applies, and every entity not judged transparent is rejected.
				if (opaquePass)
				{
					if (isTransparent && (!AccurateTransparency || ent.IsPolygonal()))
					{
						myParams.transparencyFound = true;
						return false;
					}
				}
				else if (!isTransparent)
				{
					return false;
				}

				// Unselected entities also get WireSelectionColor here; only a selected polygonal
				// entity gets SelectionColor, and a halo draw overrides both below.
				Color entityColor;
				if (thisSelected && ent.IsPolygonal())
					entityColor = myParams.DrawParams.SelectionColor;
				else
					entityColor = myParams.DrawParams.WireSelectionColor;

				if (thisSelected && myParams.isDrawingWithHalo)
				{
					GetHaloColors(ent, out entityColor, out _);
				}

				// The primitive type is stored in ShaderParams before SetStatesFunc runs, because
				// the state helpers switch on it.
				var primitiveType = ent.GetPrimitiveTypeForFlat(myParams.DrawParams);
				myParams.DrawParams.ShaderParams.PrimitiveType = primitiveType;

				// The arguments here match those of ApplySelectionStates, ApplyLitSelectionShader
				// and ApplyFlatSelectionShader. The last flag is the entity's own
				// SelectedInternal, which can differ from thisSelected.
				myParams.SetStatesFunc(primitiveType, myParams.DrawParams, originalEntityColor, materialName, entityColor, thisSelected, ent.SelectedInternal());

				return true;
			}

			/// <summary>
			/// For triangles it sets the rasterizer mode and a Blinn material shader. Thick lines
			/// and points only enable their mode, and other primitive types skip the switch.
			/// SetSelectionStateWireframeAlpha runs for every type.
			/// </summary>
			private void ApplySelectionStates(shaderPrimitiveType primitiveType, DrawParams myParams, Color color, string materialName, Color entityColor, bool thisSelected, bool selected)
			{
				switch (primitiveType)
				{
					case shaderPrimitiveType.Triangles:
						{
							renderContext.SetState(RasterizerMode, false);

							SetMaterialShader(materialName, false, thisSelected);
							break;
						}
					case shaderPrimitiveType.ThickLines:
						{
							renderContext.EnableThickLines();
							break;
						}
					case shaderPrimitiveType.ThickPoints:
						{
							renderContext.EnableThickPoints();
							break;
						}
				}

				SetSelectionStateWireframeAlpha(myParams, color, entityColor, thisSelected);
			}

			/// <summary>
			/// Selected entities and entities with no material name get plain Blinn, or Phong when
			/// phong is set. A material's texture is bound before the shader is chosen. Example:
			/// phong true and a material with both TextureImage and AlphaMapImage gives
			/// PhongMappedWithOpacityMap.
			/// </summary>
			private void SetMaterialShader(string materialName, bool phong = false, bool thisSelected = false)
			{
				if (!string.IsNullOrEmpty(materialName) && !thisSelected)
				{
					// The name must exist in ActiveMaterials; the indexer is used without a check.
					Material mat = ActiveMaterials[materialName];

					if (mat.TextureImage != null)
					{
						mat.SetTexture(renderContext);

						if (mat.AlphaMapImage != null)
						{
							renderContext.SetShader(phong ? shaderType.PhongMappedWithOpacityMap : shaderType.BlinnMappedWithOpacityMap);
						}
						else
						{
							renderContext.SetShader(phong ? shaderType.PhongMapped : shaderType.BlinnMapped);
						}
					}
					else
					{
						renderContext.SetShader(phong ? shaderType.Phong : shaderType.Blinn);
					}
				}
				else
				{
					renderContext.SetShader(phong ? shaderType.Phong : shaderType.Blinn);
				}
			}

			/// <summary>
			/// Lit variant of the state helper. Triangles drawn as selected while the entity's own
			/// SelectedInternal is false, outside a halo draw, get unlit Blinn with wireframe
			/// selection state. Other triangles get lighting, ambient selection state and a Phong
			/// material shader. Thick lines and points are always unlit Blinn.
			/// </summary>
			private void ApplyLitSelectionShader(shaderPrimitiveType primitiveType, DrawParams myParams, Color color, string materialName, Color entityColor, bool thisSelected, bool selected)
			{
				switch (primitiveType)
				{
					case shaderPrimitiveType.Triangles:
					{
						if (thisSelected && !selected && !myParams.IsDrawingForHalo)
						{
							renderContext.SetLighting(false);
							renderContext.SetShader(shaderType.Blinn);
							SetCameraProjection(myParams.Viewport.Camera, thisSelected);

							SetSelectionStateWireframe(myParams, color, entityColor, thisSelected);
						}
						else
						{
							renderContext.SetLighting(true);
							SetSelectionStateAmbient(myParams, color, entityColor, thisSelected);
							SetMaterialShader(materialName, true, thisSelected);
						}
						break;
					}
					case shaderPrimitiveType.ThickLines:
					{
						renderContext.SetLighting(false);
						renderContext.SetShader(shaderType.Blinn);
						renderContext.EnableThickLines();

						SetCameraProjection(myParams.Viewport.Camera, thisSelected);

						SetSelectionStateWireframe(myParams, color, entityColor, thisSelected);
						break;
					}
					case shaderPrimitiveType.ThickPoints:
					{
						renderContext.SetLighting(false);
						renderContext.SetShader(shaderType.Blinn);
						renderContext.EnableThickPoints();

						SetCameraProjection(myParams.Viewport.Camera, thisSelected);

						SetSelectionStateWireframe(myParams, color, entityColor, thisSelected);
						break;
					}
				}
			}

			/// <summary>
			/// Like ApplyLitSelectionShader but with no halo-draw check, using the alpha variant of
			/// the wireframe state and ambient-diffuse state for lit triangles.
			/// </summary>
			private void ApplyFlatSelectionShader(shaderPrimitiveType primitiveType, DrawParams myParams, Color color, string materialName, Color entityColor, bool thisSelected, bool selected)
			{
				switch (primitiveType)
				{
					case shaderPrimitiveType.Triangles:
					{
						if (thisSelected && !selected)
						{
							renderContext.SetLighting(false);
							renderContext.SetShader(shaderType.Blinn);

							SetSelectionStateWireframeAlpha(myParams, color, entityColor, thisSelected);
						}
						else
						{
							renderContext.SetLighting(true);
							SetSelectionStateAmbientDiffuse(myParams, color, entityColor, thisSelected);
							SetMaterialShader(materialName, true, thisSelected);

							// The back diffuse is set to the entity's own resolved color, so back
							// faces of lit triangles keep that color.
							renderContext.SetMaterialBackDiffuse(color, false);
						}

						break;
					}
					case shaderPrimitiveType.ThickLines:
					{
						renderContext.SetLighting(false);
						renderContext.SetShader(shaderType.Blinn);
						renderContext.EnableThickLines();

						SetSelectionStateWireframeAlpha(myParams, color, entityColor, thisSelected);
						break;
					}
					case shaderPrimitiveType.ThickPoints:
					{
						renderContext.SetLighting(false);
						renderContext.SetShader(shaderType.Blinn);
						renderContext.EnableThickPoints();

						SetSelectionStateWireframeAlpha(myParams, color, entityColor, thisSelected);
						break;
					}
				}
			}

			/// <summary>
			/// The flag s alone picks DrawSelected over Draw; prevAttributes is not read.
			/// </summary>
			private void DrawEntity(DrawParams myParams, Entity ent, bool s, GfxAttributesWire prevAttributes)
			{
				if (s)
					((IEntityInternal)ent).DrawSelected(myParams);
				else
					((IEntityInternal)ent).Draw(myParams);
			}

			/// <summary>
			/// Second half of the wireframe split. It applies the same
			/// IsLeftForTransparentWireframe predicate as DrawWireframeEntities but draws only
			/// where it is true, so an entity the opaque pass left is drawn here with the same
			/// DrawEntityWireframe path.
			/// </summary>
			private void DrawTransparentWireframe(DrawEntitiesParams myParams)
			{
				#region DrawTransparencyNormal

				Entity ent;
				int i;
				GfxAttributesWire prevAttributes = (GfxAttributesWire)myParams.DrawParams.Attributes.Clone();
				int count = myParams.entList.Count;
				bool thisSelected = false;
				Stack<Entities.BlockReference> parentBlockRefs = GetParentBlockRefs(myParams.DrawParams);

				for (i = 0; i < count; i++)
				{
					ent = myParams.entList[i];

					if (!ent.IsVisibleAndInFrustum(parentBlockRefs, Layers, AttributeReferenceVisibilityMode))
						continue;

					if (!PrepareEntityForDraw(myParams, prevAttributes, ref ent, ref thisSelected, DrawTransparentWireframe))
						continue;

					if (ShouldDrawFrozen(ent, myParams) || IsSketchEntityMismatch(ent, myParams))
						continue;

					Color color = myParams.DrawParams.Attributes.GetColor(myParams.DrawParams.ForceGray, this, ent, false, myParams.shouldUseSeparateBuffers);
					if (IsLeftForTransparentWireframe(myParams, ent, color))
					{
						DrawEntityWireframe(myParams, thisSelected, ent, color);
					}
				}

				EndBufferedLines();

				#endregion
			}

			/// <summary>
			/// Every pass ends with this call so lines buffered during the pass are sent before the
			/// next pass changes states.
			/// </summary>
			private void EndBufferedLines()
			{
				renderContext.EndDrawBufferedLines();
			}

			/// <summary>
			/// Sets camera projection and wireframe selection state, then picks a shader or line
			/// mode from the entity's wireframe primitive type. For triangles, SetState returns the
			/// previous rasterizer state, and that state is restored after the entity is drawn.
			/// </summary>
			private void DrawEntityWireframe(DrawEntitiesParams myParams, bool thisSelected, Entity ent, Color color)
			{
				Color entityColor = myParams.DrawParams.WireSelectionColor;
				if (thisSelected && ent.IsPolygonal())
					entityColor = myParams.DrawParams.SelectionColor;

				SetCameraProjection(myParams.DrawParams.Viewport.Camera, thisSelected);
				SetSelectionStateWireframe(myParams.DrawParams, color, entityColor, thisSelected);

				myParams.DrawParams.ShaderParams.PrimitiveType = ent.GetPrimitiveTypeForWireframe(myParams.DrawParams);

				// Stays null for lines, points and other types, so the rasterizer state is only
				// restored when the triangle branch changed it.
				rasterizerStateType? thickLinePolygonState = default(rasterizerStateType?);

				switch (myParams.DrawParams.ShaderParams.PrimitiveType)
				{
					case shaderPrimitiveType.Triangles:
						renderContext.SetShader(shaderType.Blinn);
						thickLinePolygonState = renderContext.SetState(rasterizerStateType.WireFrame, false);
						break;
					case shaderPrimitiveType.ThickLines:
						renderContext.EnableThickLinesInPolygonLineMode();
						break;
					case shaderPrimitiveType.ThickPoints:
						renderContext.EnableThickPointsInPolygonLineMode();
						break;
				}

				if (thisSelected || myParams.DrawParams.ForceGray)
					((IEntityInternal)ent).DrawWireframeSelected(myParams.DrawParams);
				else
					((IEntityInternal)ent).DrawWireframe(myParams.DrawParams);

				if (thickLinePolygonState.HasValue)
					renderContext.SetState(thickLinePolygonState.Value, false);
			}

			/// <summary>
			/// Does common stuff to prepare rendering of the ent.
			/// If this reports false the ent shouldn't be rendered.
			/// </summary>
			/// <param name="myParams"></param>
			/// <param name="prevAttributes"></param>
			/// <param name="ent"></param>
			/// <param name="thisSelected"></param>
			/// <param name="drawAction"></param>
			/// <returns></returns>
			private bool PrepareEntityForDraw(DrawEntitiesParams myParams, GfxAttributesWire prevAttributes, ref Entity ent, ref bool thisSelected, WorkspaceDrawCallback drawAction)
			{
				// ForceGray is updated for this entity first so that PrepareEntityDrawState and
				// the color lookups that follow see the right value.
				UpdateForceGray(myParams.DrawParams, ent);

				if (!PrepareEntityDrawState(myParams, ent, prevAttributes, drawAction))
					return false;

				DrawParams drawParams = myParams.DrawParams;

				bool thisSelected2 = GetParentSelected<DrawParams>(drawParams.ParentSelected, drawParams, ent);

				myParams.selectionFound |= thisSelected2;

				// The same value goes to DrawParams.Selected and to the caller's ref flag, so
				// entity draw code and the calling pass agree on selection.
				drawParams.Selected = thisSelected = IsDrawingSelected<DrawParams>(thisSelected2, drawParams);

				bool clippable = CanClipWithAnEntity<DrawParams>(drawParams.ParentClippable, drawParams, ent);
				drawParams.Clippable = clippable;

				GfxAttributesWire attributes = (GfxAttributesWire)drawParams.Attributes;

				// Example: LineWeight 2 and LineWeightFactor 1.5 give 3 for an unselected entity.
				// A selected entity gets 3 times Selection.LineWeightScaleFactor.
				ent.SetLineWeight(renderContext, (thisSelected ? Selection.LineWeightScaleFactor * attributes.LineWeight : attributes.LineWeight) * drawParams.LineWeightFactor);

				return true;
			}

			/// <summary>
			/// With forBlending set, the input color is ignored and the result is the theme
			/// BlendingColor at alpha 50 for edges or 40 otherwise. Otherwise the result is black
			/// with a fraction of the input alpha, using integer division. Example: alpha 255 gives
			/// 63 for curves, point clouds and tables (255/4) and 12 for other entities (255/20).
			/// </summary>
			protected internal virtual Color ComputeNonCurrentEntityColor(Entity entity, Color color, bool edge = false, bool forBlending = false)
			{
				if (forBlending)
					return Color.FromArgb(edge ? 50 : 40, GetColorTheme().BlendingColor);

				if (entity is ICurve || entity is PointCloud || entity is FastPointCloud || entity is Table)
					return Color.FromArgb(color.A / 4, Color.Black);

				return Color.FromArgb(color.A / 20, Color.Black);
			}

			/// <summary>
			/// Returns true when the ent is transparent and has to be drawn in the transparency pass.
			/// </summary>
			/// <param name="ent"></param>
			/// <param name="myParams"></param>
			/// <returns></returns>
			private bool IsTransparentEntity(Entity ent, DrawEntitiesParams myParams)
			{
				#region IsSolidTransparent

				// Unlike SetEntityDrawStates, this test does not consult the material's
				// IsTransparent or the halo selection filter; only the color alpha and the picture
				// adjustment decide.
				UpdateForceGray(myParams.DrawParams, ent);

				Color color = myParams.DrawParams.Attributes.GetColor(myParams.DrawParams.ForceGray, this, ent, false, myParams.shouldUseSeparateBuffers);

				bool isTransparent = color.A != 255;
				ApplyPictureTransparency(ent, ref isTransparent);

				if (isTransparent)
				{
					// With separate buffers, entities that pass NestedEntity.IsGrayMinFr are never
					// treated as transparent here.
					if (!myParams.shouldUseSeparateBuffers || !NestedEntity.IsGrayMinFr(ent))
					{
						return AccurateTransparency == false || ent.IsPolygonal();
					}
				}

				return false;
				#endregion
			}

			/// <summary>
			/// Draws entities in solid mode.
			/// </summary>
			/// <param name="myParams"></param>
			private void DrawSelectableEntities(DrawEntitiesParams myParams)
			{
				#region DrawSolid

				// Solid pass. The transparency test runs before selection is resolved, and
				// selection is then resolved by UpdateEntitySelection rather than inside the
				// preparation call.
				Entity ent;
				int i;
				GfxAttributesWire prevAttributes = (GfxAttributesWire)myParams.DrawParams.Attributes.Clone();
				int count = myParams.entList.Count;

				Stack<Entities.BlockReference> parentBlockRefs = GetParentBlockRefs(myParams.DrawParams);

				for (i = 0; i < count; i++)
				{
					ent = myParams.entList[i];

					if (!IsVisibleAndInFrustum(ent, parentBlockRefs))
						continue;

					if (!PrepareWireEntityForDraw(myParams, ent, prevAttributes, DrawSelectableEntities))
						continue;

					// Transparency handling
					if (IsTransparentEntity(ent, myParams))
					{
						// Transparent entities leave here, before UpdateEntitySelection, so this
						// pass does not add them to selectionFound; DrawTransparentSelection
						// handles them.
						myParams.transparencyFound = true;
						continue;
					}

					bool thisSelected;

					UpdateEntitySelection(myParams, out thisSelected, ref ent);

					if (ShouldDrawFrozen(ent, myParams) || IsSketchEntityMismatch(ent, myParams) || ShouldDrawHalo(thisSelected, myParams))
						continue;

					if (!SetEntityWireShader(myParams, ent, thisSelected))
						continue;

					RenderContext.SetClippable(myParams.DrawParams.Clippable);

					// Force-gray entities also take the DrawSelected path.
					if (thisSelected || myParams.DrawParams.ForceGray)
						((IEntityInternal)ent).DrawSelected(myParams.DrawParams);
					else
						((IEntityInternal)ent).Draw(myParams.DrawParams);
				}

				RenderContext.SetClippable(true);
				EndBufferedLines();

				#endregion
			}

			/// <summary>
			/// Resolves selection and clippability the same way as PrepareEntityForDraw, without
			/// the line-weight step. The ref entity is not reassigned.
			/// </summary>
			private void UpdateEntitySelection(DrawEntitiesParams myParams, out bool thisSelected, ref Entity ent)
			{
				DrawParams drawParams = myParams.DrawParams;

				bool thisSelected2 = GetParentSelected<DrawParams>(drawParams.ParentSelected, drawParams, ent);
				myParams.selectionFound |= thisSelected2;

				drawParams.Selected = thisSelected = IsDrawingSelected<DrawParams>(thisSelected2, drawParams);

				bool clippable = CanClipWithAnEntity<DrawParams>(drawParams.ParentClippable, drawParams, ent);
				drawParams.Clippable = clippable;
			}

			private bool SetEntityWireShader(DrawEntitiesParams myParams, Entity ent, bool thisSelected)
			{
				DrawParams drawParams = myParams.DrawParams;
				GfxAttributesWire attributes = (GfxAttributesWire)drawParams.Attributes;

				// Line weight is scaled for selection exactly as in PrepareEntityForDraw.
				ent.SetLineWeight(renderContext, (thisSelected ? Selection.LineWeightScaleFactor * attributes.LineWeight : attributes.LineWeight) * drawParams.LineWeightFactor);

				Color entityColor = attributes.GetColor(drawParams.ForceGray, this, ent, false, myParams.shouldUseSeparateBuffers);

				// Curves are set up as lit triangles. Every other entity is unlit and uses its
				// wireframe primitive type.
				if (UtilityEx.IsCurve(ent))
				{
					drawParams.ShaderParams.Lighting = true;
					drawParams.ShaderParams.PrimitiveType = shaderPrimitiveType.Triangles;
				}
				else
				{
					drawParams.ShaderParams.Lighting = false;
					drawParams.ShaderParams.PrimitiveType = ent.GetPrimitiveTypeForWireframe(myParams.DrawParams);
				}

				// AccurateTransparency picks between the internal shaded-color setup and the full
				// SetShadedColors call, which also takes the entity's own SelectedInternal flag.
				if (AccurateTransparency == false)
					SetShadedColorsInternal(drawParams, ent.entityNature, entityColor, thisSelected, myParams.DrawParams.SelectionColor);
				else
					SetShadedColors(null, drawParams, ent.entityNature, entityColor, null, thisSelected, myParams.DrawParams.SelectionColor, ent.SelectedInternal());

				((IEntityInternal)ent).SetShader(drawParams);

				// Returns true on every path; the entity's own SetShader call above does the final
				// shader choice.
				return true;
			}


			/// <summary>
			/// Draws transparencies selected entities in solid mode.
			/// </summary>
			/// <param name="myParams"></param>
			private void DrawTransparentSelection(DrawEntitiesParams myParams)
			{
				#region DrawSolidTransparentsSelected

				// Transparent solid pass. It keeps only entities IsTransparentEntity accepts and
				// that ShouldSkipFastTransparent does not reject, then draws them through
				// drawFastTransparencyEntityCallBack after selection and shader setup.
				Entity ent;
				int i;
				GfxAttributesWire prevAttributes = (GfxAttributesWire)myParams.DrawParams.Attributes.Clone();
				int count = myParams.entList.Count;
				Stack<Entities.BlockReference> parentBlockRefs = GetParentBlockRefs(myParams.DrawParams);

				for (i = 0; i < count; i++)
				{
					ent = myParams.entList[i];

					if (!ent.IsVisibleAndInFrustum(parentBlockRefs, Layers, AttributeReferenceVisibilityMode))
						continue;

					if (!PrepareWireEntityForDraw(myParams, ent, prevAttributes, DrawTransparentSelection))
						continue;

					// Transparency handling
					if (IsTransparentEntity(ent, myParams) == false)
						continue;

					if (ShouldSkipFastTransparent(ent, myParams))
						continue;

					// In a depth-only pass the entity is drawn with DrawSelected directly, with no
					// selection resolution or shader setup.
					if (myParams.drawZBufferOnly)
						((IEntityInternal)ent).DrawSelected(myParams.DrawParams);
					else
					{
						bool thisSelected;
						UpdateEntitySelection(myParams, out thisSelected, ref ent);

						if (SetEntityWireShader(myParams, ent, thisSelected))
						{
							// Draw the entity in the transparent buffer (using AF or PI technique)
							myParams.drawFastTransparencyEntityCallBack(myParams.DrawParams, ent, (GfxAttributesWire)myParams.DrawParams.Attributes);
						}
					}
				}
				EndBufferedLines();

				#endregion
			}

			/// <summary>
			/// This adapter and DrawEntityPlain take the same arguments as
			/// drawFastTransparencyEntityCallBack; the attributes argument is not read.
			/// </summary>
			private void DrawEntityFlat(DrawParams myParams, Entity ent, GfxAttributesWire attributesWire)
			{
				((IEntityInternal)ent).DrawFlat(myParams);
			}

			private void DrawEntityPlain(DrawParams myParams, Entity ent, GfxAttributesWire attributesWire)
			{
				((IEntityInternal)ent).Draw(myParams);
			}

			/// <summary>
			/// Converts the material's TextureLength from its LinearUnits into the root block's
			/// units. A null or empty name gives 0.
			/// </summary>
			private void SetTextureLengthFromMaterial(string materialName)
			{
				if (string.IsNullOrEmpty(materialName))
				{
					RenderContext.SetTextureLength(0f);
					return;
				}

				// The name must exist in ActiveMaterials, because the indexer is used without a
				// check.
				Material mat = ActiveMaterials[materialName];

				// Example: a conversion factor of 10 and a TextureLength of 0.5 give a texture
				// length of 5.
				float units = (float)(Utility.GetLinearUnitsConversionFactor(mat.LinearUnits, Blocks.RootBlock.Units) * mat.TextureLength);
				RenderContext.SetTextureLength(units);
			}

			/// <summary>
			/// Rendered pass. It uses the overload of PrepareEntityForDraw that also reports a stop
			/// flag, and it has no frustum or block-nesting test of its own.
			/// </summary>
			private void RenderEntities(DrawEntitiesParams myParams)
			{
				#region DrawRendered

				Entity ent;
				int i;
				GfxAttributesRendered prevAttributes = (GfxAttributesRendered)myParams.DrawParams.Attributes.Clone();
				int count = myParams.entList.Count;
				bool thisSelected = false;
				bool stop = false;
				for (i = 0; i < count; i++)
				{
					ent = myParams.entList[i];

					// This overload uses the opposite sense: true means the entity is not drawn.
					// Together with stop, true ends the whole loop instead of moving on to the
					// next entity.
					if (PrepareEntityForDraw(myParams, prevAttributes, RenderEntities, ref ent, ref thisSelected, ref stop))
					{
						if (!stop)
							continue;
						break;
					}

					if (ShouldDrawFrozen(ent, myParams) || IsSketchEntityMismatch(ent, myParams) || ShouldDrawHalo(thisSelected, myParams))
						continue;

					SetEntityTextureLength(myParams, ent);
					RenderContext.SetClippable(myParams.DrawParams.Clippable);
					// Selected and force-gray entities use DrawSelected. Otherwise DrawParams must
					// actually be a RenderParams, because the cast below has no check.
					if (thisSelected || myParams.DrawParams.ForceGray)
						((IEntityInternal)ent).DrawSelected(myParams.DrawParams);
					else
						((IEntityInternal)ent).Render((RenderParams)myParams.DrawParams);

				}

				// These resets run after a stop as well, because break leaves only the loop.
				RenderContext.SetTextureLength(0f);
				RenderContext.SetClippable(true);

				EndBufferedLines();

				#endregion
			}


		#endregion
	}
}
