/*
 * Compiles, draws, picks, selects and converts a triangle mesh. Compile fills up to three render
 * buffers: drawData through DrawEntity, the edge buffer through CompileEdges, and, for coloured
 * and textured natures, drawSelectedData through DrawSelectedTriangles. It also compiles one
 * buffer per face, and the draw methods later choose among these buffers by nature, display mode
 * and selection, so Compile has to run before any of them. Face selection is kept per
 * block-reference path in FacesSelectionInfo, and SelectionMode switches the mesh between
 * whole-entity and per-face selection. ConvertToFastMesh flattens the mesh into float buffers, and
 * GetCoplanarRegionsMesh retriangulates groups of nearly coplanar triangles through a planar
 * mesher.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Drawing;
using System.Text;
using devDept.Geometry;
using devDept.Graphics;
using devDept.Serialization;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// The members of Mesh that need the renderer, the viewport's selection machinery, its
    /// spatial index or the planar mesher, none of which is in this build. They stand here as
    /// they stood in Mesh.N.cs (each group says where it came from); the file is left out of the
    /// build (see README).
    /// </summary>
    public partial class Mesh : IFaceSelectable, ISelectableSubItems
    {
    
        /// <summary>
        /// Removes the texture mapping on the mesh.
        /// </summary>
        public void RemoveTextureMapping()
        {
            // With no texture coordinates the call does nothing at all: the mesh keeps its nature,
            // its buffers and its regen state.
            if (TextureCoords != null)
            {
                // The compiled buffers are released first.
                // DisposeAndNullifyRenderContextEntityCache ignores its argument, gives drawData a
                // fresh empty object and sets the edge buffer to null, which InitGraphicsData
                // recreates at the next compile.
                DisposeAndNullifyRenderContextEntityCache(null);
                TextureCoords = null;
                // Only the two rich natures carry texture indices inside their triangles. Any
                // other nature keeps its triangle array untouched and only loses TextureCoords.
                if (MeshNature == natureType.RichPlain)
                {
                    // Each rich triangle is rebuilt as a plain IndexTriangle with the same three
                    // vertex indices, so its texture indices are dropped and the triangle count
                    // stays the same.
                    IndexTriangle[] it = new IndexTriangle[TriangleBuffer.Length];
                    for (int i = 0; i < TriangleBuffer.Length; i++)
                    {
                        var t = TriangleBuffer[i];

                        it[i] = new IndexTriangle(t.V1, t.V2, t.V3);
                    }
                    
                    // The triangle type and the nature are switched together, because the draw and
                    // export code branches on the nature and casts the triangles to match it.
                    TriangleBuffer = it;
                    Nature = natureType.Plain;
                }
                else if (MeshNature == natureType.RichSmooth)
                {
                    // The smooth case keeps both the vertex indices and the normal indices N1..N3,
                    // so the existing Normals array still lines up with the new triangles.
                    SmoothTriangle[] st = new SmoothTriangle[TriangleBuffer.Length];
                    for (int i = 0; i < TriangleBuffer.Length; i++)
                    {
                        // The cast expects every triangle of a RichSmooth mesh to be a
                        // SmoothTriangle and throws InvalidCastException for any other type.
                        var t = (SmoothTriangle) TriangleBuffer[i];

                        st[i] = new SmoothTriangle(t.V1, t.V2, t.V3, t.N1, t.N2, t.N3);
                    }
                    TriangleBuffer = st;
                    Nature = natureType.Smooth;
                }

                // The mesh is regenerated for its new nature, and then RegenMode asks only for a
                // compile, so the next regen pass does not recompute the mesh again.
                Regen(0);
                RegenMode = regenType.CompileOnly;
            }
        }

        /// <summary>
        /// The base call prepares the entity's own graphics data. The edge buffer and the
        /// selected-triangles buffer are created only when they are null, so repeated compiles
        /// reuse the same objects.
        /// </summary>
        protected override void InitGraphicsData(RenderContextBase renderContext)
        {
            base.InitGraphicsData(renderContext);

            drawEdgesData ??= renderContext.CreateEntityGraphicsData(this);
            drawSelectedData ??= renderContext.CreateEntityGraphicsData(this);
        }

        public override void Compile(CompileParams data)
        {
            InitGraphicsData(data.RenderContext);
            // drawData receives whatever DrawEntity issues for the current nature. Natures with no
            // case in DrawEntity compile to an empty buffer.
            data.RenderContext.Compile(drawData, DrawEntity, null);

            // The edge buffer is compiled on every compile, whatever the nature.
            CompileEdges(0.0, 0, data);

            // drawSelectedData is compiled only for the coloured, multicolour and rich natures.
            // For Plain, Smooth and the shrink natures it stays as it was, and the draw paths that
            // read it are the ones that branch on these same natures.
            switch (MeshNature)
            {
                case natureType.ColorPlain:
                case natureType.MulticolorPlain:
                case natureType.RichPlain:
                case natureType.ColorSmooth:
                case natureType.MulticolorSmooth:
                case natureType.RichSmooth:
                    CompileSelected(data);
                    break;
            }

            // Every face gets its own buffer, built from that face's triangle list by DrawFace, so
            // DrawSelectedFaces can later draw any single face alone. A null Faces collection
            // skips this step.
            if (Faces != null)
                for (int i = 0; i < Faces.Count; i++)
                    CompileSelectedFace(data.RenderContext, Faces[i]);

            // RegenMode is cleared last, once all buffers are built, so a failure earlier in the
            // method leaves the mesh still asking to be compiled.
            RegenMode = regenType.NotNeeded;
        }

        /// <summary>
        /// A delegate function to draw entity.
        /// </summary>
        protected virtual void DrawEntity(RenderContextBase context, object myParams)
		{
			// The render-context call is chosen from the nature. The rich calls also pass
			// TextureCoords, and the multicolour calls pass byte.MaxValue as the transparency.
			// Natures without a case issue no call.
			switch (MeshNature)
			{
				case natureType.Plain:
					context.DrawPlainTriangles(Triangles, Vertices, Normals);
					break;
				case natureType.Smooth:
					context.DrawSmoothTriangles(Triangles, Vertices, Normals);
					break;
				case natureType.ColorPlain:
					context.DrawColorPlainTriangles(Triangles, Vertices, Normals);
					break;
				case natureType.ColorSmooth:
					context.DrawColorSmoothTriangles(Triangles, Vertices, Normals);
					break;
				case natureType.MulticolorPlain:
					context.DrawMulticolorPlainTriangles(Triangles, Vertices, Normals, transparency: byte.MaxValue);
					break;
				case natureType.MulticolorSmooth:
					context.DrawMulticolorSmoothTriangles(Triangles, Vertices, Normals, transparency: byte.MaxValue);
					break;
				case natureType.RichPlain:
					context.DrawRichPlainTriangles(Triangles, Vertices, Normals, TextureCoords);
					break;
				case natureType.RichSmooth:
					context.DrawRichSmoothTriangles(Triangles, Vertices, Normals, TextureCoords);
					break;

				default:

					break;
			}
		}

		/// <summary>
		/// Compile entity when selected
		/// </summary>
		protected virtual void CompileSelected(CompileParams data)
		{
			// The selected-triangles buffer holds a copy of the geometry drawn without per-vertex
			// colours. DrawMaterialPass and DrawDefault draw it in place of drawData for the
			// coloured natures.
			data.RenderContext.Compile(drawSelectedData, DrawSelectedTriangles, null);
		}

		private void DrawSelectedTriangles(RenderContextBase context, object myParams)
		{
			// The plain coloured natures and RichPlain use the plain call without colours. Every
			// other nature, ColorSmooth, MulticolorSmooth and RichSmooth included, falls to the
			// smooth call.
			switch (MeshNature)
			{
				case natureType.ColorPlain:
				case natureType.MulticolorPlain:
				case natureType.RichPlain:
					context.DrawPlainTrianglesNoColors(this.Triangles, this.Vertices, this.Normals);
					break;

				default:
					context.DrawSmoothTriangles(this.Triangles, this.Vertices, this.Normals);
					break;
			}
		}

        /// <summary>
        /// Draws the mesh.
        /// </summary>
        /// <param name="data">The draw parameters.</param>
        protected internal override void Draw(DrawParams data)
        {
            // Face highlighting takes over only when IsFaceSelectionActive holds. Otherwise the
            // compiled drawData is drawn as is.
            if (IsFaceSelectionActive(data, SelectionMode))
                DrawSelectedFaces(data, this, Faces, FacesSelectionInfo, DrawStandard);
            else
                data.RenderContext.Draw(drawData);
        }

        /// <summary>
        /// Disables the color material for colored meshes.
        /// </summary>
        private void ResetColorMaterial(DrawParams data)
        {
            // Only the colour and multicolour natures touch the colour-material mode, and they set
            // it back to Disabled. Calls are paired with SetFrontBackColorMaterial around a draw,
            // so the mode does not carry over to the next entity.
            switch (MeshNature)
            {
                case natureType.ColorPlain:
                case natureType.ColorSmooth:
                case natureType.MulticolorPlain:
                case natureType.MulticolorSmooth:
                    data.RenderContext.ColorMaterialMode = colorMaterialType.Disabled;
                    break;
            }
        }

        /// <summary>
        /// Sets the front and back face diffuse color material for colored meshes.
        /// </summary>
        private void SetFrontBackColorMaterial(DrawParams data)
        {
            // The colour and multicolour natures let the vertex colours drive the diffuse material
            // on both faces. Other natures leave the mode as it is.
            switch (MeshNature)
            {
                case natureType.ColorPlain:
                case natureType.ColorSmooth:
                case natureType.MulticolorPlain:
                case natureType.MulticolorSmooth:
                    data.RenderContext.ColorMaterialMode = colorMaterialType.FrontAndBackFaceDiffuse;
                    break;
            }
        }

        /// <summary>
        /// Draws the standard representation of the mesh.
        /// </summary>
        private void DrawMaterialPass(DrawParams data)
        {
            // Under Direct3D the full drawData buffer is always used. Otherwise only Plain and
            // Smooth draw drawData, and every other nature draws the colourless drawSelectedData,
            // which is empty unless Compile filled it for that nature.
            if (data.Direct3D)
                data.RenderContext.Draw(drawData);
            else
            {
                switch (MeshNature)
                {
                    case natureType.Plain:
                    case natureType.Smooth:
                        data.RenderContext.Draw(drawData);
                        break;

                    default:
                        data.RenderContext.Draw(drawSelectedData);
                        break;
                }
            }
        }

        /// <summary>
        /// Sets the shader for the mesh.
        /// </summary>
        /// <param name="data">The draw parameters.</param>
        protected internal override void SetShader(DrawParams data)
        {
            // Without shader support the method returns before any parameter is touched or the
            // base shader is set.
            if (data.RenderContext.Shaders == null)
                return;

            bool rep = false;
            bool b_Texture2D = false;
            var shaderParams = data.ShaderParams;
            bool oldMulticolor = false;
            bool withNormals = false;

            // For colour and multicolour natures that are neither greyed nor selected, the shared
            // ShaderParams are switched to multicolour with normals and no 2D texture, and the
            // texture and normals settings are saved first.
            if (!data.ForceGray && !data.Selected)
            {
                switch (MeshNature)
                {
                    case natureType.ColorPlain:
                    case natureType.ColorSmooth:
                    case natureType.MulticolorPlain:
                    case natureType.MulticolorSmooth:
                        b_Texture2D = shaderParams.Texture2D;
                        withNormals = shaderParams.WithNormals;
                        shaderParams.Texture2D = false;
                        shaderParams.Multicolor = true;
                        shaderParams.WithNormals = true;
                        rep = true;
                        break;
                }
            }

            // A selected entity draws untextured and with the Selected flag set, whatever its
            // nature. The earlier branch is skipped in this case, since it needs data.Selected to
            // be false.
            bool oldSelected = shaderParams.Selected;
            if (data.Selected)
            {
                b_Texture2D = shaderParams.Texture2D;
                shaderParams.Texture2D = false;
                shaderParams.Selected = true;
                rep = true;
            }

            // The base class sets the shader while the changed parameters are in effect. The
            // fields are written back only afterwards, because ShaderParams is shared with the
            // entities drawn later.
            base.SetShader(data);

            // rep is true only when one of the two branches above changed the parameters, so an
            // untouched ShaderParams is not written.
            if (rep)
            {
                shaderParams.Multicolor = oldMulticolor;
                shaderParams.Texture2D = b_Texture2D;
                shaderParams.Selected = oldSelected;
                shaderParams.WithNormals = withNormals;

                // After the parameters are written back, the block-reference transform held in
                // ShaderParams is sent to the render context again.
                data.RenderContext.SetBlockRefTransform(data.ShaderParams.BlockRefTansformMatrix);
            }
        }

        /// <summary>
        /// Renders the mesh.
        /// </summary>
        /// <param name="data">The render parameters.</param>
        protected internal override void Render(RenderParams data)
        {
            // The colour-material mode is switched on before the draw and turned off at the end,
            // so only this mesh's draw uses vertex colours as diffuse.
            SetFrontBackColorMaterial(data);

            if (IsFaceSelectionActive(data, SelectionMode))
                DrawSelectedFaces(data, this, Faces, FacesSelectionInfo, DrawStandard);
            else
                data.RenderContext.Draw(drawData);

            // A coloured, unselected mesh leaves the diffuse colour taken from its vertices, so
            // the diffuse colour is reset before the next entity draws.
            if (IsSpecialColorIgnored() && !Selected)
                data.RenderContext.ResetColorDiffuse();

            ResetColorMaterial(data);
        }

		/// <summary>
		/// Draws the entity as it would be seen under the "HiddenLines" Viewport.DisplayMode (data.Mode == renderType.HiddenLines).
		/// </summary>
		/// <param name="data">Internal parameter that can be used to specify different rendering modes or options.</param>
		protected internal override void DrawHiddenLinesMaterial(RenderParams data)
		{
			// Meshes whose own colours stand in for the entity colour skip the base material pass
			// and take the DrawHiddenLines path, which handles their vertex colours.
			if (IsSpecialColorIgnored())
			{
				DrawHiddenLines(data);
				return;
			}

			base.DrawHiddenLinesMaterial(data);
		}

		/// <summary>
		/// Draws the entity when Viewport.DisplayMode == displayType.Rendered and Mode == renderType.HiddenLines.
		/// </summary>
		protected internal override void DrawHiddenLines(DrawParams data)
		{
			// set marks the one case where this method changes the shader and must reset the
			// diffuse colour at the end: a coloured mesh, not selected, with hidden-line colouring
			// enabled.
			bool ignoreSpecialColor = IsSpecialColorIgnored();
			var ivp = data.viewportInternal;
			bool set = ignoreSpecialColor && !data.Selected && ivp.parent.HiddenLines.ColorMethod != hiddenLinesColorMethodType.Disabled;

			if (set)
				SetShader(data);

            // IsFaceSelectionActive needs data.Selected, while set needs it false. So when this
            // early return is taken, SetShader was never called and no diffuse reset is owed.
            if (IsFaceSelectionActive(data, SelectionMode))
            {
                DrawSelectedFaces(data, this, Faces, FacesSelectionInfo, DrawStandard);
                return;
            }

			// For coloured meshes, a selected draw or disabled hidden-line colouring falls back to
			// the material pass, which uses the colourless buffer outside Direct3D.
			if (ignoreSpecialColor)
			{
				if (data.Selected || ivp.parent.HiddenLines.ColorMethod == hiddenLinesColorMethodType.Disabled)
					DrawMaterialPass(data);
				else
				{
					// With a single back-face colour, the vertex colours feed only the front-face
					// ambient term, and the mode is disabled right after the draw. Otherwise they
					// feed front and back diffuse through the paired helpers.
					if (ivp.parent.Backface.ColorMethod == backfaceColorMethodType.SingleColor)
					{
						data.RenderContext.ColorMaterialMode = colorMaterialType.FrontFaceAmbient;
						data.RenderContext.Draw(drawData);
						data.RenderContext.ColorMaterialMode = colorMaterialType.Disabled;
					}
					else
					{
						SetFrontBackColorMaterial(data);
						data.RenderContext.Draw(drawData);
						ResetColorMaterial(data);
					}
				}
			}
			else
				data.RenderContext.Draw(drawData);

			if (set)
				data.RenderContext.ResetColorDiffuse();
		}

		/// <summary>
		/// Draws the entity when Viewport.DisplayMode == displayType.Flat and Mode == renderType.Shaded || Mode == renderType.HiddenLines).
		/// </summary>
		protected internal override void DrawFlat(DrawParams data)
		{
			// Unlike DrawHiddenLines, set here reads the entity's Selected property rather than
			// data.Selected, and it does not depend on any hidden-lines setting.
			bool ignoreSpecialColor = IsSpecialColorIgnored();
			bool set = ignoreSpecialColor && !Selected;

			if (set)
				SetShader(data);

            // With face selection active, the faces path draws the mesh and its highlighted faces,
            // and the method returns before the colour-material handling below.
            if (IsFaceSelectionActive(data, SelectionMode))
            {
                DrawSelectedFaces(data, this, Faces, FacesSelectionInfo, DrawStandard);
                return;
            }

            if (ignoreSpecialColor)
			{
				// This is the same choice as in DrawHiddenLines: front-face ambient with a single
				// back-face colour, front and back diffuse otherwise.
				if (data.viewportInternal.parent.Backface.ColorMethod == backfaceColorMethodType.SingleColor)
				{
					data.RenderContext.ColorMaterialMode = colorMaterialType.FrontFaceAmbient;
					data.RenderContext.Draw(drawData);
					data.RenderContext.ColorMaterialMode = colorMaterialType.Disabled;
				}
				else
				{
					SetFrontBackColorMaterial(data);
					data.RenderContext.Draw(drawData);
					ResetColorMaterial(data);
				}
			}
			else
				data.RenderContext.Draw(drawData);

			if (set)
				data.RenderContext.ResetColorDiffuse();
		}

		/// <summary>
		/// Draws Entity when Viewport.DisplayMode == displayType.Rendered and Mode == renderType.Normal).
		/// </summary>
		protected internal override void DrawSelected(DrawParams data)
        {
            // DrawSelected draws drawData through DrawStandard in both branches. Face selection
            // only adds the highlighted faces on top.
            if (IsFaceSelectionActive(data, SelectionMode))
                DrawSelectedFaces(data, this, Faces, FacesSelectionInfo, DrawStandard);
            else
                DrawStandard(data);
        }

        public void CompileSelectedFace(RenderContextBase renderContext, FaceElement faceData)
        {
            // Each face's buffer is created once and then recompiled in place. The face's triangle
            // index list is handed to DrawFace as its parameter.
            faceData.GraphicsData ??= renderContext.CreateEntityGraphicsData(faceData);
            renderContext.Compile(faceData.GraphicsData, DrawFace, faceData.Triangles);
        }

        static internal bool IsFaceSelectionActive(DrawParams data, selectionFilterType SelectionMode)
        {
            // This is true only when all four hold: not greyed, not selected through a parent,
            // this draw is selected, and SelectionMode has the Face flag. For example, a mesh in
            // Entity mode never draws per-face highlighting.
            return !(data.ForceGray || data.ParentSelected || !data.Selected || !FlagsHelper.IsSet(SelectionMode, selectionFilterType.Face));
        }

        static internal void DrawSelectedFaces(DrawParams data,ISelectableItem si, EyeshotDisposableCollection<FaceElement> Faces, List<SelectionInfoSubItems> FacesSelectionInfo,DrawStandardEventHandler DrawStandard)
        {
            // When drawing for the halo the base pass is skipped and only the highlighted faces
            // are drawn.
            if (!data.IsDrawingForHalo)
            {
                // For a temporary selection the whole mesh is drawn with colour writes masked off,
                // so it only fills depth. For a permanent selection it is drawn in the entity's
                // selection colour.
                if (data.SelectionStatus == selectionStatusType.Temporary)
                {
                    data.RenderContext.PushBlendState();
                    data.RenderContext.SetState(blendStateType.ColorMaskOff, false);

                    DrawStandard(data);
                
                    data.RenderContext.PopBlendState();
                }
                else
                {
                    data.RenderContext.PushShader();
                    Entity.SetEntityColorForSelection(data);
                    DrawStandard(data);
                    data.RenderContext.PopShader();
                }
            }

            // The face flags are looked up for this exact block-reference path. With no record for
            // it, only the base pass above is drawn.
            var s = SelectionInfoItemBase.FindInstance<SelectionInfoSubItems>(data.Parents, si, null, FacesSelectionInfo);
            if (s != null)
            {
                data.RenderContext.PushDepthStencilState();
                // DepthTestEqual lets the face triangles pass only where they match the depth just
                // laid down by the base pass. The test is left as it is when the current state is
                // DepthMaskFalse_DepthTestLess, or when drawing for the halo, where no base pass
                // was drawn.
                if (data.RenderContext.CurrentDepthStencilState != depthStencilStateType.DepthMaskFalse_DepthTestLess && !data.IsDrawingForHalo)
                    data.RenderContext.SetState(depthStencilStateType.DepthTestEqual, false);

                // The lighting state is saved before the selection shader is pushed and is put
                // back explicitly after PopShader, together with the depth-stencil state.
                var lighting = data.RenderContext.LightingEnabled();

                data.RenderContext.PushShader();
                Entity.SetSelectionColorForSelection(data);

                // SubItems[i] is matched with Faces[i] by position, so the selection record must
                // not hold more entries than Faces does. A face is drawn only when its flag
                // matches the current selection status, temporary or permanent.
                for (int i = 0; i < s.SubItems.Length; i++)
                    if (s.SubItems[i].IsFlagSet(data.SelectionStatus))
                        data.RenderContext.Draw(Faces[i].GraphicsData);

                data.RenderContext.PopShader();
                data.RenderContext.SetLighting(lighting);

                data.RenderContext.PopDepthStencilState();
            }
        }

		/// <summary>
		/// The parameter is the face's list of triangle indices, as passed by CompileSelectedFace.
		/// Three unshared points and three normals are written per triangle, so two triangles give
		/// arrays of six.
		/// </summary>
		public void DrawFace(RenderContextBase renderContext, object data)
		{
			List<int> selectedFacesIndexes = (List<int>)data;
			// An empty face compiles to an empty buffer. The return also keeps the Triangles[0]
			// check below from running on a face that has no triangles.
			if (selectedFacesIndexes.Count==0)
				return;

			// One Triangle is 3 Point3D
			Point3D[] dp = new Point3D[selectedFacesIndexes.Count * 3];

			// One Triangle is 3 Vector3D
			Vector3D[] dn = new Vector3D[dp.Length];

			// The kind of normal is chosen from the first triangle only, so every triangle of the
			// mesh is taken to be of the same kind.
			if (Triangles[0] is ITriangleSupportsNormals)
			{
				int j = 0;
				for (int i = 0; i < selectedFacesIndexes.Count; i++)
				{
					var triangle = Triangles[selectedFacesIndexes[i]];
					dp[j] = Vertices[triangle.V1];
					dp[j + 1] = Vertices[triangle.V2];
					dp[j + 2] = Vertices[triangle.V3];

					var smoothTri = (ITriangleSupportsNormals)triangle;
					// Smooth triangles index Normals through N1..N3. j advances only on these
					// lines, after the three points were written at j, j+1 and j+2.
					dn[j++] = Normals[smoothTri.N1];
					dn[j++] = Normals[smoothTri.N2];
					dn[j++] = Normals[smoothTri.N3];
				}
			}
			else
			{
				// Triangles without normal indices read Normals by triangle index, so Normals must
				// hold one entry per triangle. For faces [4, 7], dn[0..2] is Normals[4] and
				// dn[3..5] is Normals[7].
				int j = 0; int k; // triangle index
				for (int i = 0; i < selectedFacesIndexes.Count; i++)
				{
					var triangle = Triangles[selectedFacesIndexes[i]];
					k = selectedFacesIndexes[i];
					dp[j] = Vertices[triangle.V1];
					dp[j + 1] = Vertices[triangle.V2];
					dp[j + 2] = Vertices[triangle.V3];

					dn[j++] = Normals[k];
					dn[j++] = Normals[k];
					dn[j++] = Normals[k];
				}
			}

			renderContext.DrawTriangles(dp, dn);
		}

		/// <summary/>
		private void DrawDefault(DrawParams renderData)
		{
			// Under Direct3D this is the same as the material pass. Otherwise the coloured and
			// shrink natures draw the colourless buffer, while Plain, Smooth and the rich natures
			// draw drawData, unlike DrawMaterialPass, which sends the rich natures to the
			// colourless buffer.
			if (renderData.Direct3D)
			{
				DrawMaterialPass(renderData);
				return;
			}

            if (IsCustomNature())
				renderData.RenderContext.Draw(drawSelectedData);
			else
				renderData.RenderContext.Draw(drawData);
		}

		/// <summary/>
		private bool IsCustomNature()
		{
			// Any nature other than Plain, Smooth, RichPlain and RichSmooth counts as custom here,
			// which covers the colour, multicolour and shrink natures.
			return MeshNature != natureType.Plain && MeshNature != natureType.Smooth && MeshNature != natureType.RichPlain && MeshNature != natureType.RichSmooth;
		}

		/// <summary/>
		protected internal override void DrawWireframe(DrawParams data)
		{
			// No edges here;
		}

		/// <summary/>
		protected internal override void DrawIsocurves(DrawParams data)
		{
			// Drawing with different color when entity is entirely selected
			if (TryApplySelectionColor(data, SelectionMode))
				return;

			// TryApplySelectionColor returns true only for the halo draw, so this line runs for
			// every other draw, possibly after the wireframe colour was switched to the inside
			// colour.
			DrawMaterialPass(data);
		}

		/// <summary/>
		protected internal override void DrawForShadow(RenderParams data)
		{
			// Shadows use the material pass, so coloured meshes cast their shadow from the
			// colourless buffer outside Direct3D.
			DrawMaterialPass(data);
		}

		/// <summary/>
		protected internal override void DrawNormals(DrawParams data)
		{
			// The length comes from GetNormalLength. DrawNormalsWithLength lets a caller give its
			// own length instead.
			var normalsLength = GetNormalLength();

			DrawNormalsCore(data, normalsLength);
		}

		/// <summary/>
		internal void DrawNormalsWithLength(DrawParams data, double normalsLength)
		{
			DrawNormalsCore(data, normalsLength);
		}

		/// <summary/>
		private void DrawNormalsCore(DrawParams data, double normalsLength)
		{
			// Plain, RichPlain and the two shrink natures hold one normal per triangle and draw
			// one normal per face. The other natures draw one normal per vertex, and only this
			// branch checks Triangles for null.
			switch (MeshNature)
			{
				case natureType.Plain:
				case natureType.RichPlain:
				case natureType.Shrink:
				case natureType.RichShrink:
					data.RenderContext.DrawNormals(Vertices, Triangles, Normals, normalsLength);
					break;

				default:
					if (Triangles == null)
						return;
					data.RenderContext.DrawNormalsPerVertex(Vertices, Triangles, Normals, normalsLength);
					break;
			}
		}

		/// <summary/>
		protected internal override void DrawForSelectionFaces(DrawForSelectionParams data)
		{
			// Drawing with different color when each face is selected
			for (int i = 0; i < Triangles.Length; i++)
			{
				// Every triangle is drawn as its own pickable face, so a face index here is a
				// triangle index, while the highlighting draws the entries of Faces.
				IndexTriangle triangle = Triangles[i];
				// This call sets the colour for this draw and maps it to a SelectedFace with
				// triangle index i in the pick map.
				data.viewportInternal.parent.SetColorDrawForSelectionAndUpdateIdItemsMap<SelectedFace>(data, this, i);
				// The triangle is drawn with the fixed normal AxisZ.
				data.RenderContext.DrawTriangles(new Point3D[] { Vertices[triangle.V1], Vertices[triangle.V2], Vertices[triangle.V3] }, Vector3D.AxisZ);

				// The false-colour index advances once per triangle, so no two triangles share a
				// pick colour. For a mesh of 100 triangles it moves on by 100.
				++data.FalseColorIndex;
			}
		}

		/// <summary/>
		protected internal override void DrawForSelection(DrawForSelectionParams data)
		{
			// Picking a whole mesh draws the same buffer as the material pass.
			DrawMaterialPass(data);
		}

		/// <summary/>
		protected internal override void DrawForSelectionWireframe(DrawForSelectionParams data)
		{
			// In isocurve mode the base class handles the wireframe pick. Otherwise the compiled
			// edges are drawn, with the same checks as DrawEdges.
			if (data.Isocurves)
			{
				base.DrawForSelectionWireframe(data);
				return;
			}

			// Draw edges.
			DrawEdges(data);
		}

		/// <summary/>
		internal static bool TryApplySelectionColor(DrawParams data, selectionFilterType selectionMode)
		{
			// A true result tells the caller to skip its draw. This happens only for the halo
			// pass.
			if (data.IsDrawingForHalo) return true;

			// A selected mesh whose mode lacks the Entity flag, such as face mode, draws its wires
			// in the inside colour. The method still returns false, so the caller goes on to draw.
			if (!data.ForceGray && data.Selected && !devDept.Geometry.FlagsHelper.IsSet(selectionMode, selectionFilterType.Entity))
				data.RenderContext.SetColorWireframe(data.InsideColor);

			return false;
		}

		/// <summary/>
		protected internal override void SetLineWeightForSilhouettes(DrawSilhouettesParams data)
		{
			// The silhouette thickness is scaled for a selected mesh unless it is in face mode.
			// For example, a thickness of 2 with a scale factor of 1.5 gives 3.
			float thickness = data.SilhoThickness;

			if (data.Selected && !devDept.Geometry.FlagsHelper.IsSet(SelectionMode, selectionFilterType.Face))
				thickness *= data.SelectionLineWeightScaleFactor;

			SetLineWeightEnumToRenderWindow(data, thickness);
		}

		/// <summary/>
		protected internal override void SetLineWeightForEdges(DrawParams data)
		{
			// Edges follow the same rule as silhouettes: scaled when selected and not in face
			// mode.
			float lineWeight = data.EdgeThickness;

			if (data.Selected && !devDept.Geometry.FlagsHelper.IsSet(SelectionMode, selectionFilterType.Face))
				lineWeight *= data.SelectionLineWeightScaleFactor;

			SetLineWeightEnumToRenderWindow(data, lineWeight);
		}

		/// <summary/>
		protected internal override void DrawEdges(DrawParams data)
		{
			// Edges are drawn only with an edge style set, on a mesh that is not lightweight, and
			// with an edge buffer that reports itself valid.
			if (EdgeStyle != edgeStyleType.None && !LightWeight && drawEdgesData.IsValid())
			{
				if (TryApplySelectionColor(data, SelectionMode))
					return;

				data.RenderContext.Draw(drawEdgesData);
			}
		}

		/// <summary/>
		protected internal override void DrawSilhouettes(DrawSilhouettesParams data)
		{
			if (LightWeight)
				return;

			// The edge table is built on the first silhouette draw and then reused. Nothing in
			// this method rebuilds it, whatever happens to the triangles later.
			if (floatEdges == null)
				floatEdges = Utility.GetEdgesWithoutDuplicates(Triangles, Vertices.Length);

			// The edge table is filled even for the halo pass, which then returns before drawing
			// the silhouettes.
			if (TryApplySelectionColor(data, SelectionMode))
				return;

			HiddenLinesView.DrawModelSilhouettes(this, data);
		}

		/// <summary>
		/// Remove material from current mesh.
		/// </summary>
		public void RemoveMaterial()
		{
			// The material name is cleared first, and then RemoveTextureMapping drops the texture
			// coordinates and turns rich natures back into Plain or Smooth.
			MaterialName = null;
			RemoveTextureMapping();
		}

		/// <summary>
		/// Get the state of selection for a face in the Mesh
		/// </summary>
		/// <param name="faceIndex">Index of the face</param>
		/// <param name="parents">Parent blocks</param>
		public bool GetFaceSelection(int faceIndex, Stack<BlockReference> parents = null)
        {
			// The selection is read for the instance reached through parents, so the same face can
			// be selected in one block reference and not in another.
			return SelectionInfoItemBase.GetLeafItemSelection(this, Faces, FacesSelectionInfo, faceIndex, parents);
		}

		/// <summary>
		/// This method exists to match the ISelectableSubItems interface (in 2D Meshes there is only one shell).
		/// </summary>
		public bool GetFaceSelection(int shellIndex, int faceIndex, Stack<BlockReference> parents = null)
		{
			// A mesh has a single shell, so both shell-indexed overloads always throw, directing
			// callers to the overloads without a shell index.
			throw new EyeshotException(devDept.Translate.Key("MSG_UseFaceSelectionOne"));
		}

		/// <summary>
		/// This method exists to match the ISelectableSubItems interface (in 2D Meshes there is only one shell).
		/// </summary>
		public void SetFaceSelection(int shellIndex, int faceIndex, bool status, Stack<BlockReference> parents = null)
		{
			throw new EyeshotException(devDept.Translate.Key("MSG_UseFaceSelectionOne"));
		}

		/// <summary>
		/// Set the state of selection for a face in the Mesh
		/// </summary>
		/// <param name="faceIndex">Index of the face</param>
		/// <param name="status">The state of selection to set</param>
		/// <param name="parents">Parent blocks</param>
		public void SetFaceSelection(int faceIndex, bool status, Stack<BlockReference> parents = null)
		{
			// Selecting a face changes only the record for the instance reached through parents.
			SelectionInfoSubItems.SetLeafItemSelection(selectionFilterType.Face, faceIndex, status, this, Faces, FacesSelectionInfo, parents);
		}

		public void ClearFacesSelection(Stack<BlockReference> parents = null)
		{
			// Only the record matching this mesh and the given parent path is removed. With no
			// such record the call does nothing.
			int index = SelectedItemBase.GetIndexOfSelectionInfoWithNodeBlockParents(new SelectionInfoSubItems(parents, this), FacesSelectionInfo);
			if (index >= 0)
				FacesSelectionInfo.RemoveAt(index);
		}

		public void ClearFacesSelectionForAllInstances()
        {
            // Removes the face records of every instance at once, for all parent paths.
            FacesSelectionInfo.Clear();
        }

        internal override bool IsSelected(Stack<BlockReference> thisEntityParents, selectionStatusType selectionStatus)
		{
			// In Entity mode the base class decides. In Face mode the mesh counts as selected when
			// any face of this instance has the given status flag. Any other mode gives false.
			switch (SelectionMode)
			{
				case selectionFilterType.Entity:
					return base.IsSelected(thisEntityParents, selectionStatus);
				case selectionFilterType.Face:
					// With no face records at all, the method falls through to false without
					// searching.
					if (FacesSelectionInfo.Count > 0)
					{
						SelectionInfoSubItems info;
						if (SelectionInfoItem.GetIndexOfNodeBlockParents(thisEntityParents, this, FacesSelectionInfo, out info))
							return SelectionInfoSubItems.IsAnySelected(info.SubItems, selectionStatus);
					}
					break;
			}

			return false;
		}

		/// <summary>
		/// Gets if any face is selected
		/// </summary>
		public bool IsAnyFaceSelected()
		{
			// This checks the records of every instance, not only one path, so ResetSelectionMode
			// keeps face mode while any instance still has a selected face.
			return SelectionInfoSubItems.IsAnySelected<SelectionInfoSubItems>(FacesSelectionInfo);
		}

		/// <summary>
		/// Internal method to be used in object converter in PreProcessSelection.
		/// </summary>
		internal override List<SelectionInfoSubItems> GetFaceSelectionInfos()
		{
			return FacesSelectionInfo;
		}

		internal override int GetSubItemCount()
		{
			// Without a face collection the base count is used. Otherwise the count is the number
			// of faces, not triangles.
			if (Faces == null)
				return base.GetSubItemCount();

			return Faces.Count;
		}

		/// <summary>
		/// Force selection mode back to entity.
		/// </summary>
		public void ResetSelectionMode()
		{
			// Face mode is kept while any face is still selected, so clearing the mode cannot
			// orphan existing face selections.
			if (!IsAnyFaceSelected())
				SelectionMode = selectionFilterType.Entity;
		}

		/// <summary/>				
		protected internal override bool InsideOrCrossingFrustum(FrustumParams data)
		{
			// The triangle test and the edge test below are exact opposites. In wireframe without
			// internal wires only edges are tested, and in every other case only triangles.
			if (!EvaluateIntersectTriangles(data))
				return false;

			// A hit records this mesh as a selected leaf and stops further testing.
			if (Utility.InsideOrCrossingFrustum(data, Vertices, Triangles))
			{
				AddSelectedItemLeaf(data);
				return true;
			}

			return false;
		}

		/// <summary/>
		protected internal override bool InsideOrCrossingScreenPolygon(ScreenPolygonParams data)
		{
			if (!EvaluateIntersectTriangles(data))
				return false;

			if (Utility.InsideOrCrossingScreenPolygon(Vertices, Triangles, data))
			{
				AddSelectedItemLeaf(data);
				return true;
			}

			return false;
		}

		/// <summary/>
		protected internal override bool ThroughTriangle(FrustumParams data)
		{
			// Unlike the frustum tests, these through-triangle tests run in every display mode.
			if (ThroughTriangle(data, Vertices, Triangles))
			{
				AddSelectedItemLeaf(data);
				return true;
			}

			return false;
		}

		/// <summary/>
		protected internal override bool ThroughTriangleScreenPolygon(ScreenPolygonParams data)
		{
			if (ThroughTriangleScreenPolygon(Vertices, Triangles, data))
			{
				AddSelectedItemLeaf(data);
				return true;
			}

			return false;
		}

		/// <summary/>
		protected override bool EvaluateIntersectEdges(FrustumParams data)
		{
			// For wireframe display mode edges are computed directly from triangles since there are no actual edges.
			return data.DisplayMode == displayType.Wireframe && !data.workspaceInternal.Wireframe.ShowInternalWires;
		}

		/// <summary/>
		protected override bool EvaluateIntersectTriangles(FrustumParams data)
		{
			// This is the negation of EvaluateIntersectEdges, so each mode tests exactly one of
			// triangles or edges.
			return data.DisplayMode != displayType.Wireframe || data.workspaceInternal.Wireframe.ShowInternalWires;
		}

		/// <summary/>
		internal override bool IntersectEdgeOrIsoline(FrustumParams data)
		{
			// Returns at the first edge found inside or crossing the frustum. The transformation,
			// when present, is applied to both end points.
			if (!EvaluateIntersectEdges(data))
				return false;

			var transformation = data.Transformation;
			if (transformation == null)
			{
				foreach (IndexLine item in Edges)
				{
					if (Utility.IsSegmentInsideOrCrossing(data.Frustum, new Segment3D(Vertices[item.V1], Vertices[item.V2])))
					{
						AddSelectedItemLeaf(data);
						return true;
					}
				}
			}
			else
			{
				foreach (IndexLine item in Edges)
				{
					if (Utility.IsSegmentInsideOrCrossing(data.Frustum, new Segment3D(transformation * Vertices[item.V1], transformation * Vertices[item.V2])))
					{
						AddSelectedItemLeaf(data);
						return true;
					}
				}
			}

			return false;
		}

		/// <summary/>
		internal override bool IntersectEdgeOrIsolineScreenPolygon(ScreenPolygonParams data)
		{
			if (!EvaluateIntersectEdges(data))
				return false;

			var transformation = data.Transformation;
			if (transformation == null)
			{
				foreach (IndexLine item in Edges)
				{
					if (Utility.ThroughLineScreenPolygon(Vertices[item.V1], Vertices[item.V2], data))
					{
						AddSelectedItemLeaf(data);
						return true;
					}
				}
			}
			else
			{
				foreach (IndexLine item in Edges)
				{
					if (Utility.ThroughLineScreenPolygon(transformation * Vertices[item.V1], transformation * Vertices[item.V2], data))
					{
						AddSelectedItemLeaf(data);
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Converts a Mesh into a (much less data-intensive) FastMesh
		/// </summary>
		/// <param name="indexed">
		/// The index mode.
		/// If true normals are computed averaging normals on vertixes. Each vertex is shared by more than one triangle.
		/// If false normals are computed by face, resulting in 3 times the entity points.
		/// Each triangle has it's own 3 vertexes not shared with other triangles.
		/// </param>
		/// <param name="dynamic">If the buffer count and content change after generation set to true.</param>
		public FastMesh ConvertToFastMesh(bool indexed = true, bool dynamic = false)
		{
			// An empty mesh gives an empty FastMesh, and the attributes and extents are not copied
			// to it.
			if (_vertices.Length == 0)
				return new FastMesh(new Point3D[0], new IndexTriangle[0]);

			// The work is done on a clone, so this mesh's vertices, normals and averaging mode are
			// left unchanged.
			var source = (Mesh)Clone();

			// Clone could change Vertices array so we need to reaccess it before settings normals to avoid mismatch between vertices and normals.
			Point3D[] vtx;
			// Only when Compact returns a positive count does its vertex array replace the
			// clone's, and then normals are recomputed: averaged across shared vertices for the
			// indexed form, per triangle otherwise.
			if (Utility.Compact(source.Vertices, source.Triangles, out vtx) > 0)
			{
				source.Vertices = vtx;
				source.NormalAveragingMode = indexed ? normalAveragingType.InCommon : normalAveragingType.None;
				source.UpdateNormals();
			}

			byte[] colorBuffer = null;
			float[] textureCoordBuffer = null;
			FastMesh fm;

			// In the unindexed form every triangle has three vertices of its own: 9 position
			// floats per triangle. Two triangles give 18 floats, 18 normal floats, and either 18
			// colour bytes or 12 texture floats.
			if (!indexed)
			{
				// Element is drawn assigning one vertex per triangle.
				if (source.Normals == null)
					throw new EyeshotException(devDept.Translate.Key("MSG_ConvertToFastmeshRequiresNormals"));

				// The colour and texture layout is decided from the first vertex only, so all
				// vertices are taken to be of the same point type.
				bool isPointRGB = _vertices[0] is PointRGB;
				// Texture data comes either from PointNormalUv vertices or, for the rich natures,
				// from TextureCoords through each triangle's T1..T3 indices.
				bool textured = _vertices[0] is PointNormalUv || source.TextureCoords != null && (source.MeshNature == natureType.RichPlain || source.MeshNature == natureType.RichSmooth); // Texture coordinates in the vertexes, or in TextureCoords for rich triangles.

				if (isPointRGB)
					colorBuffer = new byte[source.Triangles.Length * 9];
				else if (textured)
					textureCoordBuffer = new float[source.Triangles.Length * 6];

				float[] vertexBuffer = new float[source.Triangles.Length * 9];

				// One Triangle is 3 Point3D
				int j = 0;
				int k = 0;
				foreach (IndexTriangle triangle in source.Triangles)
				{
					// First Vertex
					Point3D p1 = source.Vertices[triangle.V1];
					vertexBuffer[j] = (float)p1.X;
					vertexBuffer[j + 1] = (float)p1.Y;
					vertexBuffer[j + 2] = (float)p1.Z;

					// Second Vertex
					Point3D p2 = source.Vertices[triangle.V2];
					vertexBuffer[j + 3] = (float)p2.X;
					vertexBuffer[j + 4] = (float)p2.Y;
					vertexBuffer[j + 5] = (float)p2.Z;

					// Third Vertex
					Point3D p3 = source.Vertices[triangle.V3];
					vertexBuffer[j + 6] = (float)p3.X;
					vertexBuffer[j + 7] = (float)p3.Y;
					vertexBuffer[j + 8] = (float)p3.Z;

					// Colours and texture coordinates exclude each other. A PointRGB mesh writes 9
					// colour bytes per triangle at the same offset j as the positions.
					if (isPointRGB)
					{
						PointRGB p1RGB = (PointRGB)p1;
						colorBuffer[j] = p1RGB.R;
						colorBuffer[j + 1] = p1RGB.G;
						colorBuffer[j + 2] = p1RGB.B;

						PointRGB p2RGB = (PointRGB)p2;
						colorBuffer[j + 3] = p2RGB.R;
						colorBuffer[j + 4] = p2RGB.G;
						colorBuffer[j + 5] = p2RGB.B;

						PointRGB p3RGB = (PointRGB)p3;
						colorBuffer[j + 6] = p3RGB.R;
						colorBuffer[j + 7] = p3RGB.G;
						colorBuffer[j + 8] = p3RGB.B;
					}
					else if (textured && p1 is PointNormalUv)
					{
						var p1Uv = (PointNormalUv)p1;
						textureCoordBuffer[k++] = (float)p1Uv.U;
						textureCoordBuffer[k++] = (float)p1Uv.V;
						var p2Uv = (PointNormalUv)p2;
						textureCoordBuffer[k++] = (float)p2Uv.U;
						textureCoordBuffer[k++] = (float)p2Uv.V;
						var p3Uv = (PointNormalUv)p3;
						textureCoordBuffer[k++] = (float)p3Uv.U;
						textureCoordBuffer[k++] = (float)p3Uv.V;
					}
					else
					{
						// Rich triangles take their UVs from TextureCoords. k advances 6 per
						// triangle, apart from the position offset j.
						if (textured && triangle is RichTriangle riTriangle)
						{
							textureCoordBuffer[k++] = source.TextureCoords[riTriangle.T1].X;
							textureCoordBuffer[k++] = source.TextureCoords[riTriangle.T1].Y;
							textureCoordBuffer[k++] = source.TextureCoords[riTriangle.T2].X;
							textureCoordBuffer[k++] = source.TextureCoords[riTriangle.T2].Y;
							textureCoordBuffer[k++] = source.TextureCoords[riTriangle.T3].X;
							textureCoordBuffer[k++] = source.TextureCoords[riTriangle.T3].Y;
						}
						else if (textured && triangle is RichSmoothTriangle riSmTriangle)
						{
							textureCoordBuffer[k++] = source.TextureCoords[riSmTriangle.T1].X;
							textureCoordBuffer[k++] = source.TextureCoords[riSmTriangle.T1].Y;
							textureCoordBuffer[k++] = source.TextureCoords[riSmTriangle.T2].X;
							textureCoordBuffer[k++] = source.TextureCoords[riSmTriangle.T2].Y;
							textureCoordBuffer[k++] = source.TextureCoords[riSmTriangle.T3].X;
							textureCoordBuffer[k++] = source.TextureCoords[riSmTriangle.T3].Y;
						}
					}

					j += 9;
				}

				// One Triangle is 3 Normal3D
				j = 0;
				// Natures without a case below, such as the colour and multicolour ones, leave
				// this buffer filled with zeros.
				float[] normalBuffer = new float[source.Triangles.Length * 9];
                switch (source.MeshNature)
                {
					case natureType.Plain:
					case natureType.Shrink:
					case natureType.RichPlain:
					case natureType.RichShrink:
						{
							// Natures with one normal per triangle need exactly one normal for
							// each triangle. That normal is copied to all three vertices, and a
							// count mismatch throws.
							if (source.Triangles.Length != source.Normals.Length)
							{
								throw new EyeshotException(devDept.Translate.Key("MSG_ConvertToGraphResourceCannotBeConverted"));
							}
							else
							{
								foreach (Vector3D n in source.Normals)
								{
									// First Vertex
									normalBuffer[j] = (float)n.X;
									normalBuffer[j + 1] = (float)n.Y;
									normalBuffer[j + 2] = (float)n.Z;
									normalBuffer[j + 3] = (float)n.X;
									normalBuffer[j + 4] = (float)n.Y;
									normalBuffer[j + 5] = (float)n.Z;
									normalBuffer[j + 6] = (float)n.X;
									normalBuffer[j + 7] = (float)n.Y;
									normalBuffer[j + 8] = (float)n.Z;
									j += 9;
								}
							}
							break;
						}
					case natureType.Smooth:
					case natureType.RichSmooth:
						// The foreach casts every triangle to SmoothTriangle, which throws for any
						// other type, and reads one normal per corner through N1..N3.
						foreach (SmoothTriangle tri in source.Triangles)
						{
							// First Vertex
							Vector3D v = source.Normals[tri.N1];
							normalBuffer[j] = (float)v.X;
							normalBuffer[j + 1] = (float)v.Y;
							normalBuffer[j + 2] = (float)v.Z;

							// Second Vertex
							Vector3D v2 = source.Normals[tri.N2];
							normalBuffer[j + 3] = (float)v2.X;
							normalBuffer[j + 4] = (float)v2.Y;
							normalBuffer[j + 5] = (float)v2.Z;

							// Third Vertex
							Vector3D v3 = source.Normals[tri.N3];
							normalBuffer[j + 6] = (float)v3.X;
							normalBuffer[j + 7] = (float)v3.Y;
							normalBuffer[j + 8] = (float)v3.Z;

							j += 9;
						}
						break;
				}

				// FastMesh.UpdateBoundingBox() override will take care
				if (textureCoordBuffer != null)
					fm = new FastMesh(vertexBuffer, null, normalBuffer, textureCoordBuffer);
				else
					fm = new FastMesh(vertexBuffer, null, normalBuffer, colorBuffer);
			}
			else
			{
				// The indexed form keeps shared vertices: 3 floats per vertex, plus 3 colour
				// bytes, or 2 texture floats and 3 normal floats, per vertex.
				float[] textureCoordBufferIndexed = null;

				// Texture coordinates from TextureCoords are used only when there is exactly one
				// coordinate per vertex. Per-triangle coordinates do not fit this layout.
				if (source._vertices[0] is PointRGB)
					colorBuffer = new byte[source.Vertices.Length * 3];
				else if (source._vertices[0] is PointNormalUv || (source.TextureCoords != null && source.TextureCoords.Length == source.Vertices.Length))
				{
					textureCoordBuffer = new float[source.Vertices.Length * 2];
					textureCoordBufferIndexed = new float[source.Vertices.Length * 3]; // normal, with Nx Ny Nz		
				}

				// i is the float offset, 3 per vertex, and m is the texture offset, 2 per vertex.
				int i = 0;
				int m = 0;
				float[] vertexBufferIndexed = new float[source.Vertices.Length * 3];

				foreach (Point3D p in source.Vertices)
				{
					vertexBufferIndexed[i] = (float)p.X;
					vertexBufferIndexed[i + 1] = (float)p.Y;
					vertexBufferIndexed[i + 2] = (float)p.Z;

					if (source._vertices[0] is PointRGB)
					{
						PointRGB pRGB = (PointRGB)p;
						colorBuffer[i] = pRGB.R;
						colorBuffer[i + 1] = pRGB.G;
						colorBuffer[i + 2] = pRGB.B;
					}
					else if (source._vertices[0] is PointNormalUv)
					{
						PointNormalUv pUv = (PointNormalUv)p;
						textureCoordBufferIndexed[i] = (float)pUv.Nx;
						textureCoordBufferIndexed[i + 1] = (float)pUv.Ny;
						textureCoordBufferIndexed[i + 2] = (float)pUv.Nz;
						textureCoordBuffer[m++] = (float)pUv.U;
						textureCoordBuffer[m++] = (float)pUv.V;
					}
					else if (source.TextureCoords != null && source.TextureCoords.Length == source.Vertices.Length)
					{
						// Since i advances by 3 per vertex, i / 3 is the vertex index. At vertex
						// 5, i is 15 and TextureCoords[5] is read.
						textureCoordBuffer[m++] = source.TextureCoords[i / 3].X;
						textureCoordBuffer[m++] = source.TextureCoords[i / 3].Y;
					}

					i += 3;
				}

				i = 0;
				// Triangle indices are copied as they stand, three ints per triangle, into the
				// vertex order of the compacted clone.
				int[] triangleBufferIndexed = new int[source.Triangles.Length * 3];

				foreach (IndexTriangle triangle in source.Triangles)
				{
					triangleBufferIndexed[i] = triangle.V1;
					triangleBufferIndexed[i + 1] = triangle.V2;
					triangleBufferIndexed[i + 2] = triangle.V3;
					i += 3;
				}

				float[] normalBufferIndexed;

				// Vertices without their own normals get the average of the unit normals of the
				// triangles around them. PointNormalUv vertices use the normals filled in the loop
				// above.
				if (!(source._vertices[0] is PointNormalUv))
				{
					Vector3D[] normals = ComputeAveragedNormals(source.Vertices, source.Triangles, false);
					i = 0;
					normalBufferIndexed = new float[normals.Length * 3];

					foreach (Vector3D v in normals)
					{
						normalBufferIndexed[i] = (float)v.X;
						normalBufferIndexed[i + 1] = (float)v.Y;
						normalBufferIndexed[i + 2] = (float)v.Z;
						i += 3;
					}
				}
				else
					normalBufferIndexed = textureCoordBufferIndexed;

				// Texture coordinates win over colours, and with neither the mesh carries normals
				// only. The dynamic flag is passed in all three cases.
				if (textureCoordBuffer != null)
					fm = new FastMesh(vertexBufferIndexed, triangleBufferIndexed, normalBufferIndexed, textureCoordBuffer, dynamic);
				else if (colorBuffer != null)
					fm = new FastMesh(vertexBufferIndexed, triangleBufferIndexed, normalBufferIndexed, colorBuffer, dynamic);
				else
					fm = new FastMesh(vertexBufferIndexed, triangleBufferIndexed, normalBufferIndexed, dynamic);
			}

			// Attributes come from the clone, which holds the same attributes as this mesh.
			fm.CopyAttributes(source);

			// Extents are copied only when this mesh already holds both corners. Without them the
			// FastMesh keeps its own regen state.
			if (localMin != null && localMax != null)
			{
				// Replicate mesh bounding box information in FastMesh
				fm.localMin = (Point3D)localMin.Clone();
				fm.localMax = (Point3D)localMax.Clone();
				fm.UpdateBoundingBoxSphere();

				// Mesh has already an extents pass (so it would be discarded anyway) skipping the pass which completely wipes a dynamic mesh contents
				fm.RegenMode = regenType.CompileOnly;
			}

			return fm;
		}

        /// <summary/>
        internal override void ExportBatches(IList<EntityBase> list, BlockKeyedCollection blocks, ref int index)
		{
			// LinkChildren and AssignPosition both receive index by reference, so it carries
			// across batches.
			foreach (EntityBase item in GetRenderBatches())
			{
				// Each batch is linked to the mesh's layer, given its position, and added to the
				// list in triangle order.
				item.LinkChildren(ref index, LayerName);
				item.AssignPosition(ref index);
				item.AddTo(list);
			}
		}

		/// <summary/>
		internal override EntityBase[] GetRenderBatches()
		{
			// There is one batch per triangle: each triangle becomes a Triangle entity with the
			// mesh's attributes, and its first render batch is kept. A mesh of n triangles gives n
			// batches.
			int n = Triangles.Length;
			EntityBase[] batches = new EntityBase[n];

			for (int i = 0; i < n; i++)
			{
				IndexTriangle triangle = Triangles[i];
                Triangle t = new Triangle(Vertices[triangle.V1], Vertices[triangle.V2], Vertices[triangle.V3]);
                t.CopyAttributes(this);
				batches[i] = t.GetRenderBatches()[0];
			}

			return batches;
		}

		/// <summary/>
		internal override SilhoWireData GetSilhouetteData(PreProcessSilhouettesParams data)
		{
			// Lightweight meshes give no silhouette data. Other meshes pass their vertices,
			// triangles, edges and closed state on for the naked-edge search.
			if (!LightWeight)
			{
				return HiddenLinesView.GetNakedEdges(this, data.Parents, Vertices, Triangles, Edges, IsClosed);
			}

			return null;
		}

		/// <summary/>
		public override string Dump(linearUnitsType linearUnits = linearUnitsType.Unitless, massUnitsType massUnits = massUnitsType.Unitless, LayerKeyedCollection layers = null, MaterialKeyedCollection materials = null, BlockKeyedCollection blocks = null)
		{
			// The base dump gets the material collection but no layers or blocks. The
			// mesh-specific lines are appended after it.
			StringBuilder sb = new StringBuilder(base.Dump(linearUnits, massUnits, null, materials, null));

			sb.AppendLine(StringTable.GetString(-1373269807) + Nature);
			sb.AppendLine(devDept.Translate.Key("MSG_IsClosed") + this.IsClosed);
			sb.AppendLine(StringTable.GetString(-1373269830) + EdgeStyleKind);
			sb.AppendLine(devDept.Translate.Key("MSG_NormalsAveragingType") + this.NormalAveragingMode);
			sb.AppendLine(devDept.Translate.Key("MSG_TrianglesCount") + this.TriangleBuffer.Length);
			// The edge count reads 0 when the line buffer is null, so the dump does not throw on
			// meshes without edges.
			sb.AppendLine(devDept.Translate.Key("MSG_EdgesCount") + (this.LineBuffer == null ? 0 : this.LineBuffer.Length));
			sb.AppendLine(StringTable.GetString(-1373269932) + SmoothingAngle);
			if (this.ScreenPoints != null)
				sb.AppendLine(devDept.Translate.Key("MSG_TransparenciesCount") + this.ScreenPoints.Length);

			// Area and volume are computed together with their centroids, and mass comes from the
			// material resolved through the materials and layers given.
			Point3D areaCentroid; double area = this.GetArea(out areaCentroid);
			Point3D volumeCentroid; double volume = this.GetVolume(out volumeCentroid);

			double volumeConverted;
			double mass = GetMass(GetMaterial(materials, layers), linearUnits, massUnits, out volumeConverted);


			return addDumpDescriptionStrings(sb, area, areaCentroid, volume, volumeCentroid, mass, volumeConverted, linearUnits, massUnits, materials, layers).ToString();
		}

		/// <summary>
		/// Calculates the mass of this entity
		/// </summary>
		/// <param name="linearUnits">The unit of measurement for distances used in computation</param>
		/// <param name="massUnits">The unit of measurement for weight used in this function</param>
		/// <param name="convertedDensity">OUT: Density of the material used in this entity, spatially converted</param>
		/// <param name="material">Material used by the entity.</param>
		/// <returns>The mass of this entity, expressed in 'gramUnits'</returns>
		public double GetMass(Material material, linearUnitsType linearUnits, massUnitsType massUnits, out double convertedDensity)
		{
			Point3D centroid;
			// The mass is derived from the enclosed volume. The centroid returned by GetVolume is
			// not used here.
			var volume = GetVolume(out centroid);

			return Utility.GetMassUsingVolume(material, MaterialName, massUnits, linearUnits, volume, out convertedDensity);
		}

		/// <summary/>
		internal override EntryBase[] ToExportItems(Color defaultColor, Dictionary<string, List<EntryBase>> gooByColorDictionary, linearUnitsType linearUnits)
		{
			// Each triangle is exported as a planar face whose contour holds its three vertices,
			// and all faces go into one exported item.
			int nTris = Triangles.Length;
			ExportedMeshItem exportItem = new ExportedMeshItem();

			// Each triangle is a planar face
			for (int i = 0; i < nTris; i++)
			{
				IndexTriangle thisTri = Triangles[i];
				Point3D v1 = Vertices[thisTri.V1];
				Point3D v2 = Vertices[thisTri.V2];
				Point3D v3 = Vertices[thisTri.V3];
				Vector3D nor = new Vector3D(v1, v2, v3);

				// A triangle whose three points give a zero vector is skipped, so degenerate
				// triangles add no face.
				if (!nor.IsZero)
				{
					// The plane of the face is built from the first vertex and the negated vector.
					nor.Negate();
					Plane facePlane = new Plane(v1, nor);
					List<List<AssemblyNode>> faceContour = new List<List<AssemblyNode>>();
					faceContour.Add(new List<AssemblyNode> { new AssemblyNode(v1.ToArray()), new AssemblyNode(v2.ToArray()), new AssemblyNode(v3.ToArray()) });

					DatumEntry face = new DatumEntry();
					face.SetPlane(facePlane.Origin.ToArray(), facePlane.AxisZ.ToArray());
					face.SetContours(faceContour);

					exportItem.Faces.Add(face);
				}
			}

			// The finished item gets the default colour where needed and is filed in the
			// dictionary by colour.
			assignDefaultColorAndAddToDictionary(exportItem, defaultColor, gooByColorDictionary);

			return new EntryBase[] { exportItem };
		}

        /// <summary>
        /// The property reads and writes the selectionFilter field directly, with no side effects.
        /// </summary>
        public selectionFilterType SelectionMode { get => selectionFilter; set => selectionFilter = value; }

		/// <summary/>
		protected internal override bool SelectedInternal()
		{
			// The mesh reports an internal selection whenever it is out of Entity mode, even with
			// no face currently selected.
			return SelectionMode != selectionFilterType.Entity;
		}

		/// <summary/>
		internal override void ClearSelectionFaces(selectionStatusType selectionStatus)
		{
			// The status flag is cleared for every instance. Only clearing the permanent status
			// also puts the mesh back in Entity mode.
			SelectionInfoSubItems.UnSetFlagForAllNodeBlockRefParents(selectionStatus, this, FacesSelectionInfo);

			if (selectionStatus == selectionStatusType.Permanent)
				SelectionMode = selectionFilterType.Entity;
		}

		[Obsolete("Use SetFaceSelection()")]
		public void SelectFace(int faceIndex, bool selectionState, Stack<BlockReference> parents = null)
		{
			// This does the same as SetFaceSelection with the same arguments.
			SelectionInfoSubItems.SetLeafItemSelection(selectionFilterType.Face, faceIndex, selectionState, this, Faces, FacesSelectionInfo, parents);
		}

		/// <summary/>
		internal override List<SelectedSubItem> ClearSelectionFaces(Stack<BlockReference> blockRefParents, selectionStatusType selectionStatus)
		{
			// With no face collection the selection record is sized for zero sub-items, and the
			// result is empty.
			return TakeFaceSelections(blockRefParents, this, FacesSelectionInfo, selectionStatus, Faces != null ? Faces.Count : 0);
		}

		/// <summary/>
		internal static List<SelectedSubItem> TakeFaceSelections(Stack<BlockReference> blockRefParents, ISelectableItem sender, List<SelectionInfoSubItems> nodesSelectionInfo, selectionStatusType selectionStatus, int howManySubItems)
		{
			// Returns the faces that had the status flag and clears that flag on every face of the
			// instance in the same pass. A second call with the same status returns an empty list.
			List<SelectedSubItem> list = new List<SelectedSubItem>();

			// A record for this path is created when none exists, so an instance with no record
			// still ends up with one.
			var nodeSelectionInfo = SelectionInfoItemBase.FindInstanceOrCreate<SelectionInfoSubItems>(blockRefParents, sender, null, nodesSelectionInfo, howManySubItems);
			if (nodeSelectionInfo == null || nodeSelectionInfo.SubItems == null || nodeSelectionInfo.SubItems.Length == 0)
				return list;

			for (int i = 0; i < nodeSelectionInfo.SubItems.Length; i++)
			{
				if (nodeSelectionInfo.SubItems[i].IsFlagSet(selectionStatus))
					list.Add(new SelectedFace(blockRefParents, sender, i));

				nodeSelectionInfo.SubItems[i].UnsetFlag(selectionStatus);
			}

			return list;
		}

		internal Mesh GetCoplanarRegionsMesh(double angleTol)
		{
			// An empty mesh returns a plain clone, so callers always get a new mesh.
			if (TriangleBuffer == null || TriangleBuffer.Length == 0)
				return (Mesh)Clone();

			Utility.ComputeBoundingBox(EstimateBoundingBox(null, null), out Point3D min, out Point3D max);
			// The distance tolerance is a millionth of the box diagonal, but never under 1e-6. A
			// diagonal of 500 gives 5e-4, while one of 0.2 gives 2e-7, which is raised to 1e-6.
			double dist = Math.Max(Point3D.Distance(min, max) * 1e-6, 1e-6);

			//Trasformazione in coordinate locali
			Point3D p = _vertices[0];
			// The first vertex becomes the origin of the working copy, so the region tests run on
			// coordinates relative to it, and the result is moved back by the same vector.
			Vector3D v = new Vector3D(p.X, p.Y, p.Z);

			Mesh dataLoc = CreateCenteredMesh(v);

			//conversione
			Mesh bb = dataLoc.BuildCoplanarRegions(angleTol, dist);

			//retrasformazione da coordinate locali
			bb.Translate(v);

			return bb;
		}

		bool TriangulateRegion(List<int> region, Plane plane, List<Point3D> newPoints, List<IndexTriangle> newTriangles)
		{
			// The state holds the projection plane and the edge, vertex and builder tables shared
			// by the helper methods for this one region.
			PlanarProjectionState ctx = default;
			ctx.Projection = plane;
			ctx.Owner = this;

			// A region under three triangles is left alone, and false makes the caller keep its
			// original triangles.
			if (region.Count < 3)
				return false;

			// Every edge of the region is counted once per triangle that uses it. An edge counted
			// once lies on the region's boundary.
			ctx.EdgeUseCount = new Dictionary<(int, int), int>();
			ctx.EdgeTriangles = new Dictionary<(int, int), (int, int, int)>();

			foreach (int ti in region)
			{
				IndexTriangle t = Triangles[ti];
				RegisterEdge(t.V1, t.V2, t.V3, ref ctx);
				RegisterEdge(t.V2, t.V3, t.V1, ref ctx);
				// Each call passes the two end points of an edge and then the triangle's third
				// vertex, which RegisterEdge keeps for orienting boundary edges.
				RegisterEdge(t.V1, t.V3, t.V2, ref ctx);
			}

			var directedBoundary = new List<(int, int)>();

			foreach (var ec in ctx.EdgeUseCount)
			{
				// For a boundary edge the stored triple is that of its only triangle.
				if (ec.Value == 1)
				{
					var (va, vb, opp) = ctx.EdgeTriangles[ec.Key];
					var p0 = ctx.Projection.Project(Vertices[va]);
					var p1 = ctx.Projection.Project(Vertices[vb]);
					var pOpp = ctx.Projection.Project(Vertices[opp]);

					// This is the 2D cross product of the edge with the direction to the opposite
					// vertex. For p0 (0,0), p1 (1,0) and the opposite vertex at (0,1) it is 1, so
					// the edge keeps its direction and the region lies to its left.
					double cross = (p1.X - p0.X) * (pOpp.Y - p0.Y) - (p1.Y - p0.Y) * (pOpp.X - p0.X);
					directedBoundary.Add(cross >= 0 ? (va, vb) : (vb, va));
				}
			}

			// Fewer than three boundary edges cannot close a loop, so the region is rejected.
			if (directedBoundary.Count < 3)
				return false;

			// The directed boundary edges are chained into closed loops of vertex indices. If that
			// fails, the region is kept as it was.
			if (!ExtractBoundaryLoops(directedBoundary, ctx.Projection, Vertices, out var loops))
				return false;

			// The loop enclosing the largest projected area is taken as the outer boundary, and
			// every other loop is treated as lying inside it.
			int outerIdx = -1;
			double maxArea = -1;

			for (int i = 0; i < loops.Count; i++)
			{
				var loop = loops[i];
				double area = 0;

				var prev = ctx.Projection.Project(Vertices[loop[loop.Count - 1]]);

				for (int j = 0; j < loop.Count; j++)
				{
					var cur = ctx.Projection.Project(Vertices[loop[j]]);
					area += (prev.X * cur.Y) - (cur.X * prev.Y);
					prev = cur;
				}

				// The shoelace sum gives twice the signed area. For a unit square it sums to 2 or
				// -2, so the area is 1 whichever way the loop runs.
				double absArea = Math.Abs(area) * 0.5;

				if (absArea > maxArea)
				{
					maxArea = absArea;
					outerIdx = i;
				}
			}

			// The builder receives the loops' vertices and edges. VertexIndices records, in order
			// of addition, which mesh vertex each builder vertex came from.
			ctx.Sink = new PlanarMeshBuilder(directedBoundary.Count, true);
			ctx.ProjectedVertices = new Dictionary<int, BoundaryVertex>();
			ctx.VertexIndices = [];

			IDocumentContent result;

			try
			{
				for (int li = 0; li < loops.Count; li++)
				{
					var loop = loops[li];
					int N = loop.Count;
					var bmNodes = new BoundaryVertex[N];

					for (int j = 0; j < N; j++)
					{
						// GetProjectedVertex adds each mesh vertex to the builder only once, even
						// when two loops share it.
						bmNodes[j] = GetProjectedVertex(loop[j], ref ctx);
					}

					for (int k = 0; k < N; k++)
					{
						// Consecutive loop vertices become edges, and the modulo closes the loop.
						// For N = 4 the edges are 0-1, 1-2, 2-3 and 3-0.
						ctx.Sink.AddElement(new EndpointPair(bmNodes[k], bmNodes[(k + 1) % N], 1), false);
					}

					// Every loop except the outer one also adds a point lying inside it to the
					// builder's points.
					if (li != outerIdx)
					{
						ctx.Sink.GetPoints().Add(new ContourLoop(bmNodes, 1, false).InnerPoint(5, 2e-05));
					}
				}

				PlanarMeshBuilder builder = ctx.Sink;
				MesherOptions options = new MesherOptions();
				options.SetCheck(false);
				// The planar triangulation runs inside the try, so any exception thrown while
				// building or meshing ends in a false result.
				result = Utility.TriangulatePlanar(builder, options, null);
			}
			catch
			{
				// On failure, nothing has been added to the shared point and triangle lists, so
				// the caller's output stays consistent.
				return false;
			}

			// The result is kept only if it has fewer triangles than the region had. A region of
			// 10 triangles that retriangulates into 10 or more is left as it was.
			if (result.GetLabels().Count >= region.Count)
            {
                return false;
            }

            // Result vertices numbered below this count are the boundary vertices added in order,
            // and they map back through VertexIndices. Any higher number is a vertex the mesher
            // created.
            int cdtVertexOffset = ctx.VertexIndices.Count;
			var cdtToFinal = new Dictionary<int, int>();

			foreach (BoundaryVertex mv in result.GetEntities())
			{
				if (mv.GetVertexIndex() < cdtVertexOffset)
				{
					cdtToFinal[mv.GetVertexIndex()] = ctx.VertexIndices[mv.GetVertexIndex()];
				}
				else
				{
					// Add new vertex for the triangle interior
					int newIdx = Vertices.Length + newPoints.Count;
					// A new vertex is lifted from the plane back into 3D and numbered after all
					// existing vertices and all new points of earlier regions.
					newPoints.Add(ctx.Projection.PointAt(mv.X, mv.Y));
					cdtToFinal[mv.GetVertexIndex()] = newIdx;
				}
			}

			// Each result cell becomes one triangle in final vertex numbering, appended to the
			// list shared by all regions.
			foreach (MeshCell t in result.GetLabels())
			{
				newTriangles.Add(new IndexTriangle(cdtToFinal[t.GetIndexOf(0)], cdtToFinal[t.GetIndexOf(1)], cdtToFinal[t.GetIndexOf(2)]));
			}

			return true;
		}

        /// <summary>
        /// The edge key is ordered, so (a,b) and (b,a) count as the same edge. Only the first
        /// triangle to register an edge stores its triple, which is enough because only edges
        /// counted once are read back.
        /// </summary>
        private void RegisterEdge(int first, int second, int third, ref PlanarProjectionState state)
        {
            (int, int) key = (Math.Min(first, second), Math.Max(first, second));
            if (!state.EdgeUseCount.ContainsKey(key))
            {
                state.EdgeUseCount[key] = 1;
                state.EdgeTriangles[key] = (first, second, third);
                return;
            }
            state.EdgeUseCount[key]++;
        }

        /// <summary>
        /// Each mesh vertex is projected onto the plane once. Later calls return the same
        /// BoundaryVertex, so shared loop corners stay a single vertex in the builder.
        /// </summary>
        private BoundaryVertex GetProjectedVertex(int index, ref PlanarProjectionState state)
        {
            BoundaryVertex vertex;
            if (!state.ProjectedVertices.TryGetValue(index, out vertex))
            {
                Point2D projected = state.Projection.Project(Vertices[index]);
                vertex = new BoundaryVertex(projected.X, projected.Y, 1);
                state.ProjectedVertices[index] = vertex;
                state.Sink.AddVertex(vertex);
                state.VertexIndices.Add(index);
            }
            return vertex;
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct PlanarProjectionState
        {

            /// <summary>
            /// For each undirected edge, the number of region triangles using it.
            /// </summary>
            public Dictionary<(int, int), int> EdgeUseCount;

            /// <summary>
            /// For each undirected edge, the directed edge and opposite vertex of the first
            /// triangle that registered it.
            /// </summary>
            public Dictionary<(int, int), (int, int, int)> EdgeTriangles;

            /// <summary>
            /// The projected vertex for each mesh vertex index already added to the builder.
            /// </summary>
            public Dictionary<int, BoundaryVertex> ProjectedVertices;

            /// <summary>
            /// The plane the region is projected onto and lifted back from.
            /// </summary>
            public Plane Projection;

            /// <summary>
            /// The mesh whose region is being retriangulated.
            /// </summary>
            public Mesh Owner;

            /// <summary>
            /// The planar builder collecting the region's vertices, boundary edges and inner
            /// points.
            /// </summary>
            public PlanarMeshBuilder Sink;

            /// <summary>
            /// The mesh vertex index of each builder vertex, in the order they were added.
            /// </summary>
            public List<int> VertexIndices;
        }

		Mesh BuildCoplanarRegions(double angleTol, double distTol)
		{
			// The largest triangles come first, so each region is seeded by the largest triangle
			// not yet grouped. Sorting drops the edge table when the order changes, so it is
			// rebuilt on the next line.
			SortTriangles();
			
			int nE = Triangles.Length;
			if (EdgeAdjacency == null)
				BuildEdgeTable();

			// The adjacency lists give, for each triangle, the triangles across its edges, which
			// is all the growing step below needs.
			int[][] adjacency = BuildEdgeAdjacency();

			// Math.Cos takes radians, so angleTol is an angle in radians. For 0.01 the dot product
			// of two unit normals must be at least about 0.99995.
			double cosTh = Math.Cos(angleTol);

			#region Cria normali dei triangoli

			// Each triangle's unit normal takes three slots. A degenerate triangle keeps zeros,
			// which never reach a positive cosTh as a neighbour.
			double[] nnz = new double[3 * nE];
			for (int t = 0; t < nE; ++t)
            {
                IndexTriangle fc = Triangles[t];

                Point3D c1 = Vertices[fc.V1], c2 = Vertices[fc.V2], c3 = Vertices[fc.V3];

                double E1x = c2.X - c1.X;
                double E1y = c2.Y - c1.Y;
                double E1z = c2.Z - c1.Z;
                double E2x = c3.X - c1.X;
                double E2y = c3.Y - c1.Y;
                double E2z = c3.Z - c1.Z;

                double cx = E1y * E2z - E1z * E2y;
                double cy = E1z * E2x - E1x * E2z;
                double cz = E1x * E2y - E1y * E2x;

                double l = Math.Sqrt(cx * cx + cy * cy + cz * cz);
                if (l > 0)
                {
                    int id1 = 3 * t;
                    nnz[id1] = cx / l;
                    nnz[id1 + 1] = cy / l;
                    nnz[id1 + 2] = cz / l;
                }
            }

            #endregion

            //Computa il concatenamento dei triangoli

            bool[] addedTs = new bool[Triangles.Length];

			int nNewT = 0;

			List<Point3D> pts2 = [];

			List<IndexTriangle> trs2 = [];

			// flags marks every triangle already put in a group, so each triangle joins at most
			// one region. addedTs marks only the regions that were actually retriangulated.
			bool[] flags = new bool[Triangles.Length];
			List<int> group = [];
			Stack<int> trToCheck = new Stack<int>();

			// Regions grow depth-first from each unflagged triangle. Every neighbour is compared
			// with the seed's normal and the seed's plane, not with the triangle it was reached
			// from, so a region cannot slowly curve away.
			for (int i = 0; i < Triangles.Length; ++i)
			{
				if (flags[i]) continue;//No

				int t1 = 3 * i;
				double nz1x = nnz[t1];
				double nz1y = nnz[t1 + 1];
				double nz1z = nnz[t1 + 2];

				// The seed's first vertex and its normal define the reference plane for the
				// distance test below.
				IndexTriangle tr1 = Triangles[i];
				Point3D ptt = Vertices[tr1.V1];
				double t1ptx = ptt.X; double t1pty = ptt.Y; double t1ptz = ptt.Z;

				group.Clear();
				trToCheck.Clear();
				trToCheck.Push(i);

				flags[i] = true;

				while (trToCheck.Count > 0)
				{
					int tj = trToCheck.Pop();
					group.Add(tj);

					foreach (int j in adjacency[tj])
					{
						if (flags[j]) continue; //No
						int t2 = 3 * j;
						// A neighbour whose normal is turned away from the seed's by more than
						// angleTol is rejected and stays free for another region.
						if (nnz[t2] * nz1x + nnz[t2 + 1] * nz1y + nnz[t2 + 2] * nz1z < cosTh) continue; //No

						IndexTriangle tr2 = Triangles[j];

						Point3D p1 = Vertices[tr2.V1];
						Point3D p2 = Vertices[tr2.V2];
						Point3D p3 = Vertices[tr2.V3];

						// All three vertices of the neighbour must lie within distTol of the seed
						// plane. Only then is it flagged and pushed for further growth.
						if (Math.Max(Math.Max(
							Math.Abs((p1.X - t1ptx) * nz1x + (p1.Y - t1pty) * nz1y + (p1.Z - t1ptz) * nz1z),
							Math.Abs((p2.X - t1ptx) * nz1x + (p2.Y - t1pty) * nz1y + (p2.Z - t1ptz) * nz1z)),
							Math.Abs((p3.X - t1ptx) * nz1x + (p3.Y - t1pty) * nz1y + (p3.Z - t1ptz) * nz1z))
							> distTol) continue; //No

						//--> Condividono angolo

						flags[j] = true;
						trToCheck.Push(j);
					}
				}

				// Groups of one or two triangles keep their flags and are not seeded again, but
				// they are left untouched in the result.
				if (group.Count < 3) continue;

				IndexTriangle tr = Triangles[i];

				// FitPlaneToRegion gives the plane the region is meshed on. When it gives none,
				// the plane through the seed triangle is used, and a degenerate seed skips the
				// group.
				var plane = FitPlaneToRegion(group, nnz);

				if (plane == (Plane)null)
				{
					plane = new Plane();
					bool ok = plane.CreateFromPoints(Vertices[tr.V1], Vertices[tr.V2], Vertices[tr.V3]);

					if (!ok)
						continue;
				}

				//Triangola Gruppo
				bool ok2 = TriangulateRegion(group, plane, pts2, trs2);

				// Only groups that were retriangulated are marked, so failed or rejected groups
				// keep their original triangles.
				if (ok2)
				{
					//Ok -> segna triangoli
					foreach (int u in group)
                    {
                        addedTs[u] = true;
                    }

                    // nNewT counts the original triangles being replaced, not the triangles
                    // created.
                    nNewT += group.Count;
				}
			}

			// The merge receives the replaced-triangle flags and their count together with the new
			// points and triangles shared by all regions.
			return MergeWithTriangles(addedTs, nNewT, pts2, trs2);
		}

        // from Mesh.cs
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        selectionFilterType selectionFilter = selectionFilterType.Entity;

        /// <summary>Used in deserialization for creating an instance from a MeshSurrogate.</summary>
        protected internal Mesh(MeshSurrogate surrogate) : this(surrogate.GetMeshNature(), surrogate.GetEdgeStyle())
        {
        }

        /// <summary>Initializes a new instance of the <see cref="Mesh"></see> class from serialization data.</summary>
        /// <param name="info">The serialization information.</param>
        /// <param name="ctxt">The context.</param>
        public Mesh(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        {
            // Both local extent corners are read first. When both are present, the bounding sphere
            // is rebuilt and RegenMode is set to CompileOnly, so the saved extents are kept.
            localMin = (Point3D)info.GetValue(StringTable.GetString(-1373270963), typeof(Point3D));
            localMax = (Point3D)info.GetValue(StringTable.GetString(-1373270979), typeof(Point3D));
            if (localMin != null && localMax != null)
            {
                UpdateBoundingBoxSphere();
                RegenMode = regenType.CompileOnly;
            }
            // The remaining fields are read in the order the mesh data builds up: nature,
            // vertices, triangles, normal settings and cache, edge style and lines, screen points,
            // and the lightweight flag.
            Nature = (natureType)info.GetValue(StringTable.GetString(-1373270995), typeof(natureType));
            _vertices = (Point3D[])info.GetValue(StringTable.GetString(-1373349792), typeof(Point3D[]));
            TriangleBuffer = (IndexTriangle[])info.GetValue(StringTable.GetString(-1373339714), typeof(IndexTriangle[]));
            NormalAveraging = (normalAveragingType)info.GetValue(StringTable.GetString(-1373271013), typeof(normalAveragingType));
            SmoothingAngle = info.GetDouble(StringTable.GetString(-1373270529));
            NormalCache = (Vector3D[])info.GetValue(StringTable.GetString(-1373339730), typeof(Vector3D[]));
            EdgeStyleKind = (edgeStyleType)info.GetValue(StringTable.GetString(-1373270551), typeof(edgeStyleType));
            LineBuffer = (IndexLine[])info.GetValue(StringTable.GetString(-1373354031), typeof(IndexLine[]));
            ScreenPoints = (PointF[])info.GetValue(StringTable.GetString(-1373270570), typeof(PointF[]));
            LightWeightFlag = info.GetBoolean(StringTable.GetString(-1373270596));
        }

        /// <summary>
        /// Walks a tree of bounding boxes. A node whose box crosses the plane contributes its own
        /// element indices and those of its children, while a node whose box does not cross prunes
        /// its whole subtree.
        /// </summary>
        private static int[] CollectIntersectingIndices(Geometry.PlaneEquation plane, QuadEntityDataNode node)
        {
            System.Collections.Generic.List<int> indices = new System.Collections.Generic.List<int>();

            Point2D bbMin;
            Point2D bbMax;
            node.GetBoudingBox(out bbMin, out bbMax);
            // The node's 2D box corners are cast to Point3D before the plane test.
            if (BoundingBoxCrossesPlane(plane, (Point3D)bbMin, (Point3D)bbMax))
            {
                indices.AddRange(node.ElementsIndices);
                if (node.HasChildren)
                {
                    foreach (Geometry.QuadEntityDataNode child in node.Children)
                    {
                        indices.AddRange(CollectIntersectingIndices(plane, child));
                    }
                }
            }
            return indices.ToArray();
        }

		/// <summary>
		/// Trims the mesh once per plane, in array order, and null entries are skipped. Each
		/// CutCore keeps the triangles whose centroid lies on or behind its plane, so only the part
		/// behind every plane remains.
		/// </summary>
		private static void CutWithPlanes(Mesh m, Plane[] aliquotPlanes)
		{
			foreach (Plane plane in aliquotPlanes)
			{
				if (plane != null)
					m.CutCore(plane, ClipMode.Trim);
			}
		}
    }
}
