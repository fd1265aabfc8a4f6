/*
 * Draws a workspace's entity lists in several passes: shaded, fast transparent, fast wire,
 * hidden-line and silhouette, and also composes the transparent scene. Each list method clones the
 * incoming attributes once and walks the list. For each entity it filters, sets up selection,
 * clipping, color or material and shader, then draws the entity directly or through a callback
 * stored in DrawEntitiesParams. Opaque passes skip transparent entities and set transparencyFound
 * instead, so a later transparent pass can draw them; frozenFound and selectionFound also build up
 * on the shared DrawEntitiesParams. Afterwards each list pass restores texture length and clipping
 * and ends buffered lines. DrawTransparentScene chooses lighting, shaders and target buffer by
 * display mode, draws through RenderState and then restores the render state it changed.
 */
using System.Drawing;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Graphics;
using devDept.Geometry;

namespace devDept.Eyeshot.Control
{
	public abstract partial class Workspace : WorkspaceBase, devDept.ISupportWorkManager
	{
		#region Draw

		/// <summary>
		/// Shaded pass for polygonal entities. Entities that PrepareEntityForDraw rejects,
		/// including transparent ones it defers, are passed over with continue.
		/// </summary>
		void DrawShaded(DrawEntitiesParams drawEntitiesParams)
		{
			var list = drawEntitiesParams.entList;
			// Pristine copy of the inherited attributes, handed with every entity to
			// PrepareWireEntityForDraw so each entity starts from the same base.
			var attrCloned = (GfxAttributesRendered)drawEntitiesParams.DrawParams.Attributes.Clone();

			int count = list.Count;
			// Written for each entity by ApplyEntityAttributes through PrepareEntityForDraw, then
			// read below to choose between DrawSelected and Render.
			bool isSelected = false;
			bool skip = false;
			for (int i = 0; i < count; i++)
			{
				Entity ent = list[i];

				// True means the entity is not drawn in this pass. That happens when it is not
				// drawable, fails ComputeTransparency, or is transparent and so left for the
				// transparent pass.
				if (PrepareEntityForDraw(drawEntitiesParams, attrCloned, DrawShaded, ref ent, ref isSelected, ref skip))
				{
					if (!skip) continue;
					else      break;
				}

				// The frozen check also sets frozenFound, so it is evaluated only after the entity
				// is known to be polygonal.
				if (ent.IsPolygonal() && 
				   !ShouldDrawFrozen(ent, drawEntitiesParams) &&
				   !IsSketchEntityMismatch(ent, drawEntitiesParams))
				{
					// Texture length is set per entity and reset to 0 after the loop.
					SetEntityTextureLength(drawEntitiesParams, ent);

                    RenderContext.SetClippable(drawEntitiesParams.DrawParams.Clippable);

                    // Selected or gray entities take the DrawSelected path. Every other entity is
                    // rendered with its material and colors through RenderParams.
                    if (isSelected || drawEntitiesParams.DrawParams.ForceGray)
					{
						(ent as IEntityInternal).DrawSelected(drawEntitiesParams.DrawParams);
					}
					else
					{
						(ent as IEntityInternal).Render((RenderParams)drawEntitiesParams.DrawParams);
					}
				}
			}

			// Restores the context defaults so the next pass does not inherit the last entity's
			// texture length or clip state.
			RenderContext.SetTextureLength(0);
            RenderContext.SetClippable(true);

            EndBufferedLines();
		}

		/// <summary>
		/// In C#, ^ binds tighter than &amp;&amp;, so this is shouldUseSeparateBuffers &amp;&amp;
		/// (drawFrozen ^ IsGrayMinFr). For example, drawFrozen true with IsGrayMinFr false gives
		/// true, and callers skip the entity. Once any entity gives true, frozenFound stays true
		/// for the rest of the list.
		/// </summary>
		private bool ShouldDrawFrozen(Entity ent, DrawEntitiesParams p)
		{
			var r = p.shouldUseSeparateBuffers && p.drawFrozen ^ NestedEntity.IsGrayMinFr(ent);
			p.frozenFound |= r;
			return r;
		}

		/// <summary>
		/// Applies only in the drawZBufferOnly pass. A gray entity is skipped when the grid is
		/// hidden, and a non-gray entity is skipped when the wireframe is hidden.
		/// </summary>
		private bool ShouldSkipFastTransparent(Entity ent, DrawEntitiesParams p)
		{
			return p.drawZBufferOnly && (
			    (!IsGridVisible && p.DrawParams.ForceGray) ||
				(!IsWireframeVisible && !p.DrawParams.ForceGray));
		}

		/// <summary>
		/// True only for opaque entities, and only when the halo flag of the current static or
		/// dynamic drawing matches the viewport's selection compositing.
		/// </summary>
		private bool ShouldDrawHalo(bool isTrasparent, DrawEntitiesParams p)
		{
			var ivp = p.DrawParams.viewportInternal;
			return !isTrasparent && ((p.isDrawingStaticWithHalo && UsesStaticSelectionCompositing(ivp)) || (p.isDrawingDynamicWithHalo && UsesDynamicSelectionCompositing(ivp)));
		}

		/// <summary>
		/// Same test as ShouldDrawHalo, except that transparent entities also qualify when the
		/// selection filter is Crossing.
		/// </summary>
		private bool ShouldDrawHaloWithFilter(bool isTrasparent, DrawEntitiesParams p)
		{
			var ivp = p.DrawParams.viewportInternal;
			return ((!isTrasparent || SelectionFilter == selectionFilterType.Crossing) && ((p.isDrawingStaticWithHalo && UsesStaticSelectionCompositing(ivp)) || (p.isDrawingDynamicWithHalo && UsesDynamicSelectionCompositing(ivp))));
		}

		/// <summary>
		/// True when the entity's sketch status differs from the kind of entities this pass draws.
		/// For example, a sketch entity in a non-sketch pass gives true.
		/// </summary>
		private bool IsSketchEntityMismatch(Entity ent, DrawEntitiesParams p)
		{
			return ent.IsSketchEntity() ^ p.isDrawingSketchEntities;
		}

        /// <summary>
        /// Filters an entity and prepares its attributes before drawing it.
        /// </summary>
        /// <returns>True if entity should be skipped beacuse it doesn't pass a filter.</returns>
        private bool PrepareEntityForDraw(DrawEntitiesParams drawEntitiesParams, GfxAttributesRendered attrCloned, WorkspaceDrawCallback callBack, ref Entity ent, ref bool isSelected, ref bool skip)
		{
			// Undrawable entities report true with skip cleared, so the caller moves on to the
			// next entity instead of stopping.
			if (!IsEntityDrawable(ent, GetParentBlockRefs(drawEntitiesParams.DrawParams)))
			{
				skip = false;
				return true;
			}
            bool transparencySift, ppPass;
			// ComputeTransparency also refreshes ForceGray and the attributes for this entity, so
			// it must run before ApplyEntityAttributes.
			if (ComputeTransparency(drawEntitiesParams, attrCloned, ent, callBack, out transparencySift, out  ppPass) == false)
				return true;

            // Transparent entities are deferred by setting transparencyFound. With
            // AccurateTransparency on, only polygonal ones are deferred, and transparent
            // non-polygonal entities are still drawn in this opaque pass.
            if (ppPass)
            {
                if (!AccurateTransparency || ent.IsPolygonal())
                {
                    drawEntitiesParams.transparencyFound = true;
                    return true;
                }
            }

			if (ApplyEntityAttributes(drawEntitiesParams, transparencySift, out isSelected, ref ent) == false)
				return true;

			(ent as IEntityInternal).SetShader(drawEntitiesParams.DrawParams);

			// False means the caller should draw the entity. Its attributes and shader are already
			// set.
			return false;
		}

		/// <summary>
		/// Unwraps a NestedEntity to its inner entity. If the result is a Picture, the flag is
		/// replaced by whether its image is transparent, regardless of what the color or material
		/// check said. Any other entity leaves the flag unchanged.
		/// </summary>
		private static void ApplyPictureTransparency(Entity ent, ref bool transparencySift)
		{
			var he = ent as NestedEntity;
			var pc = (he != null ? he.entity : ent) as Picture;
			if (pc != null)
			{
				transparencySift = pc.HasTransparentImage;
			}
		}

		/// <summary>
		/// Returns false to reject the entity. transparencySift tells whether the entity is
		/// explodable, which selects the material test rather than the color test. ppPass tells
		/// whether the entity counts as transparent.
		/// </summary>
		private bool ComputeTransparency(DrawEntitiesParams drawEntitiesParams, GfxAttributesRendered attrCloned, Entity ent, WorkspaceDrawCallback callBack, out bool transparencySift, out bool ppPass)
		{
			transparencySift = false;
			ppPass = false;
			// With transparency enabled, non-polygonal entities other than block references are
			// rejected from these passes.
			if (IsTransparencyEnabled && !ent.IsPolygonal() && !(ent is BlockReference))
				return false;

			// The calling pass is passed as callBack. A false result ends processing of this
			// entity.
			if (PrepareWireEntityForDraw(drawEntitiesParams, ent, attrCloned, callBack) == false)
				return false;

			transparencySift = UtilityEx.IsEntityExplodable(ent);

			// Must precede the transparency query, because both IsMaterialTransparent and
			// IsColorTransparent read ForceGray.
			UpdateForceGray(drawEntitiesParams.DrawParams, ent);

			var attr = (GfxAttributesRendered)drawEntitiesParams.DrawParams.Attributes;

			if (transparencySift)
			{
				ppPass = attr.IsMaterialTransparent(Layers, DefaultMaterial, drawEntitiesParams.DrawParams.ForceGray, this, ent, drawEntitiesParams.shouldUseSeparateBuffers);
			}
			else
			{
				ppPass = attr.IsColorTransparent(drawEntitiesParams.DrawParams.ForceGray, this, ent, drawEntitiesParams.shouldUseSeparateBuffers);
			}

			ApplyPictureTransparency(ent, ref ppPass);

			// With separate buffers, entities for which IsGrayMinFr is true are never treated as
			// transparent.
			if (drawEntitiesParams.shouldUseSeparateBuffers)
			{
				ppPass &= !NestedEntity.IsGrayMinFr(ent);
			}
			return true;
		}

		/// <summary>
		/// An entity is gray if its parent is gray, if IsGrayMinFr holds, or if it is a non-nested
		/// entity outside the isolation. Nested entities skip the isolation test.
		/// </summary>
		private void UpdateForceGray(DrawParams dp, Entity ent)
		{
			dp.ForceGray = dp.ParentForceGray || NestedEntity.IsGrayMinFr(ent) || (!(ent is NestedEntity) && !IsEntityIsolated(dp, ent));
		}



        /// <summary>
        /// isMatTransp is the explodable flag from ComputeTransparency. It chooses between the
        /// material path and the wire-color path.
        /// </summary>
        private bool ApplyEntityAttributes(DrawEntitiesParams p, bool isMatTransp, out bool isSelected, ref Entity ent)
		{
			var dp = p.DrawParams;

			// The first GetSelected gives the entity's own selection, which feeds selectionFound.
			// The second turns it into the selection state actually used for drawing.
			var slct = this.GetSelected(dp.ParentSelected, dp, ent);

			p.selectionFound |= slct;
			dp.Selected = isSelected = this.GetSelected(slct, dp);

			dp.Clippable = this.GetClippable(dp.ParentClippable, dp, ent);
			var attrRndr = (GfxAttributesRendered)dp.Attributes;

			//SETTING ENTITY LINEWEIGHT
			ent.SetLineWeight(LineWeightMethod, ((isSelected ? Selection.LineWeightScaleFactor : 1.0F) * attrRndr.LineWeight) * dp.LineWeightFactor);

			if (isMatTransp)
			{
                //Necessary for instance for RenderFast method
                if (dp.ShaderParams != null)
                    dp.ShaderParams.PrimitiveType = shaderPrimitiveType.Triangles;

				// Treats the current DrawParams as RenderParams so the material can be stored in
				// hqrData before colors are set.
				var rp = (RenderParams)dp;
				rp.hqrData.Material = attrRndr.GetMaterial(Layers, DefaultMaterial, dp.ForceGray, this, ent, p.shouldUseSeparateBuffers);
				// AccurateTransparency sets the full rendered material; otherwise only the
				// rendered colors are set on the params.
				if (AccurateTransparency)
				{
					this.SetRenderedMaterial(rp, ent.entityNature, ent.Color, isSelected, ent.SelectedInternal());

				}
				else 
				{
					this.SetRenderedColorsForParams(rp, ent.entityNature, ent.Color, isSelected, ent.SelectedInternal()); 
				}
			}
			else
			{
				// Non-explodable entities use the wireframe shader setup, with a primitive type
				// that each entity chooses.
				dp.ShaderParams.PrepareForWireframe();
				dp.ShaderParams.PrimitiveType = ent.GetPrimitiveTypeForWireframe(p.DrawParams);
				this.SetShadedColors(null, dp, ent.entityNature, attrRndr.GetColor(dp.ForceGray, this, ent, false, p.shouldUseSeparateBuffers), null, isSelected, p.DrawParams.SelectionColor, ent.SelectedInternal());
			}

			return true;
		}

		/// <summary>
		/// Fast transparent pass. It is the reverse of DrawShaded: only entities classified as
		/// transparent reach drawFastTransparencyEntityCallBack, with the entity's current
		/// attributes.
		/// </summary>
		private void DrawFastTransparent(DrawEntitiesParams drawEntitiesParams)
		{
			var list = drawEntitiesParams.entList;
			var attrCloned = (GfxAttributesRendered)drawEntitiesParams.DrawParams.Attributes.Clone();

			int count = list.Count;
            bool skip = false;

			for (int i = 0; i < count; i++)
			{
				Entity ent = list[i];
				// True means the entity was handled or rejected. This includes opaque entities and
				// entities already drawn for the depth-only mode.
				if (PrepareEntityForFastDraw(drawEntitiesParams, attrCloned, DrawFastTransparent, ref ent, ref skip))
				{
					if (!skip) continue;
					else      break;
				}

                if (!ShouldSkipFastTransparent(ent, drawEntitiesParams))
				{
					SetEntityTextureLength(drawEntitiesParams, ent);
                    RenderContext.SetClippable(drawEntitiesParams.DrawParams.Clippable);
					drawEntitiesParams.drawFastTransparencyEntityCallBack((RenderParams)drawEntitiesParams.DrawParams, ent, (GfxAttributesRendered)drawEntitiesParams.DrawParams.Attributes);
				}
			}

            RenderContext.SetTextureLength(0);
            RenderContext.SetClippable(true);

            EndBufferedLines();
		}

		/// <summary>
		/// Callback variant that ignores non-polygonal entities. Gray entities use DrawFast; others
		/// use RenderFast with material colors.
		/// </summary>
		private void DrawFastIfPolygonal(DrawParams p, Entity ent, GfxAttributesWire attr)
		{
			if (ent.IsPolygonal())
				DrawFastOrRender(p, ent, attr);
		}

        private void DrawFastOrRender(DrawParams p, Entity ent, GfxAttributesWire attr)
        {
            if (p.ForceGray)
                (ent as IEntityInternal).DrawFast(p);
            else
                (ent as IEntityInternal).RenderFast((RenderParams)p);
        }

		/// <summary>
		/// Same split as DrawFastIfPolygonal, but it calls the non-fast Draw and Render.
		/// </summary>
		private void DrawIfPolygonal(DrawParams p, Entity ent, GfxAttributesWire attr)
		{
			if (ent.IsPolygonal())
				DrawOrRender(p, ent, attr);
		}

		private void DrawOrRender(DrawParams p, Entity ent, GfxAttributesWire attr)
		{
			if(p.ForceGray)
				(ent as IEntityInternal).Draw(p);
			else
				(ent as IEntityInternal).Render((RenderParams)p);
		}

		/// <summary>
		/// Mirror of PrepareEntityForDraw for the transparent pass: opaque entities (ppPass false)
		/// are turned away instead of transparent ones.
		/// </summary>
		private bool PrepareEntityForFastDraw(DrawEntitiesParams drawEntitiesParams, GfxAttributesRendered attrCloned, WorkspaceDrawCallback callBack, ref Entity ent, ref bool skip)
		{
			if (!IsEntityDrawable(ent, GetParentBlockRefs(drawEntitiesParams.DrawParams)))
			{
				skip = false;
				return true;
			}

			bool transparencySift, ppPass;
			if (ComputeTransparency(drawEntitiesParams, attrCloned, ent, callBack, out transparencySift, out ppPass) == false)
				return true;

			if (!ppPass)
				return true;

			// In drawZBufferOnly mode the entity is drawn here with DrawSelected and reported as
			// handled, so the caller does not invoke its callback for it.
			if (drawEntitiesParams.drawZBufferOnly)
			{
				(ent as IEntityInternal).DrawSelected(drawEntitiesParams.DrawParams);
				return true;
			}

			bool isSelected;
			if (ApplyEntityAttributes(drawEntitiesParams, transparencySift, out isSelected, ref ent) == false)
				return true;

			(ent as IEntityInternal).SetShader(drawEntitiesParams.DrawParams);

			return false;
		}

		/// <summary>
		/// Fast wire pass. Visibility is tested with IsVisibleAndInFrustum instead of
		/// IsEntityDrawable, and attributes are set through the SetAttributesFunc delegate with
		/// isOpaquePass false.
		/// </summary>
		private void DrawFastEntities(DrawEntitiesParams drawEntitiesParams)
		{
			var list = drawEntitiesParams.entList;
			var attrCloned = 
				(GfxAttributesHDLWiresSingleColor)drawEntitiesParams.DrawParams.Attributes.Clone();

			int count = list.Count;
			// Parent block reference stack, taken once before the loop and reused for every
			// entity.
			Stack<BlockReference> brStack = this.GetParentBlockRefs(drawEntitiesParams.DrawParams);

			for (int i = 0; i < count; i++)
			{
				Entity ent = list[i];
				if (ent.IsVisibleAndInFrustum(brStack,Layers, AttributeReferenceVisibilityMode))
				{
					if (PrepareWireEntityForDraw(drawEntitiesParams, ent, attrCloned, DrawFastEntities))
					{
						bool isSelected;
						if (InvokeSetAttributes(drawEntitiesParams, out isSelected, ref ent, false))
						{
							SetEntityTextureLength(drawEntitiesParams, ent);
                            RenderContext.SetClippable(drawEntitiesParams.DrawParams.Clippable);

							// In depth-only mode the entity goes through DrawSelected and then
							// through the callback as well.
							if (drawEntitiesParams.drawZBufferOnly)
								(ent as IEntityInternal).DrawSelected(drawEntitiesParams.DrawParams);

							drawEntitiesParams.drawFastTransparencyEntityCallBack((RenderParams)drawEntitiesParams.DrawParams, ent, (GfxAttributesWire)drawEntitiesParams.DrawParams.Attributes);
						}
					}
				}
			}

            RenderContext.SetTextureLength(0);
            RenderContext.SetClippable(true);

            EndBufferedLines();
		}

		/// <summary>
		/// The material-colored fast path is used only when the hidden-line color method is
		/// ByMaterial and the entity is not gray.
		/// </summary>
		private void DrawHiddenLinesFast(DrawParams p, Entity entity, GfxAttributesWire attr)
		{
			if (HiddenLineOptions.ColorMethod == hiddenLinesColorMethodType.ByMaterial && !p.ForceGray)
				entity.DrawHiddenLinesMaterialFast((RenderParams)p);
			else
				entity.DrawHiddenLinesFast(p);
		}

		private void DrawHiddenLinesStandard(DrawParams p, Entity entity, GfxAttributesWire attr) 
		{
			if (HiddenLineOptions.ColorMethod == hiddenLinesColorMethodType.ByMaterial && !p.ForceGray)
				entity.DrawHiddenLinesMaterial((RenderParams)p);
			else
				(entity as IEntityInternal).DrawHiddenLines(p);
		}

		/// <summary>
		/// ForceGray is refreshed first because the setter behind SetAttributesFunc reads it when
		/// it looks up colors and materials.
		/// </summary>
		private bool InvokeSetAttributes(DrawEntitiesParams drawEntitiesParams, out bool isSelected, ref Entity ent, bool isOpaquePass)
		{
			UpdateForceGray(drawEntitiesParams.DrawParams, ent);
			return drawEntitiesParams.SetAttributesFunc(drawEntitiesParams, out isSelected, ref ent, isOpaquePass);

		}

		/// <summary>
		/// Selection setter for hidden-line drawing. Selected triangle entities get their shader
		/// here and return true without a transparency check. Unselected triangles switch lighting
		/// on, lines and points switch it off, and both continue to SetShaderForPrimitive.
		/// </summary>
		private bool SetHiddenLinesAttributes(DrawEntitiesParams p, out bool isSelected, ref Entity ent, bool isOpaquePass)
		{
			var slct = this.GetSelected(p.DrawParams.ParentSelected, p.DrawParams, ent);

			p.selectionFound |= slct;
			p.DrawParams.Selected = isSelected = this.GetSelected(slct, p.DrawParams);
			
			p.DrawParams.Clippable = this.GetClippable(p.DrawParams.ParentClippable, p.DrawParams, ent);

			if (ent.GetPrimitiveTypeForHiddenLines(p.DrawParams) == shaderPrimitiveType.Triangles)
			{
				if (isSelected)
				{
					var selAttrHdPnt = (GfxAttributesHDLWiresSingleColor)p.DrawParams.Attributes;
					// Polygonal entities use SelectionColor; others use WireSelectionColor.
					Color pickedColor = isSelected && ent.IsPolygonal() ? p.DrawParams.SelectionColor : p.DrawParams.WireSelectionColor;
                    Color cc = Color.Empty; Material mat = null;
					// Exactly one of the two is filled. UseMaterial leaves cc as Color.Empty;
					// otherwise mat stays null.
					if(p.UseMaterial)
                        mat = selAttrHdPnt.GetMaterial(Layers, DefaultMaterial, p.DrawParams.ForceGray, this, ent);
                    else
                        cc = selAttrHdPnt.GetColor(p.DrawParams.ForceGray, this, ent, false, false);

                    bool sel = ent.SelectedInternal();
					// If the entity itself is selected, it gets a lit HalfSpace shader with
					// polygon coloring. If it is selected only through its parent, it gets an
					// unlit vertex-color shader with wire coloring.
					if (sel)
					{
                        renderContext.SetLighting(true);
						renderContext.SetShader(shaderType.HalfSpaceShaderVec4ColorVertex, null, false);
						p.SetMatrixAndColorForPolygons(p.ShaderParams, p.DrawParams, ent.entityNature, cc, mat, isSelected, pickedColor, sel);
					}
					else
                    {
                        renderContext.SetLighting(false);
                        renderContext.SetShader(shaderType.VertexColor, null, false);
                        p.SetMatrixAndColorForWire(p.ShaderParams, p.DrawParams, ent.entityNature, cc, mat, isSelected, pickedColor, sel);
					}
					
					return true;

				}
                else
                    renderContext.SetLighting(true);
			}
            else
                renderContext.SetLighting(false);

			return SetShaderForPrimitive(p, isSelected, ent, isOpaquePass);
		}

		/// <summary>
		/// Same selection and clipping bookkeeping as SetHiddenLinesAttributes, with no special
		/// case for selected triangles.
		/// </summary>
		private bool SetSelectionAttributes(DrawEntitiesParams p, out bool isSelected, ref Entity ent, bool isOpaquePass)
		{
			var slct = this.GetSelected(p.DrawParams.ParentSelected, p.DrawParams, ent);

			p.selectionFound |= slct;
			p.DrawParams.Selected = isSelected = this.GetSelected(slct, p.DrawParams);

			p.DrawParams.Clippable = this.GetClippable(p.DrawParams.ParentClippable, p.DrawParams, ent);

			return SetShaderForPrimitive(p, isSelected, ent, isOpaquePass);
		}

		/// <summary>
		/// Chooses the color, material and shader by primitive type. Returns false when the
		/// entity's transparency does not match the pass. colorEnt starts as White, so a non-text
		/// triangle entity with UseMaterial keeps White and takes its look from the material.
		/// </summary>
		private bool SetShaderForPrimitive(DrawEntitiesParams p, bool isSelected, Entity ent, bool isOpaquePass)
		{
            var attrFlat = (GfxAttributesHDLWiresSingleColor)p.DrawParams.Attributes;

            shaderPrimitiveType pt = ent.GetPrimitiveTypeForHiddenLines(p.DrawParams);

			// Material or Color
			Material material = null;
            if (p.UseMaterial && pt == shaderPrimitiveType.Triangles)
                material = attrFlat.GetMaterial(Layers, DefaultMaterial, p.DrawParams.ForceGray, this, ent);

			Color colorEnt = Color.White;

            switch (pt)
            {
                case shaderPrimitiveType.Triangles:
                    // Text, direct or nested, takes the wire color, the active shader and the wire
                    // selection color, even though it is drawn as triangles.
                    if (ent is Text || (ent is NestedEntity ne && ne.entity is Text))
                    {
                        if (p.UseMaterial)
                            material = attrFlat.GetMaterial(Layers, DefaultMaterial, p.DrawParams.ForceGray, this, ent);

                        colorEnt = attrFlat.GetWireColor(p.DrawParams.ForceGray, this, ent);

                        // Need to check for transparency.
                        if (!IsTransparencyCompatible(p, ent, isOpaquePass, colorEnt, material))
                            return false;

                        renderContext.SetShader(ActiveShader, null, false);

                        //Text does not need vertex color
                        p.SetMatrixAndColorForText(p.ShaderParams, p.DrawParams, ent.entityNature, colorEnt, material, isSelected, p.DrawParams.WireSelectionColor, ent.SelectedInternal());
                    }
                    else
                    {
                        // Without materials, the triangle color comes from GetColor. For example,
                        // a color with alpha 128 makes the entity transparent: in an opaque pass
                        // it is deferred and this method returns false.
                        if (!p.UseMaterial)
                            colorEnt = attrFlat.GetColor(p.DrawParams.ForceGray, this, ent, false, p.shouldUseSeparateBuffers);

                        // Need to check for transparency.
                        if (!IsTransparencyCompatible(p, ent, isOpaquePass, colorEnt, material))
                            return false;

                        renderContext.SetShader(SelectionShader, null, false);

                        p.SetMatrixAndColorForPolygons(p.ShaderParams, p.DrawParams, ent.entityNature, colorEnt, material, isSelected, p.DrawParams.SelectionColor, ent.SelectedInternal());
                    }
                    break;
                case shaderPrimitiveType.Lines:
                    colorEnt = attrFlat.GetWireColor(p.DrawParams.ForceGray, this, ent);

                    if (!IsTransparencyCompatible(p, ent, isOpaquePass, colorEnt, material))
                        return false;

                    // Lines and points use the wire color and the wire selection color, with no
                    // material, and switch on thick lines or thick points.
                    renderContext.EnableThickLines();
                    p.SetMatrixAndColorForWire(p.ShaderParams, p.DrawParams, ent.entityNature, colorEnt, null, isSelected, p.DrawParams.WireSelectionColor, ent.SelectedInternal());
                    break;
                case shaderPrimitiveType.Points:
                    colorEnt = attrFlat.GetWireColor(p.DrawParams.ForceGray, this, ent);

                    if (!IsTransparencyCompatible(p, ent, isOpaquePass, colorEnt, material))
                        return false;

                    renderContext.SetLighting(false);
                    renderContext.EnableThickPoints();
                    p.SetMatrixAndColorForWire(p.ShaderParams, p.DrawParams, ent.entityNature, colorEnt, null, isSelected, p.DrawParams.WireSelectionColor, ent.SelectedInternal());
                    break;
            }

            return true;
		}

		/// <summary>
		/// An entity counts as transparent if its color alpha is not 255 or its material is
		/// transparent; a Picture is then judged by its image. In an opaque pass, transparent
		/// entities are rejected and transparencyFound is set, except non-polygonal ones under
		/// AccurateTransparency. In a transparent pass, only transparent entities are accepted. For
		/// example, alpha 255 with no material passes only the opaque pass.
		/// </summary>
		private bool IsTransparencyCompatible(DrawEntitiesParams p, Entity ent, bool isOpaquePass, Color colorEnt, Material material)
		{
			bool ppPass = colorEnt.A != 255 || (material != null && material.IsTransparent());

            ApplyPictureTransparency(ent, ref ppPass);

			#region TransparencySorting
			if (isOpaquePass)
			{
				if (ppPass)
				{
					if (!AccurateTransparency || ent.IsPolygonal())
                    {
                        p.transparencyFound = true;
                        return false;
                    }
				}
			}
			else if (!ppPass)
			{
				return false;
			}
			#endregion
			return true;
		}

		/// <summary>
		/// Opaque hidden-line pass, calling SetAttributesFunc with isOpaquePass true, so
		/// transparent entities are left for a later pass.
		/// </summary>
		private void DrawHiddenLinesEntities(DrawEntitiesParams drawEntitiesParams)
		{
			var list = drawEntitiesParams.entList;
			var attrCloned = (GfxAttributesHDLWiresSingleColor)drawEntitiesParams.DrawParams.Attributes.Clone();

			int count = list.Count;
			Stack<BlockReference> brStack = this.GetParentBlockRefs(drawEntitiesParams.DrawParams);

			for (int i = 0; i < count; i++)
			{
				Entity ent = list[i];

				if(IsEntityDrawable(ent, brStack))
				{
					if (PrepareWireEntityForDraw(drawEntitiesParams, ent, attrCloned, DrawHiddenLinesEntities))
					{
						bool isSelected;
						if (InvokeSetAttributes(drawEntitiesParams, out isSelected, ref ent, true))
						{
							SetEntityTextureLength(drawEntitiesParams, ent);
                            RenderContext.SetClippable(drawEntitiesParams.DrawParams.Clippable);

							// Only unselected entities use the material variant; selected ones
							// always draw with plain hidden lines.
							if (!isSelected && HiddenLineOptions.ColorMethod == hiddenLinesColorMethodType.ByMaterial)
								ent.DrawHiddenLinesMaterial((RenderParams)drawEntitiesParams.DrawParams);
							else
								(ent as IEntityInternal).DrawHiddenLines(drawEntitiesParams.DrawParams);
						}
					}
				}
			}

            RenderContext.SetTextureLength(0);
            RenderContext.SetClippable(true);

            EndBufferedLines();
		}

		/// <summary>
		/// Silhouette pass. Block references are handled by recursion, and each other drawable
		/// entity is drawn with its silhouette line weight and selection color.
		/// </summary>
		private void DrawEntitySilhouettes(DrawEntitiesParams drawEntitiesParams)
		{
            var list = drawEntitiesParams.entList;
			var attrCloned = (GfxAttributes)drawEntitiesParams.DrawParams.Attributes.Clone();

			int count = list.Count;
			Stack<BlockReference> brStack = this.GetParentBlockRefs(drawEntitiesParams.DrawParams);

			for (int i = 0; i < count; i++)
			{
				Entity ent = list[i];

				if (IsEntityDrawable(ent, brStack))
				{
					// Resets the attributes to the pristine copy before propagating this entity's
					// and its layer's values, so nothing carries over from the previous entity.
					drawEntitiesParams.DrawParams.Attributes.Assign(attrCloned);
					drawEntitiesParams.DrawParams.Attributes.Propagate(ent, Layers[ent.LayerName], Layers);

					var blk = ent as BlockReference;
					// A block reference draws its contents by calling back into this method, then
					// the rest of the loop body is skipped for it.
					if (blk != null)
					{
						//Recursion!
						blk.Draw(drawEntitiesParams, DrawEntitySilhouettes);
						continue;
					}

					UpdateForceGray(drawEntitiesParams.DrawParams, ent);

					var slct = this.GetSelected(drawEntitiesParams.DrawParams.ParentSelected, drawEntitiesParams.DrawParams, ent);
					bool isSelected = this.GetSelected(slct, drawEntitiesParams.DrawParams);
					// When the viewport uses static selection compositing, silhouettes are drawn
					// as unselected.
					isSelected &= !UsesStaticSelectionCompositing(drawEntitiesParams.DrawParams.viewportInternal);
					drawEntitiesParams.DrawParams.Selected = isSelected;

					// Selected is written before this check, so a skipped entity still leaves its
					// selection state on DrawParams.
					if (ShouldDrawFrozen(ent, drawEntitiesParams) ||
						IsSketchEntityMismatch(ent, drawEntitiesParams))
						continue;

					bool clippable = this.GetClippable(drawEntitiesParams.DrawParams.ParentClippable, drawEntitiesParams.DrawParams, ent);
					renderContext.SetClippable(clippable);

					ent.SetLineWeightForSilhouettes((DrawSilhouettesParams)drawEntitiesParams.DrawParams);
					SetCameraProjection(drawEntitiesParams.DrawParams.Viewport.Camera, isSelected);
					SetSelectionStateWireframe(drawEntitiesParams.DrawParams, drawEntitiesParams.DrawParams.Attributes.GetColor(drawEntitiesParams.DrawParams.ForceGray, this, ent, true, drawEntitiesParams.shouldUseSeparateBuffers), drawEntitiesParams.DrawParams.WireSelectionColor, isSelected);
					(ent as IEntityInternal).DrawSilhouettes((DrawSilhouettesParams)drawEntitiesParams.DrawParams);
				}
			}

            // This pass restores only clipping; it does not reset texture length or end buffered
            // lines.
            renderContext.SetClippable(true);
        }

		private void DrawTransparentScene(DrawSceneParams drawSceneInfo, Color selectionColor)
		{
			Viewport vp = (Viewport)drawSceneInfo.Viewport;
			RenderTargetSet2.RenderBuffer buffer;

            RenderContextBase rc = vp.owner.renderContext;

			SetCameraProjection(vp.Camera, false);
			rc.SetMaterialFrontAmbient(DefaultMaterial.Ambient, false);
			rc.SetMaterialBackAmbient(DefaultMaterial.Ambient, false);

			// Alpha-to-coverage is off for this pass, and the blend state returns to Default at
			// the end.
			renderContext.SetState(blendStateType.AlphaToCoverage, false);

			// ProcessSemiTransparent runs when RenderState is null. The lines after it use
			// RenderState without a further check.
			if (RenderState == null)
            {
				ProcessSemiTransparent();
            }

			// Default material setters. BeginMulticolorPass may replace them below.
			RenderState.SetFrontMaterial = renderContext.SetColorMaterial;
			RenderState.SetBackMaterial = renderContext.SetMaterialBackDiffuse;

			bool[] savedLighting = null;
			bool envMapping = false;
			shaderType plainShader, texturedShader;
			RenderTargetSet2.DrawDelegate drawDelegate;
			// Saved so that shader params created just for this pass are dropped at the end and
			// the caller's value comes back.
			var savedShaderParams = drawSceneInfo.ShaderParams;

            if (drawSceneInfo.ShaderParams == null)
            {
                drawSceneInfo.ShaderParams = drawSceneInfo.PlanarReflections ? CreateReflectionShaderParams(drawSceneInfo) : CreateTransparentShader(drawSceneInfo);
            }

			drawSceneInfo.ShaderParams.PrepareForTransparency(drawSceneInfo.RenderContext, RenderedDisplay.EnvironmentMapping ? SceneEnvironment : null);

			// envMapping here only records that the shadow map was enabled, so it is disabled
			// after drawing.
			if (drawSceneInfo.DoShadows)
			{
				envMapping = true;
				renderContext.EnableShadowMap(0);
			}

			switch (vp.DisplayMode)
			{
				case displayType.Flat:
					// Flat mode with entity-colored backfaces saves the lighting into
					// savedLighting, which triggers RestoreLightingState at the end.
					if (BackfaceSettings.ColorMethod == backfaceColorMethodType.EntityColor)
					{
						SetupMulticolorLighting(drawSceneInfo.ShaderParams, ref savedLighting);
						BeginMulticolorPass(drawSceneInfo);
						break;
					}

					renderContext.SetLighting(false);
					if (null != drawSceneInfo.ShaderParams)
					{
						drawSceneInfo.ShaderParams.Lighting = false;
						drawSceneInfo.ShaderParams.Multicolor = false;
						drawSceneInfo.ShaderParams.MulticolorNoLightsWithNormals = true;
					}

					break;
				case displayType.Lines:
					// Lines mode uses the multicolor pass only when hidden-line lighting is off
					// and backfaces use the entity color. Otherwise lighting follows
					// HiddenLineOptions.Lighting.
					if (HiddenLineOptions.Lighting == false && BackfaceSettings.ColorMethod == backfaceColorMethodType.EntityColor)
                    {
						BeginMulticolorPass(drawSceneInfo);
                    }
					else
                    {
						renderContext.SetLighting(HiddenLineOptions.Lighting);
						if (null != drawSceneInfo.ShaderParams)
						{
							drawSceneInfo.ShaderParams.Lighting = HiddenLineOptions.Lighting;
							if (!HiddenLineOptions.Lighting)
							{
								drawSceneInfo.ShaderParams.Multicolor = false;
								drawSceneInfo.ShaderParams.MulticolorNoLightsWithNormals = true;
							}
						}
					}
					break;
				default: renderContext.SetLighting(true); break;
			}
            // Both shaders default to the current one. With shader params, the plain shader is
            // built first, then Texture2D is set and the textured one is built. Each build is
            // followed by its own per-frame constant buffer update, and Texture2D stays true
            // afterwards.
            plainShader = renderContext.CurrentShader;
			texturedShader = renderContext.CurrentShader;

			if (null != drawSceneInfo.ShaderParams)
			{
				plainShader = renderContext.GetShaderAndEnable(drawSceneInfo.ShaderParams);
                renderContext.UpdateConstantBufferPerFrame(drawSceneInfo.ShaderParams);
				drawSceneInfo.ShaderParams.Texture2D = true;
				texturedShader = renderContext.GetShaderAndEnable(drawSceneInfo.ShaderParams);
                renderContext.UpdateConstantBufferPerFrame(drawSceneInfo.ShaderParams);
			}

			RenderState.CurrentColor = Color.Empty;
			RenderState.SetBackfaceColor(backfaceSettings.Color);
			RenderState.CurrentTransparency = 0;

			IEnvironment environment = null;
			if (vp.DisplayMode == displayType.Rendered && RenderedDisplay.EnvironmentMapping)
				environment = SceneEnvironment;

			// The draw delegate is cached in DrawForSelectionDelegates: the orthographic one in
			// PrimaryState, the perspective one in SecondaryState, each assigned on first use.
			if (vp.Camera.ProjectionMode == projectionType.Orthographic)
			{
				drawDelegate = DrawForSelectionDelegates.PrimaryState ?? (DrawForSelectionDelegates.PrimaryState = RenderTargetSet2.DrawOrthographic);
			}
			else
			{
				drawDelegate = DrawForSelectionDelegates.SecondaryState ?? (DrawForSelectionDelegates.SecondaryState = RenderTargetSet2.DrawPerspective);
			}
			buffer = null;

			// Wireframe uses PrimaryTarget and Rendered uses SecondaryTarget. Lines and Flat use
			// SecondaryTarget only with a ByMaterial color method. Any other mode leaves buffer
			// null.
			switch (vp.DisplayMode)
			{
				case displayType.Wireframe:
					buffer = PrimaryTarget;
					break;
				case displayType.Rendered:
					buffer = SecondaryTarget;
					break;
				case displayType.Lines:
					if (HiddenLineOptions.ColorMethod == hiddenLinesColorMethodType.ByMaterial)
						buffer = SecondaryTarget;
					else
						buffer = PrimaryTarget;
					break;
				case displayType.Flat:
					if (FlatDisplay.ColorMethod == flatColorMethodType.ByMaterial)
						buffer = SecondaryTarget;
					else
						buffer = PrimaryTarget;
					break;
			}
            rc.UpdateConstantBufferPerObject();

			RenderState.TexturedShader = texturedShader;
			RenderState.UntexturedShader = plainShader;
			RenderState.ShaderParams = drawSceneInfo.ShaderParams;
			RenderState.Draw(vp, buffer, drawDelegate, environment, selectionColor, BackfaceSettings);

			rc.DrawCurrentBuffer();

			// Called whether or not BeginMulticolorPass ran for this mode.
			renderContext.EndDrawMulticolorWithAmbientAndDiffuse(drawSceneInfo.ShaderParams);

			if (savedLighting != null)
            {
                RestoreLightingState(drawSceneInfo.ShaderParams, savedLighting);
            }

			renderContext.CloseTexture(false);

			if (environment != null)
				renderContext.CloseEnvironment();
			
			if (envMapping)
				renderContext.DisableShadowMap();

			// Puts back the caller's shader params and resets color material mode and blend state
			// to their defaults.
			drawSceneInfo.ShaderParams = savedShaderParams;
            rc.ColorMaterialMode = colorMaterialType.ColorMaterial;
			renderContext.SetState(blendStateType.Default, false);
		}

		/// <summary>
		/// Starts multicolor ambient-and-diffuse drawing. On Direct3D the front material setter
		/// comes from the render context; otherwise RenderState's own setter is used and Multicolor
		/// is switched off on the shader params.
		/// </summary>
		private void BeginMulticolorPass(DrawSceneParams drawSceneInfo)
		{
            renderContext.BeginDrawMulticolorWithAmbientAndDiffuse(drawSceneInfo.ShaderParams);

            if (renderContext.IsDirect3D)
            {
                RenderState.SetFrontMaterial = renderContext.SetMaterialFrontAmbientAndDiffuse;
            }
            else
            {
                RenderState.SetFrontMaterial = RenderState.SetFrontAmbientAndDiffuse;
            }

            RenderState.SetBackMaterial = renderContext.SetMaterialBackAmbientAndDiffuse;
            if (drawSceneInfo.ShaderParams != null && !renderContext.IsDirect3D)
            {
                drawSceneInfo.ShaderParams.Multicolor = false;
            }
		}

		#endregion
	}
}
