using devDept.Geometry;
using devDept.Graphics;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace devDept.Eyeshot.Entities
{
	public partial class Mesh : Entity, IFace, ICloneable, ITriangles, IFaceSelectable, ISelectableSubItems
	{

		#region Draw methods

		public void DrawFace(RenderContextBase renderContext, object data)
		{
			// data must be a List<int> of triangle indices. An empty list returns before
			// Triangles[0] is read.
			List<int> selectedFacesIndexes = (List<int>)data;
			if (selectedFacesIndexes.Count==0)
				return;

			// One Triangle is 3 Point3D
			Point3D[] dp = new Point3D[selectedFacesIndexes.Count * 3];

			// One Triangle is 3 Vector3D
			Vector3D[] dn = new Vector3D[dp.Length];

			// Only the first triangle is checked, so all triangles must be of the same kind. A mix
			// throws at the cast below.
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
					dn[j++] = Normals[smoothTri.N1];
					dn[j++] = Normals[smoothTri.N2];
					dn[j++] = Normals[smoothTri.N3];
				}
			}
			else
			{
				// Without per-corner normal indices, Normals holds one normal per triangle,
				// indexed by the triangle index k.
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
			// Direct3D draws only the material pass.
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
			// Any nature other than these four counts as custom and draws from drawSelectedData.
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

			DrawMaterialPass(data);
		}

		/// <summary/>
		protected internal override void DrawForShadow(RenderParams data)
		{
			DrawMaterialPass(data);
		}

		/// <summary/>
		protected internal override void DrawNormals(DrawParams data)
		{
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
			switch (MeshNature)
			{
				case natureType.Plain:
				case natureType.RichPlain:
				case natureType.Shrink:
				case natureType.RichShrink:
					// Flat and shrink natures hold one normal per triangle. Every other nature
					// uses per-vertex normals.
					data.RenderContext.DrawNormals(Vertices, Triangles, Normals, normalsLength);
					break;

				default:
					// Only the per-vertex path checks for null triangles.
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
				IndexTriangle triangle = Triangles[i];
				// The order is set color, draw, then increment FalseColorIndex. This keeps the id
				// map entry for face i matched to the color it was drawn in.
				data.viewportInternal.parent.SetColorDrawForSelectionAndUpdateIdItemsMap<SelectedFace>(data, this, i);
				data.RenderContext.DrawTriangles(new Point3D[] { Vertices[triangle.V1], Vertices[triangle.V2], Vertices[triangle.V3] }, Vector3D.AxisZ);

				++data.FalseColorIndex;
			}
		}

		/// <summary/>
		protected internal override void DrawForSelection(DrawForSelectionParams data)
		{
			DrawMaterialPass(data);
		}


		/// <summary/>
		protected internal override void DrawForSelectionWireframe(DrawForSelectionParams data)
		{
			// In isocurve mode the base entity drawing is used. Otherwise the mesh edges are
			// drawn.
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
			// The halo pass returns true, so callers skip drawing. Otherwise the color may change
			// and false lets the caller draw.
			if (data.IsDrawingForHalo) return true;

			// A selected mesh whose selection mode lacks the Entity flag is drawn in InsideColor,
			// unless gray is forced.
			if (!data.ForceGray && data.Selected && !devDept.Geometry.FlagsHelper.IsSet(selectionMode, selectionFilterType.Entity))
				data.RenderContext.SetColorWireframe(data.InsideColor);

			return false;
		}

		/// <summary/>
		protected internal override void SetLineWeightForSilhouettes(DrawSilhouettesParams data)
		{
			float thickness = data.SilhoThickness;

			// A selected mesh gets thicker lines only when face selection is off.
			if (data.Selected && !devDept.Geometry.FlagsHelper.IsSet(SelectionMode, selectionFilterType.Face))
				thickness *= data.SelectionLineWeightScaleFactor;

			SetLineWeightEnumToRenderWindow(data, thickness);
		}

		/// <summary/>
		protected internal override void SetLineWeightForEdges(DrawParams data)
		{
			float lineWeight = data.EdgeThickness;

			if (data.Selected && !devDept.Geometry.FlagsHelper.IsSet(SelectionMode, selectionFilterType.Face))
				lineWeight *= data.SelectionLineWeightScaleFactor;

			SetLineWeightEnumToRenderWindow(data, lineWeight);
		}

		/// <summary/>
		protected internal override void DrawEdges(DrawParams data)
		{
			// Edges are skipped when hidden, in LightWeight mode, or when the edge data is
			// invalid.
			if (EdgeStyle != Entities.EdgeStyle.Hidden && !LightWeight && drawEdgesData.IsValid())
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

			// Edges are built lazily. This happens before the selection-color check, so they exist
			// even after a halo pass.
			if (floatEdges == null)
				floatEdges = Utility.GetEdgesWithoutDuplicates(Triangles, Vertices.Length);

			if (TryApplySelectionColor(data, SelectionMode))
				return;

			HiddenLinesView.Render(this, data);
		}

		#endregion

		#region Material methods		

		/// <summary>
		/// MIn and Max points are computed automatically.
		/// </summary>
		public void ApplyMaterial(string matName, textureMappingType mappingMode, double scaleX, double scaleY)
		{
			// The box is refreshed first, so localMin and localMax match the current vertices.
			this.UpdateBoundingBox();
			ApplyMaterial(matName, mappingMode, scaleX, scaleY, localMin, localMax);
		}

        public void ApplyMaterial(string matName, textureMappingType mappingMode, double scaleX, double scaleY, Point3D boxMin, Point3D boxMax)
		{
			MaterialName = matName;
			ColorMethod = colorMethodType.byEntity;
			ApplyTextureMapping(mappingMode, scaleX, scaleY, boxMin, boxMax);
		}

		/// <summary>
		/// MIn and Max points are computed automatically.
		/// </summary>
		public void ApplyTextureMapping(textureMappingType mappingMode, double scaleX, double scaleY)
		{
			this.UpdateBoundingBox();
			ApplyTextureMapping(mappingMode, scaleX, scaleY, localMin, localMax);
		}

		/// <summary>
		/// Remove material from current mesh.
		/// </summary>
		public void RemoveMaterial()
		{
			MaterialName = null;
			RemoveTextureMapping();
		}

		#endregion

		#region BVH


		/// <summary/>
		public void BuildOctree(int maxNumTriangles = 0)
		{
			// The octree needs bounds, so a missing box throws before any build starts.
			if (this.BoxMin == null || this.BoxMax == null)
				throw new EyeshotException(devDept.Translate.Key("MSG_MeshOctreeNeedsBox"));

            octree = new Octree(this, maxNumTriangles);
			octree.DoWork();
		}

        /// <summary>
        /// Clear current octree if it exists. To be called before swapping object loading or changing 
        /// any vertices.
        /// </summary>
		public void ClearOctree()
        {
			octree = null;
		}

		#endregion

		#region Face Selection

		internal List<SelectionInfoSubItems> FacesSelectionInfo => subItemSelections;

		/// <summary>
		/// Get the state of selection for a face in the Mesh
		/// </summary>
		/// <param name="faceIndex">Index of the face</param>
		/// <param name="parents">Parent blocks</param>
		public bool GetFaceSelection(int faceIndex, Stack<BlockReference> parents = null)
        {
			return SelectionInfoItemBase.GetLeafItemSelection(this, Faces, FacesSelectionInfo, faceIndex, parents);
		}

		/// <summary>
		/// This method exists to match the ISelectableSubItems interface (in 2D Meshes there is only one shell).
		/// </summary>
		public bool GetFaceSelection(int shellIndex, int faceIndex, Stack<BlockReference> parents = null)
		{
			// Meshes have a single shell. The shell-indexed overloads always throw, and callers
			// must use the single-index forms.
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
			SelectionInfoSubItems.SetLeafItemSelection(selectionFilterType.Face, faceIndex, status, this, Faces, FacesSelectionInfo, parents);
		}

		public void ClearFacesSelection(Stack<BlockReference> parents = null)
		{
			// Only the entry for this parents path is removed. ClearFacesSelectionForAllInstances
			// drops every path.
			int index = SelectedItemBase.GetIndexOfSelectionInfoWithNodeBlockParents(new SelectionInfoSubItems(parents, this), FacesSelectionInfo);
			if (index >= 0)
				FacesSelectionInfo.RemoveAt(index);
		}

		public void ClearFacesSelectionForAllInstances()
        {
            FacesSelectionInfo.Clear();
        }

        internal override bool IsSelected(Stack<BlockReference> thisEntityParents, selectionStatusType selectionStatus)
		{
			switch (SelectionMode)
			{
				case selectionFilterType.Entity:
					return base.IsSelected(thisEntityParents, selectionStatus);
				case selectionFilterType.Face:
					// In face mode the mesh is selected when any face on this parents path has the
					// status. Any other mode returns false.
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
		/// Gets or sets collection of triangles
		/// </summary>
		public FaceCollection Faces
		{
			get { return faces; }
			set
			{
				faces = value;
				// Face selections index into the old collection, so they are dropped when Faces is
				// replaced.
				FacesSelectionInfo.Clear();
			}
		}

		/// <summary>
		/// Gets if any face is selected
		/// </summary>
		public bool IsAnyFaceSelected()
		{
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
			if (Faces == null)
				return base.GetSubItemCount();

			return Faces.Count;
		}

		/// <summary>
		/// Force selection mode back to entity.
		/// </summary>
		public void ResetSelectionMode()
		{
			// The mode stays Face while any face is still selected, so that selection remains
			// reachable.
			if (!IsAnyFaceSelected())
				SelectionMode = selectionFilterType.Entity;
		}

		#endregion

		#region Clone/Dispose methods

		/// <summary/>				
		public override void Dispose()
		{
			base.Dispose();

			if (drawEdgesData != null && drawEdgesData is IDisposable)
				((IDisposable)drawEdgesData).Dispose();
			if (drawSelectedData != null && drawSelectedData is IDisposable)
				((IDisposable)drawSelectedData).Dispose();

			if (Faces != null)
				Faces.Clear();
		}

		#endregion

		#region Frustum intersection methods

		/// <summary/>				
		protected internal override bool InsideOrCrossingFrustum(FrustumParams data)
		{
			// Triangles are tested only when edges are not. The two Evaluate methods below are
			// exact complements.
			if (!EvaluateIntersectTriangles(data))
				return false;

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
			// In wireframe without internal wires, picking uses edges instead of triangles.
			return data.DisplayMode != displayType.Wireframe || data.workspaceInternal.Wireframe.ShowInternalWires;
		}

		/// <summary/>
		internal override bool IntersectEdgeOrIsoline(FrustumParams data)
		{
			if (!EvaluateIntersectEdges(data))
				return false;

			// A null transformation means vertices are already in world space. Otherwise each
			// endpoint is transformed before the test. The first hit ends the search.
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

		#endregion

		#region Regen/Update methods

		/// <summary/>
		public override void Regen(RegenParams data)
		{
			// Nature is detected before anything else. Undefined throws before normals or edges
			// are built.
			DetectNature();

			if (Nature == natureType.Undefined)
			{
				throw new EyeshotException(devDept.Translate.Key("MSG_SetNatureValue"));
			}

			// Normals and edges are rebuilt only when their caches are missing.
			if (NormalCache == null)
				UpdateNormals();

			if (LineBuffer == null)
				ComputeEdges();

			// Faces are cleared unless selected, before the base regen runs.
			if (Faces != null)
				Faces.ClearIfNotSelected(FacesSelectionInfo);

			base.Regen(data);
		}

		/// <summary/>
		internal void RebuildEdgeList(bool upateAlsoForLightWeight)
		{
			// The flag forces a rebuild even for LightWeight meshes.
			if (upateAlsoForLightWeight || !LightWeight)
				EdgeAdjacency = Utility.GetEdgesWithoutDuplicates(Triangles, Vertices.Length);
		}

		#endregion

		#region Methods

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
			// An empty mesh yields an empty FastMesh. This return also guards the _vertices[0]
			// reads below.
			if (_vertices.Length == 0)
				return new FastMesh(new Point3D[0], new IndexTriangle[0]);

			// Compaction and the normal update below work on a clone, so this mesh's vertices and
			// normals are left unchanged.
			var source = (Mesh)Clone();

			// Clone could change Vertices array so we need to reaccess it before settings normals to avoid mismatch between vertices and normals.
			Point3D[] vtx;
			// When Compact reports a positive count, the vertex array is replaced. Normals are
			// then rebuilt so their indices match the new vertices.
			if (Utility.Compact(source.Vertices, source.Triangles, out vtx) > 0)
			{
				source.Vertices = vtx;
				source.NormalAveragingMode = indexed ? normalAveragingType.InCommon : normalAveragingType.None;
				source.UpdateNormals();
			}

			byte[] colorBuffer = null;
			float[] textureCoordBuffer = null;
			FastMesh fm;

			if (!indexed)
			{
				// Element is drawn assigning one vertex per triangle.
				if (source.Normals == null)
					throw new EyeshotException(devDept.Translate.Key("MSG_ConvertToFastmeshRequiresNormals"));

				// The type of the first vertex decides how every vertex is read. A mixed vertex
				// array throws InvalidCastException at the casts below.
				bool isPointRGB = _vertices[0] is PointRGB;
				bool textured = _vertices[0] is PointNormalUv; // Vertexes have texture coordinates in vertexes.

				// Buffers are sized per triangle corner. Colors take 3 corners × 3 bytes = 9 and
				// UVs take 3 × 2 = 6. For example, 100 triangles give 900 color bytes or 600 UV
				// floats, and always 900 vertex floats.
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

					if (isPointRGB)
					{
						PointRGB p1RGB = (PointRGB)p1;
						// colorBuffer uses the same stride of 9 as vertexBuffer, so index j lines
						// up for both.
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
				float[] normalBuffer = new float[source.Triangles.Length * 9];
                switch (source.MeshNature)
                {
					case natureType.Plain:
					case natureType.Shrink:
					case natureType.RichPlain:
					case natureType.RichShrink:
						{
							// Flat natures need exactly one normal per triangle, taken in triangle
							// order. Each normal is written to all three corners of its triangle.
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
						// The foreach casts every triangle to SmoothTriangle. Any other triangle
						// type throws here.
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
				// Indexed buffers hold one entry per vertex: 2 UV floats and 3 normal floats.
				float[] textureCoordBufferIndexed = null;

				if (source._vertices[0] is PointRGB)
					colorBuffer = new byte[source.Vertices.Length * 3];
				else if (source._vertices[0] is PointNormalUv || (source.TextureCoords != null && source.TextureCoords.Length == source.Vertices.Length))
				{
					textureCoordBuffer = new float[source.Vertices.Length * 2];
					textureCoordBufferIndexed = new float[source.Vertices.Length * 3]; // normal, with Nx Ny Nz		
				}

				int i = 0;
				int m = 0;
				float[] vertexBufferIndexed = new float[source.Vertices.Length * 3];

				foreach (Point3D p in source.Vertices)
				{
					vertexBufferIndexed[i] = (float)p.X;
					vertexBufferIndexed[i + 1] = (float)p.Y;
					vertexBufferIndexed[i + 2] = (float)p.Z;

					// Every vertex is read according to the type of the first vertex.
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
						// The vertex loop advances i by 3 per vertex, so i / 3 is the vertex
						// index. Vertex 2 has i = 6, and 6 / 3 = 2 picks TextureCoords[2], whose U
						// and V land at slots 4 and 5.
						textureCoordBuffer[m++] = source.TextureCoords[i / 3].X;
						textureCoordBuffer[m++] = source.TextureCoords[i / 3].Y;
					}

					i += 3;
				}

				i = 0;
				int[] triangleBufferIndexed = new int[source.Triangles.Length * 3];

				foreach (IndexTriangle triangle in source.Triangles)
				{
					triangleBufferIndexed[i] = triangle.V1;
					triangleBufferIndexed[i + 1] = triangle.V2;
					triangleBufferIndexed[i + 2] = triangle.V3;
					i += 3;
				}

				float[] normalBufferIndexed;

				// Only PointNormalUv vertices carry their own normals. Those were copied as Nx,
				// Ny, Nz into textureCoordBufferIndexed above and are used as the normal buffer.
				// All other vertex types get normals averaged from the geometry.
				if (!(source._vertices[0] is PointNormalUv))
				{
					// These normals come from the compacted vertices and triangles. source.Normals
					// is not read here.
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

				// A texture buffer wins over a color buffer. With neither, only positions, indices
				// and normals are passed.
				if (textureCoordBuffer != null)
					fm = new FastMesh(vertexBufferIndexed, triangleBufferIndexed, normalBufferIndexed, textureCoordBuffer, dynamic);
				else if (colorBuffer != null)
					fm = new FastMesh(vertexBufferIndexed, triangleBufferIndexed, normalBufferIndexed, colorBuffer, dynamic);
				else
					fm = new FastMesh(vertexBufferIndexed, triangleBufferIndexed, normalBufferIndexed, dynamic);
			}

			fm.CopyAttributes(source);

			// Bounds are copied only when this mesh already has them. Otherwise the FastMesh keeps
			// its default regen.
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
			// SetIndexAndLayer and UpdateIndex both receive index by reference, so it carries
			// across batches.
			foreach (EntityBase item in GetRenderBatches())
			{
				item.SetIndexAndLayer(ref index, LayerName);
				item.UpdateIndex(ref index);
				item.AddTo(list);
			}
		}

		/// <summary/>
		internal override EntityBase[] GetRenderBatches()
		{
			// Each triangle becomes one batch: the first render batch of a Triangle that has this
			// mesh's attributes.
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

		/// <summary>
		/// Returns a Mesh[] converted from NURBS to polygon mesh.
		/// </summary>
		/// <returns>A Mesh[] converted from NURBS to polygon mesh</returns>
		public virtual Mesh[] GetTessellation()
		{
			return new Mesh[] { this };
		}

		/// <summary/>
		internal override SilhoWireData GetSilhouetteData(PreProcessSilhouettesParams data)
		{
			if (!LightWeight)
			{
				return HiddenLinesView.GetNakedEdges(this, data.Parents, Vertices, Triangles, Edges, IsClosed);
			}

			return null;
		}

		/// <summary/>
		public override string Dump(linearUnitsType linearUnits = linearUnitsType.Unitless, massUnitsType massUnits = massUnitsType.Unitless, LayerKeyedCollection layers = null, MaterialKeyedCollection materials = null, BlockKeyedCollection blocks = null)
		{
			StringBuilder sb = new StringBuilder(base.Dump(linearUnits, massUnits, null, materials, null));

			sb.AppendLine(StringTable.GetString(-1373269807) + Nature);
			sb.AppendLine(devDept.Translate.Key("MSG_IsClosed") + this.IsClosed);
			sb.AppendLine(StringTable.GetString(-1373269830) + EdgeStyleKind);
			sb.AppendLine(devDept.Translate.Key("MSG_NormalsAveragingType") + this.NormalAveragingMode);
			sb.AppendLine(devDept.Translate.Key("MSG_TrianglesCount") + this.TriangleBuffer.Length);
			// A mesh without a LineBuffer reports zero edges.
			sb.AppendLine(devDept.Translate.Key("MSG_EdgesCount") + (this.LineBuffer == null ? 0 : this.LineBuffer.Length));
			sb.AppendLine(StringTable.GetString(-1373269932) + SmoothingAngle);
			if (this.ScreenPoints != null)
				sb.AppendLine(devDept.Translate.Key("MSG_TransparenciesCount") + this.ScreenPoints.Length);

			Point3D areaCentroid; double area = this.GetArea(out areaCentroid);
			Point3D volumeCentroid; double volume = this.GetVolume(out volumeCentroid);

			double volumeConverted;
			// GetMass computes the volume again on its own.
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
			var volume = GetVolume(out centroid);

			return Utility.GetMassUsingVolume(material, MaterialName, massUnits, linearUnits, volume, out convertedDensity);
		}

		/// <summary/>
		internal override EntryBase[] ToExportItems(Color defaultColor, Dictionary<string, List<EntryBase>> gooByColorDictionary, linearUnitsType linearUnits)
		{
			int nTris = Triangles.Length;
			ExportedMeshItem exportItem = new ExportedMeshItem();

			// Each triangle is a planar face
			for (int i = 0; i < nTris; i++)
			{
				IndexTriangle thisTri = Triangles[i];
				Point3D v1 = Vertices[thisTri.V1];
				Point3D v2 = Vertices[thisTri.V2];
				Point3D v3 = Vertices[thisTri.V3];
				// The normal is built from the three corners. A degenerate triangle gives a zero
				// vector and is not exported.
				Vector3D nor = new Vector3D(v1, v2, v3);

				if (!nor.IsZero)
				{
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

			assignDefaultColorAndAddToDictionary(exportItem, defaultColor, gooByColorDictionary);

			return new EntryBase[] { exportItem };
		}

		#endregion

		#region Selection via picking

        public selectionFilterType SelectionMode { get => selectionFilter; set => selectionFilter = value; }

		/// <summary/>
		protected internal override bool SelectedInternal()
		{
			// Any mode other than Entity counts as an internal selection.
			return SelectionMode != selectionFilterType.Entity;
		}

		/// <summary/>
		internal override void ClearSelectionFaces(selectionStatusType selectionStatus)
		{
			SelectionInfoSubItems.UnSetFlagForAllNodeBlockRefParents(selectionStatus, this, FacesSelectionInfo);

			// Only a permanent clear also returns the mode to Entity.
			if (selectionStatus == selectionStatusType.Permanent)
				SelectionMode = selectionFilterType.Entity;
		}

		[Obsolete("Use SetFaceSelection()")]
		public void SelectFace(int faceIndex, bool selectionState, Stack<BlockReference> parents = null)
		{
			SelectionInfoSubItems.SetLeafItemSelection(selectionFilterType.Face, faceIndex, selectionState, this, Faces, FacesSelectionInfo, parents);
		}

		/// <summary/>
		internal override List<SelectedSubItem> ClearSelectionFaces(Stack<BlockReference> blockRefParents, selectionStatusType selectionStatus)
		{
			return TakeFaceSelections(blockRefParents, this, FacesSelectionInfo, selectionStatus, Faces != null ? Faces.Count : 0);
		}

		/// <summary/>
		internal static List<SelectedSubItem> TakeFaceSelections(Stack<BlockReference> blockRefParents, ISelectableItem sender, List<SelectionInfoSubItems> nodesSelectionInfo, selectionStatusType selectionStatus, int howManySubItems)
		{
			List<SelectedSubItem> list = new List<SelectedSubItem>();

			// The info is created with howManySubItems entries when no entry exists for these
			// parents.
			var nodeSelectionInfo = SelectionInfoItemBase.FindInstanceOrCreate<SelectionInfoSubItems>(blockRefParents, sender, null, nodesSelectionInfo, howManySubItems);
			if (nodeSelectionInfo == null || nodeSelectionInfo.SubItems == null || nodeSelectionInfo.SubItems.Length == 0)
				return list;

			for (int i = 0; i < nodeSelectionInfo.SubItems.Length; i++)
			{
				if (nodeSelectionInfo.SubItems[i].IsFlagSet(selectionStatus))
					list.Add(new SelectedFace(blockRefParents, sender, i));

				// The flag is cleared on every sub-item, selected or not, so this call both
				// collects and resets.
				nodeSelectionInfo.SubItems[i].UnsetFlag(selectionStatus);
			}

			return list;
		}

		/// <summary>
		/// Auxiliary method used to project a point onto the given plane.
		/// </summary>
		/// <param name="plane">The plane.</param>
		/// <param name="p">The point.</param>
		/// <returns>The projected point</returns>
		internal static Point3D ProjectOntoPlane(Plane plane, Point3D p)
		{
			// Project yields plane coordinates, and PointAt maps them back to 3D.
			return plane.PointAt(plane.Project(p));
		}

		#endregion

	}

}
