/*
 * Renders a Brep and handles its face, edge and vertex selection and its export data. Compile
 * groups the meshes of the base face array and every inner face array into buffers stored in
 * ColorGraphics, each paired with an optional color, and compiles the edge curves' polylines into
 * EntityGraphics through DrawEdgeLines. Draw then chooses between per-face material drawing,
 * selection drawing, plain buffer drawing and per-group colored drawing. Sub-item selection is
 * kept per block-reference instance path in the selection info lists, and the selection drawing
 * methods give each face, edge or vertex its own false color index so a pick can be mapped back to
 * it. The silhouette methods pass trim-region or fast-mesh data to the hidden-lines view, and
 * BuildTranslationData flattens vertices, edges and faces into a container for translation.
 */
using System;
using System.Drawing;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using devDept.Graphics;
using devDept.Serialization;
using System.Collections.Generic;
using System.Linq;
using Matrix = devDept.Geometry.Matrix;
using Plane = devDept.Geometry.Plane;

#pragma warning disable 1591

namespace devDept.Eyeshot.Entities
{
    public partial class Brep : Entity, IFace, ICloneable, ISelectableSubItems, IFaceSelectable
    {
        /// <summary>
        /// Appends the tessellation points of each face in a to b in face order; faces whose
        /// PointArray is null add nothing.
        /// </summary>
        private static void AppendFacePoints(Face[] a, List<float> b)
        {
            foreach(Face c in a)
            {
                if(c.Tessellation.PointArray != null)
                    b.AddRange(c.Tessellation.PointArray);
            }
        }

        protected internal override bool ComputeBoundingBox(TraversalParams data, out Point3D boxMin, out Point3D boxMax)
        {
            // Starting from inverted extremes lets any face box overwrite them; if no face reports
            // a box, these values are returned unchanged while the method still returns true.
            boxMin = Point3D.MaxValue;
            boxMax = Point3D.MinValue;

            // Per-face local bounds are cached only when no transformation or an identity one
            // applies, so cached local bounds come only from untransformed passes.
            bool initTassellations = (data == null ||
                data.Transformation == null ||
                data.Transformation.IsIdentity());
            // Shared by ref across the base array and every inner array, so only the first face in
            // the whole Brep that reports a box seeds the result.
            bool isFirst = true;

            ExpandBoundingBox(baseFaces, data, ref boxMin, ref boxMax, initTassellations, ref isFirst);
            foreach(Face[] faces in innerFaces)
                ExpandBoundingBox(faces, data, ref boxMin, ref boxMax, initTassellations, ref isFirst);

            return true;
        }

        private static void ExpandBoundingBox(Face[] facesArray, TraversalParams data, ref Point3D boxMin, ref Point3D boxMax, bool initTassellations, ref bool isFirst)
        {
            foreach(Face f in facesArray)
            {
                // A face whose tessellation reports no box is skipped entirely: it is neither
                // cached nor merged.
                if(f.Tessellation.ComputeBoundingBox(data, out Point3D currMin, out Point3D currMax))
                {
                    if(initTassellations)
                    {
                        f.Tessellation.localMin = currMin;
                        f.Tessellation.localMax = currMax;
                    }

                    if(isFirst)
                    {
                        // The first box seeds min and max from currMin and then widens with
                        // currMax; for example currMin (0,0,0) and currMax (2,1,3) give exactly
                        // that box.
                        Utility.InitializeMinMax(currMin, out boxMin, out boxMax);
                        Utility.UpdateMinMaxQuick(currMax, boxMin, boxMax);

                        isFirst = false;
                    }
                    else
                    {
                        // Later faces only widen the box: box (0,0,0)-(2,1,3) merged with a face
                        // box (-1,0,0)-(1,5,1) becomes (-1,0,0)-(2,5,3).
                        Utility.UpdateMinMaxQuick(currMin, boxMin, boxMax);
                        Utility.UpdateMinMaxQuick(currMax, boxMin, boxMax);
                    }
                }
            }
        }

        protected internal override void ComputeOffsetOnCameraAxes(OffsetOnCameraAxesParams data)
        {
            // Delegates to every face tessellation, base array first, then each inner array.
            OffsetFacesOnCameraAxes(baseFaces, data);
            foreach(Face[] f in innerFaces)
                OffsetFacesOnCameraAxes(f, data);
        }

        private static void OffsetFacesOnCameraAxes(Face[] facesArray, OffsetOnCameraAxesParams data)
        {
            foreach(Face f in facesArray)
                f.Tessellation.ComputeOffsetOnCameraAxes(data);
        }

        protected override void InitGraphicsData(RenderContextBase renderContext)
        {
            base.InitGraphicsData(renderContext);

            // Created only once; later calls keep the existing edge-line graphics object, which
            // Compile refills.
            if(EntityGraphics == null)
                EntityGraphics = renderContext.CreateEntityGraphicsData(this);
        }

        internal override bool UseMaterialTextureLength => true;

        /// <summary>
        /// Compiles entity every time regeneration is needed.
        /// </summary>
        public override void Compile(CompileParams data)
        {
            InitGraphicsData(data.RenderContext);
            PrepareForCompile();

            // Edge curves are compiled first; DrawEdgeLines later reads their Vertices to build
            // the edge line list.
            foreach(Edge e in Edges)
                ((Entity)e.Curve).Compile(data);

            GetMaterial(data.Materials, data.Layers, data.ParentMaterial);
            var unit = data.Units;
            List<(List<FaceDrawData>, Color? faceColor)> temp;
            FaceDrawBatch tempFaceDrawData;
            int i;
            {
                // Collects the draw data of every face; its Temp list afterwards holds lists of
                // face draw data each paired with an optional color, and each list becomes one
                // graphics buffer below.
                TempMeshVertexParams tempMeshVertexParams = new TempMeshVertexParams();
                // Reset before scanning so that, once no face has a material name, per-face
                // material drawing in Draw is turned off.
                HasFaceMaterials = false;
                foreach(Face f in baseFaces)
                {
                    // InitDrawTessellation decides whether the face's separate draw mesh or its
                    // plain tessellation is used for drawing.
                    FastMesh tempMesh = f.InitDrawTessellation() ? f.DrawMesh : f.Tessellation;
                    tempMeshVertexParams.AddFaceMesh(new FaceDrawData(f, tempMesh));

                    if(!string.IsNullOrEmpty(f.MaterialName))
                        HasFaceMaterials = true;
                }

                foreach(Face[] faces in innerFaces)
                {
                    foreach(Face f in faces)
                    {
                        FastMesh tempMesh = f.InitDrawTessellation() ? f.DrawMesh : f.Tessellation;
                        tempMeshVertexParams.AddFaceMesh(new FaceDrawData(f, tempMesh));

                        if(!string.IsNullOrEmpty(f.MaterialName))
                            HasFaceMaterials = true;
                    }
                }

                // Previous graphics are released before ColorGraphics is rebuilt from the new
                // groups.
                DisposeGraphicsData();

                temp = tempMeshVertexParams.Temp;
                ColorGraphics = new (EntityGraphicsData, Color?)[temp.Count];

                for(i = 0; i < ColorGraphics.Length; i++)
                {
                    (List<FaceDrawData> faceTris, Color? faceColor) = temp[i];

                    // One graphics object per group, keeping the group's optional color for
                    // DrawColoredGraphics.
                    ColorGraphics[i] = (data.RenderContext.CreateEntityGraphicsData(this), faceColor);

                    // Compiling is raised only around each buffer compilation and lowered right
                    // after.
                    Compiling = true;
                    {
                        tempFaceDrawData = new FaceDrawBatch(faceTris);

                        // The batch's Draw method is passed both as the callback and, called once
                        // here, as the value handed to CompileVBO.
                        data.RenderContext.CompileVBO(ColorGraphics[i].Item1, tempFaceDrawData.Draw, tempFaceDrawData.Draw(), false);
                    }
                    Compiling = false;
                }

                Compiling = true;
                {
                    // The edge polylines go into EntityGraphics, which DrawEdges and
                    // DrawForSelectionWireframe draw as a whole.
                    data.RenderContext.Compile(EntityGraphics, DrawEdgeLines, null);
                }
                Compiling = false;

                // Marks regeneration as done; DrawSilhouettes draws nothing while the mode is
                // anything other than NotNeeded.
                currentRegenMode = regenType.NotNeeded;
            }
        }

        private void DrawEdgeLines(RenderContextBase rc, object data)
        {
            int i, j, k;

            int tempSize = 0;
            // First pass: a curve with n vertices yields n-1 segments of 2 points each, and its
            // offset is the running total of the earlier curves.
            int[] edgesOffset = new int[edgeStore.Length];
            for(j = 0; j < edgeStore.Length; j++)
            {
                Edge e = edgeStore[j];
                edgesOffset[j] = tempSize;
                // For two edges with 3 and 5 vertices the offsets are 0 and 4, and tempSize ends
                // at 4 + 8 = 12.
                tempSize += (int)((((Entity)e.Curve).Vertices.Length - 1) * 2);
            }

            Point3D[] edges = new Point3D[tempSize];

            for(k = 0; k < edgeStore.Length; k++)
            {
                Point3D[] verts = ((Entity)edgeStore[k].Curve).Vertices;
                // Second pass copies consecutive vertex pairs: vertices v0, v1, v2 become v0, v1,
                // v1, v2, placed at the edge's offset.
                Point3D[] temp = new Point3D[(verts.Length - 1) * 2];
                for(i = 0; i < verts.Length - 1; i++)
                {
                    temp[i * 2] = verts[i];
                    temp[i * 2 + 1] = verts[i + 1];
                }

                Array.Copy(temp, 0, edges, edgesOffset[k], temp.Length);
            }

            // One call draws all edges as a list of independent point pairs.
            rc.DrawLines(edges);
        }

        public override string MaterialName
        {
            get => base.MaterialName;
            set
            {
                base.MaterialName = value;
                // A material change needs only recompiling; a pending full RegenAndCompile is kept
                // rather than downgraded.
                if(RegenMode != regenType.RegenAndCompile)
                    RegenMode = regenType.CompileOnly;
            }
        }

        protected internal override void DrawForSelectionWireframe(DrawForSelectionParams data)
        {
            // Wireframe picking draws the compiled edge lines as a single item.
            data.RenderContext.Draw(EntityGraphics, primitiveType.Undefined);
        }
        protected internal override void DrawForSelectionEdges(DrawForSelectionParams data)
        {
            for(int i = 0; i < Edges.Length; i++)
            {
                Edge e = Edges[i];
                // Maps the current false color to edge i, with -1 as the array index because edges
                // have no inner grouping; the index is advanced after each edge so each edge gets
                // its own color.
                data.viewportInternal.parent.SetColorDrawForSelectionAndUpdateIdItemsMap<SelectedEdge>(data, this, i, -1);

                ((Entity)e.Curve).Draw(data);
                data.FalseColorIndex++;
            }
        }

        protected internal override void DrawForSelectionVertices(DrawForSelectionParams data)
        {
            for(int i = 0; i < Vertices.Length; i++)
            {
                Point3D v = Vertices[i];
                // Same scheme as for edges: vertex i gets the current false color, then the index
                // advances for the next vertex.
                data.viewportInternal.parent.SetColorDrawForSelectionAndUpdateIdItemsMap<SelectedVertex>(data, this, i, -1);

                data.RenderContext.DrawBufferedPoint(v);
                data.FalseColorIndex++;
            }
        }

        protected internal override void DrawForSelectionFaces(DrawForSelectionParams data)
        {
            int sizeArray;
            int tempSize = 0;

            // Array index 0 identifies baseFaces; each inner array gets the next value, 1, 2 and
            // so on, passed as idxFace.
            sizeArray = 0;
            DrawFacesForSelection(data, baseFaces, sizeArray++, ref tempSize);
            foreach(Face[] faces in innerFaces)
                DrawFacesForSelection(data, faces, sizeArray++, ref tempSize);
        }

        private void DrawFacesForSelection(DrawForSelectionParams data, Face[] facesArray, int idxFace, ref int tempSize)
        {
            for(int j = 0; j < facesArray.Length; j++)
            {
                Face f = facesArray[j];

                // Face j is registered with its array index; here the false color index advances
                // before the face is drawn.
                data.viewportInternal.parent.SetColorDrawForSelectionAndUpdateIdItemsMap<SelectedFace>(data, this, j, idxFace);
                data.FalseColorIndex++;

                f.Draw(data, LineWeight);
            }
        }

        protected internal override void DrawSelected(DrawParams data)
        {
            // Whole-entity cases draw the compiled buffers without telling faces apart.
            if(data.ForceGray || data.ParentSelected || SelectionMode == selectionFilterType.Entity)
            {
                DrawGraphics(data);
                return;
            }

            // Looks up the selection state for this instance path separately for base faces and
            // for inner faces; either may be null.
            SelectionInfoSubItems selectionInfoSubItems = SelectionInfoItemBase.FindInstance<SelectionInfoSubItems>(data.Parents, this, null, FacesSelectionInfo);

            SelectionInfoSubItemsArray SelectionInfoSubItemsArray = SelectionInfoItemBase.FindInstance<SelectionInfoSubItemsArray>(data.Parents, this, null, InnerFacesSelectionInfo);

            // Without per-face state, all base faces are drawn in entity color, but only outside
            // the temporary and halo passes, so those passes leave them untouched.
            if(selectionInfoSubItems != null)
                DrawSelectedFaces(data, baseFaces, selectionInfoSubItems.SubItems);
            else if(data.SelectionStatus != selectionStatusType.Temporary && !data.IsDrawingForHalo)
            {
                SetEntityColorForSelection(data);

                DrawFaces(data, baseFaces);
            }

            if(SelectionInfoSubItemsArray != null)
            {
                // SubItems holds one selection array per inner face array, indexed like
                // innerFaces.
                for(int j = 0; j < innerFaces.Length; j++)
                    DrawSelectedFaces(data, innerFaces[j], SelectionInfoSubItemsArray.SubItems[j]);
            }
            else if(data.SelectionStatus != selectionStatusType.Temporary && !data.IsDrawingForHalo)
            {
                SetEntityColorForSelection(data);

                for(int j = 0; j < innerFaces.Length; j++)
                    DrawFaces(data, innerFaces[j]);
            }
        }

        private void DrawSelectedFaces(DrawParams data, Face[] facesArray, SelectionInfo[] selectionInfo)
        {
            // In the temporary pass, base faces are first drawn with color writes off so only
            // depth is filled; the LessEqual depth test then lets highlighted faces drawn on the
            // same surfaces pass.
            if(data.SelectionStatus == selectionStatusType.Temporary && !data.IsDrawingForHalo)
            {
                data.RenderContext.PushBlendState();
                data.RenderContext.SetState(blendStateType.ColorMaskOff);

                foreach(Face f in baseFaces)
                    f.Draw(data, LineWeight);

                data.RenderContext.PopBlendState();

                data.RenderContext.PushDepthStencilState();
                data.RenderContext.SetState(depthStencilStateType.DepthTestLessEqual);
            }

            SetSelectionColorForSelection(data);

            for(int i = 0; i < facesArray.Length; i++)
            {
                // selectionInfo is indexed like facesArray; a face is highlighted only when its
                // flag matches the status of the current pass.
                if(selectionInfo[i].IsFlagSet(data.SelectionStatus))
                    facesArray[i].Draw(data, LineWeight);
            }

            //Also draws the non-selected faces
            if(data.SelectionStatus != selectionStatusType.Temporary && !data.IsDrawingForHalo)
            {
                SetEntityColorForSelection(data);

                // The texture length is taken from the inside material only for this loop and set
                // back to 0 after it.
                if(data.ShaderParams.Texture2D)
                    data.RenderContext.SetTextureLength(data.InsideMaterial.TextureLength);

                for(int i = 0; i < facesArray.Length; i++)
                {
                    if(selectionInfo[i].IsFlagSet(data.SelectionStatus))
                        continue;

                    // Faces with their own material name or color use it, unless single-color
                    // hidden lines are being drawn.
                    if((facesArray[i].MaterialName != null || facesArray[i].Color != null) && !HiddenLinesActive)
                        facesArray[i].DrawWithMaterial(data, LineWeight);
                    else
                        facesArray[i].Draw(data, LineWeight);
                }

                if(data.ShaderParams != null && data.ShaderParams.Texture2D)
                    data.RenderContext.SetTextureLength(0);
            }

            // Pops the depth-stencil state pushed at the start under the same condition, keeping
            // push and pop paired.
            if(data.SelectionStatus == selectionStatusType.Temporary && !data.IsDrawingForHalo)
            {
                data.RenderContext.PopDepthStencilState();
            }
        }

        internal static bool HasSelectedItems(SelectionInfo[] sessionInstances)
        {
            // Returns true at the first entry flagged permanent or temporary; an empty array gives
            // false.
            foreach(SelectionInfo item in sessionInstances)
            {
                if(item.IsFlagSet(selectionStatusType.Permanent) || item.IsFlagSet(selectionStatusType.Temporary))
                    return true;
            }

            return false;
        }

        protected internal void DrawWithFaceMaterial(DrawParams data)
        {
            // Drawing face by face lets each face apply its own material; forced gray ignores
            // materials and draws the compiled buffers.
            if(!data.ForceGray)
            {
                DrawFaces(data, baseFaces);
                for(int i = 0; i < innerFaces.Length; i++)
                    DrawFaces(data, innerFaces[i]);
            }
            else
                DrawGraphics(data);
        }

        /// <summary>
        /// Only called when SelectionMode != selectionFilterType.Entity.
        /// Verifies if all the faces/inner/edges/vertex selections states are empty and, if so, resets it to Entity mode.
        /// </summary>
        public void ResetSelectionMode()
        {
            // Any remaining face, edge or vertex selection keeps the current sub-item mode.
            if(!IsAnyFaceSelected() && !SelectionInfoSubItems.IsAnySelected(EdgesSelectionInfo) && !SelectionInfoSubItems.IsAnySelected(VerticesSelectionInfo))
                SelectionMode = selectionFilterType.Entity;
        }

        public void SetEdgeSelection(int edgeIndex, bool status, Stack<BlockReference> parents = null)
        {
            // Delegates with the Edge filter; the entry touched is the one for the instance path
            // given by parents.
            SelectionInfoSubItems.SetSelectionCore(selectionFilterType.Edge, edgeIndex, status, this, Edges, EdgesSelectionInfo, parents);
        }

        public bool GetEdgeSelection(int edgeIndex, Stack<BlockReference> parents = null)
        {
            return SelectionInfoItemBase.GetSelectionCore(this, Edges, EdgesSelectionInfo, edgeIndex, parents);
        }

        /// <summary>
        /// Clears all the edges selection.
        /// </summary>
        /// <param name="parents"></param>
        public void ClearEdgesSelection(Stack<BlockReference> parents)
        {
            // Finds this instance path's entry by comparing against a probe built with the same
            // parents; if none exists nothing changes.
            int idx = SelectedItemBase.FindInstanceIndex<SelectionInfoSubItems>(new SelectionInfoSubItems(parents, this), EdgesSelectionInfo);
            if(idx > -1)
            {
                EdgesSelectionInfo.RemoveAt(idx);

                // The flatten tree is marked dirty only when an entry was actually removed.
                isDirtyForFlattenTree = true;
            }
        }

        /// <summary>
        /// Clears all the edges selection relatively to all instances.
        /// </summary>
        public void ClearEdgesSelectionForAllInstances()
        {
            // Checked before Clear, because afterwards nothing would appear selected and the dirty
            // flag would not be set.
            if(IsAnyEdgeSelected())
                isDirtyForFlattenTree = true;

            EdgesSelectionInfo.Clear();
        }

        public void SetVertexSelection(int vertexIndex, bool status, Stack<BlockReference> parents = null)
        {
            SelectionInfoSubItems.SetSelectionCore(selectionFilterType.Vertex, vertexIndex, status, this, Vertices, VerticesSelectionInfo, parents);
        }

        public bool GetVertexSelection(int vertexIndex, Stack<BlockReference> parents = null)
        {
            return SelectionInfoItemBase.GetSelectionCore(this, Vertices, VerticesSelectionInfo, vertexIndex, parents);
        }

        /// <summary>
        /// Clears all the vertices selection.
        /// </summary>
        /// <param name="parents"></param>
        public void ClearVerticesSelection(Stack<BlockReference> parents)
        {
            int idx = SelectedItemBase.FindInstanceIndex<SelectionInfoSubItems>(new SelectionInfoSubItems(parents, this), VerticesSelectionInfo);
            if(idx > -1)
            {
                VerticesSelectionInfo.RemoveAt(idx);

                isDirtyForFlattenTree = true;
            }
        }

        /// <summary>
        /// Clears all the vertices selection relatively to all instances.
        /// </summary>
        public void ClearVerticesSelectionForAllInstances()
        {
            if(IsAnyVertexSelected())
                isDirtyForFlattenTree = true;

            VerticesSelectionInfo.Clear();
        }

        internal void ClearEdgesSelection(selectionStatusType param)
        {
            SelectionInfoSubItems.ClearSelectionCore(param, this, EdgesSelectionInfo);

            // Clearing permanent edge selection while in Edge mode returns the entity to
            // whole-entity selection; clearing temporary status leaves the mode as it is.
            if(param == selectionStatusType.Permanent && SelectionMode == selectionFilterType.Edge)
                SelectionMode = selectionFilterType.Entity;
        }

        /// <summary>Obsolete. Use SetEdgeSelection().</summary>
        [Obsolete("Use SetEdgeSelection()")]
        public void SelectEdge(int edgeIndex, bool selectionState, Stack<BlockReference> parents = null)
        {
            SelectionInfoSubItems.SetSelectionCore(selectionFilterType.Edge, edgeIndex, selectionState, this, Edges, EdgesSelectionInfo, parents);
        }

        /// <summary>Obsolete. Use SetVertexSelection().</summary>
        [Obsolete("Use SetVertexSelection()")]
        public void SelectVertex(int vertexIndex, bool selectionState, Stack<BlockReference> parents = null)
        {
            SelectionInfoSubItems.SetSelectionCore(selectionFilterType.Vertex, vertexIndex, selectionState, this, Vertices, VerticesSelectionInfo, parents);
        }

        internal void ClearVerticesSelection(selectionStatusType param)
        {
            SelectionInfoSubItems.ClearSelectionCore(param, this, VerticesSelectionInfo);

            // Same rule as for edges: only a permanent clear in Vertex mode resets the mode to
            // Entity.
            if(param == selectionStatusType.Permanent && SelectionMode == selectionFilterType.Vertex)
                SelectionMode = selectionFilterType.Entity;
        }

        protected internal override void DrawForSelection(DrawForSelectionParams data)
        {
            DrawGraphics(data);
        }

        /// <summary>
        /// Draws the entity for hidden lines visualization mode.
        /// </summary>
        protected internal override void DrawHiddenLines(DrawParams data)
        {
            // In single-color mode HiddenLinesActive is set for the base call, so Draw and
            // DrawFaces skip face materials and colors; it is cleared again afterwards.
            if(data.viewportInternal.parent.HiddenLines.ColorMethod == hiddenLinesColorMethodType.SingleColor)
            {
                HiddenLinesActive = true;
                base.DrawHiddenLines(data);
                HiddenLinesActive = false;
            }
            else
                base.DrawHiddenLines(data);
        }

        /// <summary>
        /// Draws the entity for hidden lines visualization mode (with reduced accuracy).
        /// </summary>
        protected internal override void DrawHiddenLinesFast(DrawParams data)
        {
            // Same flag handling as DrawHiddenLines, around the reduced-accuracy base call.
            if(data.viewportInternal.parent.HiddenLines.ColorMethod == hiddenLinesColorMethodType.SingleColor)
            {
                HiddenLinesActive = true;
                base.DrawHiddenLinesFast(data);
                HiddenLinesActive = false;
            }
            else
                base.DrawHiddenLinesFast(data);
        }

        protected internal override void DrawForShadow(RenderParams data)
        {
            DrawGraphics(data);
        }

        private void DrawColoredGraphics(DrawParams data)
        {
            foreach((EntityGraphicsData item, Color? faceColor) in ColorGraphics)
            {
                // Groups whose graphics object is not valid are skipped.
                if(!item.IsValid())
                    continue;

                Color faceColorWireEDITABLE = default;
                Color? prevMat = null;
                Color? prevBackMat = null;
                Color? prevAmb = null;
                // Only groups with a color change state: wire color, front and back diffuse and
                // front ambient are saved, the face color applied, and all four restored after
                // drawing so the next group starts from the entity's state.
                if(faceColor != null)
                {
                    //SET COLOR
                    faceColorWireEDITABLE = data.RenderContext.CurrentWireColor;

                    prevMat = data.RenderContext.CurrentMaterial.Diffuse;
                    prevBackMat = data.RenderContext.CurrentBackMaterial.Diffuse;
                    prevAmb = data.RenderContext.CurrentMaterial.Ambient;
                    SetEntityColorForFace(data, faceColor.Value);
                }

                data.RenderContext.Draw(item, primitiveType.TriangleList);

                if(faceColor != null)
                {
                    //RESTORE COLOR
                    data.RenderContext.SetColorWireframe(faceColorWireEDITABLE);

                    data.RenderContext.SetMaterialFrontDiffuse(prevMat.Value);
                    data.RenderContext.SetMaterialBackDiffuse(prevBackMat.Value);
                    data.RenderContext.SetMaterialFrontAmbient(prevAmb.Value);
                }
            }
        }

        private void DrawGraphics(DrawParams data)
        {
            // Draws every valid buffer without group colors; used for gray, hidden-line, shadow
            // and selection-picking passes.
            foreach((EntityGraphicsData item, _) in ColorGraphics)
                if(item.IsValid())
                    data.RenderContext.Draw(item, primitiveType.Undefined);
        }

        protected internal override void Draw(DrawParams data)
        {
            // The order matters: face materials take priority even over selection, then selection
            // drawing, then uncolored drawing for gray or hidden lines, and otherwise per-group
            // colors.
            if(HasFaceMaterials)
                DrawWithFaceMaterial(data);
            else if(data.Selected)
                DrawSelected(data);
            else if(data.ForceGray || HiddenLinesActive)
                DrawGraphics(data);
            else
                DrawColoredGraphics(data);
        }

        private void DrawFaces(DrawParams data, Face[] facesArray)
        {
            foreach(Face f in facesArray)
            {
                if((f.MaterialName != null || f.Color != null) && !HiddenLinesActive)
                    f.DrawWithMaterial(data, LineWeight);
                else
                    f.Draw(data, LineWeight);
            }
        }

        protected internal override void DrawWireframe(DrawParams data)
        {
            // Edges are drawn here only when the viewport's wireframe edge display is off.
            if(!data.viewportInternal.parent.Wireframe.ShowEdges)
            {
                RenderContextBase rc = data.RenderContext;
                // Keeps the current wire color's RGB but forces alpha to 255, so the lines are
                // opaque.
                rc.SetColorWireframe(Color.FromArgb(255, rc.CurrentWireColor));
                rc.SetLineSize(data.Attributes.LineWeight * data.LineWeightFactor);
                DrawEdges(data);
            }
        }

        /// <summary>
        /// Draws regions edges.
        /// </summary>
        protected internal override void DrawEdges(DrawParams data)
        {
            // A selected, non-gray entity in sub-item mode and not drawn through a selected parent
            // shows its edges one by one; every other case draws the compiled edge lines.
            if(!data.ForceGray && !data.ParentSelected && data.Selected && SelectionMode != selectionFilterType.Entity)
            {
                DrawSelectedEdges(data);
                return;
            }

            data.RenderContext.Draw(EntityGraphics, primitiveType.Undefined);
        }

        private void DrawSelectedEdges(DrawParams data)
        {
            int i;
            // Tracks whether the selection line size and color are in effect, so render state
            // changes only when passing between selected and unselected edges; it starts from
            // data.Selected.
            bool wasSelSet = data.Selected;
            SelectionInfoSubItems selectionInfoSubItems = SelectionInfoItemBase.FindInstance<SelectionInfoSubItems>(data.Parents, this, null, EdgesSelectionInfo);
            if(selectionInfoSubItems != null)
            {
                float prevLineWidth = data.RenderContext.CurrentLineWidth;
                for(i = 0; i < Edges.Length; i++)
                {
                    // SubItems is indexed like Edges.
                    if(selectionInfoSubItems.SubItems[i].IsFlagSet(data.SelectionStatus))
                    {
                        if(!wasSelSet)
                        {
                            data.RenderContext.SetLineSize(data.EdgeThickness * data.SelectionLineWeightScaleFactor);
                            data.RenderContext.SetColorWireframe(data.InsideSelectionColor);
                            wasSelSet = true;
                        }
                    }
                    else
                    {
                        // In the temporary or halo pass only selected edges are drawn.
                        if(data.SelectionStatus == selectionStatusType.Temporary || data.IsDrawingForHalo)
                            continue;
                        if(wasSelSet)
                        {
                            data.RenderContext.SetColorWireframe(data.InsideColor);
                            data.RenderContext.SetLineSize(data.EdgeThickness);
                            wasSelSet = false;
                        }
                    }

                    (Edges[i].Curve as Entity).Draw(data);
                }

                // Restores the line width saved before the loop.
                data.RenderContext.SetLineSize(prevLineWidth);
            }
            else
            {
                // Without per-edge state for this instance, the temporary and halo passes draw
                // nothing and the other passes draw every edge curve in entity color.
                if(data.SelectionStatus == selectionStatusType.Temporary || data.IsDrawingForHalo)
                    return;

                SetEntityColorForSelection(data);

                data.RenderContext.SetLineSize(data.EdgeThickness);

                foreach(Edge ed in edgeStore)
                    (ed.Curve as Entity).Draw(data);
            }
        }

        protected internal override void DrawSelectedVertices(DrawParams data)
        {
            int i, j;

            List<Point3D> insideSelectionColorVerts = new List<Point3D>();
            List<Point3D> insideColorVerts = new List<Point3D>();

            SelectionInfoSubItems selectionMode = SelectionInfoItemBase.FindInstance<SelectionInfoSubItems>(data.Parents, this, null, VerticesSelectionInfo);
            if(selectionMode != null)
            {
                // In a selection pass only vertices flagged for that pass are gathered, and only
                // for a selected, non-gray entity; with status Undefined every vertex is sorted by
                // whether it has any status, selected ones into the selection list and the rest
                // into the inside-color list.
                if(data.SelectionStatus != selectionStatusType.Undefined)
                {
                    if(!data.ForceGray && data.Selected)
                        for(j = 0; j < Vertices.Length; j++)
                            if(selectionMode.SubItems[j].IsFlagSet(data.SelectionStatus))
                                insideSelectionColorVerts.Add(Vertices[j]);
                }
                else
                    for(i = 0; i < Vertices.Length; i++)
                        if(selectionMode.SubItems[i]._selectionStatus != selectionStatusType.Undefined)
                            insideSelectionColorVerts.Add(Vertices[i]);
                        else
                            insideColorVerts.Add(Vertices[i]);

                // Selected points are drawn without blending in the selection color; the wire
                // color is set back to the inside color before the remaining points are drawn.
                bool restoreWireColor = false;
                if(insideSelectionColorVerts.Count > 0)
                {
                    restoreWireColor = true;
                    data.RenderContext.PushBlendState();

                    data.RenderContext.SetState(blendStateType.NoBlend);

                    data.RenderContext.SetColorWireframe(data.InsideSelectionColor);
                    data.RenderContext.DrawPoints(insideSelectionColorVerts.ToArray());

                    data.RenderContext.PopBlendState();
                }

                if(restoreWireColor)
                    data.RenderContext.SetColorWireframe(data.InsideColor);

                if(insideColorVerts.Count > 0)
                    data.RenderContext.DrawPoints(insideColorVerts.ToArray());
            }
        }

        internal override SilhoWireData GetSilhouetteWireData(PreProcessSilhouettesParams data)
        {
            // For closed entities in orthographic views the view normal is used, and it must be
            // brought into the entity's local space when a transformation applies.
            bool changeNormal = data.Camera.ProjectionMode == projectionType.Orthographic && IsClosed;
            Vector3D cameraPosTr = data.Camera.ViewNormal;
            if(changeNormal && data.FrustumParams.Transformation != null)
            {
                // Both are cloned so inverting and transforming leave the camera's normal and the
                // frustum transformation unchanged.
                cameraPosTr = (Vector3D)cameraPosTr.Clone();
                Transformation inv = (Transformation)data.FrustumParams.Transformation.Clone();
                inv.Invert();
                cameraPosTr.TransformBy(inv);
            }

            TrimRegionData silhoWireData = BuildSilhouetteEntity(data.KeepHiddenSegments, changeNormal, cameraPosTr);
            // If building with the view normal yields nothing, it retries without it before giving
            // up and returning null.
            if(silhoWireData == null && changeNormal)
                silhoWireData = BuildSilhouetteEntity(data.KeepHiddenSegments, false, cameraPosTr);

            if(silhoWireData != null)
                return HiddenLinesView.CalculateModelSilhouettes(this, data.Parents, silhoWireData.Points, silhoWireData.Triangles, silhoWireData.Lines, IsClosed);
            else
                return null;
        }

        internal override SilhoWireData GetFastSilhouetteWireData(PreProcessSilhouettesParams data)
        {
            // Uses a fast mesh and no grid lines; with no mesh, an empty link index for this
            // entity is returned instead of null.
            var tessellation = GetFastMesh(true);
            IndexLine[] gridLines = null;

            if(tessellation != null)
                return HiddenLinesView.CalculateModelSilhouettes(this, data.Parents, tessellation.PointArray, tessellation.TriangleArray, gridLines, IsClosed);
            else
                return new LinkIndex(this, null);
        }

        protected internal override void SetLineWeightForSilhouettes(DrawSilhouettesParams data)
        {
            float thickness = data.SilhoThickness;
            // Shadow mode uses the silhouette thickness, other modes the edge thickness;
            // entity-level selection scales it, so 1.5 with a factor of 2 gives 3.
            if(SilhouettesDrawingMode != silhouettesDrawingType.Shadows)
                thickness = data.EdgeThickness;
            if(data.Selected && FlagsHelper.IsSet(SelectionMode, selectionFilterType.Entity))
                thickness *= data.SelectionLineWeightScaleFactor;

            DrawSilhouettes(data, thickness);
        }

        protected internal override void DrawSilhouettes(DrawSilhouettesParams data)
        {
            // Nothing is drawn when the selection color was applied or regeneration is still
            // pending.
            if(Mesh.TryApplySelectionColor(data, SelectionMode) || RegenMode != regenType.NotNeeded)
                return;

            bool prevSkipVal = data.SkipBorderEdges;

            // Outside shadow mode border edges are skipped; the previous flag is restored after
            // drawing so later users of data see the original value.
            if(SilhouettesDrawingMode != silhouettesDrawingType.Shadows)
                data.SkipBorderEdges = true;

            HiddenLinesView.DrawModelSilhouettes(this, data);

            data.SkipBorderEdges = prevSkipVal;
        }

        internal PmiContainer BuildTranslationData(Color c)
        {
            PmiContainer iO = new PmiContainer();

            // The header is set only from a non-empty translation name, sanitized by the STEP
            // writer's block-name rule.
            if(TranslationID != null && !string.IsNullOrEmpty(TranslationID.Name))
                iO.Header = WriteSTEP.SanitizeBlockName(TranslationID.Name);

            PmiData pmiData = EntityData as PmiData;
            if(pmiData != null)
                iO.PmiData = pmiData;

            for(int i = 0; i < Vertices.Length; i++)
            {
                Point3D p = Vertices[i];
                // Each vertex becomes a Shipment with its coordinates, a fourth value of 1 and its
                // index; PMI data is attached only for points of type Vertex that carry it.
                Shipment iSpV = new Shipment(p.X, p.Y, p.Z, 1d, i);
                if(Vertices[i] is Vertex v)
                {
                    PmiData vertexData = v.VertexData as PmiData;
                    if(vertexData != null)
                        iSpV.PmiData = vertexData;
                }

                iO.IVertices.Add(iSpV);
            }

            for(int ed = 0; ed < Edges.Length; ed++)
            {
                Edge ediis = Edges[ed];
                // Each edge stores the NURBS data of its trimmed curve, its index and its start
                // and end vertex indices, linking it to the vertex entries above.
                ComponentSource brepEdge = new ComponentSource(TrimCurve.GetTrimmedCurve(ediis.Curve).NurbsData, ed, ediis.StartPointIndex, ediis.EndPointIndex);
                if(ediis.TranslationID != null && !string.IsNullOrEmpty(ediis.TranslationID.Name))
                    brepEdge.SetName(WriteSTEP.SanitizeBlockName(ediis.TranslationID.Name));

                PmiData edgeData = ediis.EdgeData as PmiData;
                if(edgeData != null)
                    brepEdge.PmiData = edgeData;

                iO.IEdges.Add(brepEdge);
            }

            ItemLists itemLists;
            List<DatumEntry> arrayToWrite;
            // sizeArray is passed by ref through every BuildSurfaceDescriptors call, so its count
            // carries on from the base faces into each inner array.
            int sizeArray = 0;
            arrayToWrite = BuildSurfaceDescriptors(Faces, iO, ref sizeArray);
            iO.IFaces.SetTertiaryItems(arrayToWrite);

            // One ItemLists per inner face array, in the order of Inners.
            iO.InnerLoops = new List<ItemLists>();
            foreach(Face[] faces in Inners)
            {
                arrayToWrite = BuildSurfaceDescriptors(faces, iO, ref sizeArray);
                itemLists = new ItemLists();
                itemLists.SetTertiaryItems(arrayToWrite);
                iO.InnerLoops.Add(itemLists);
            }

            // The export color is stored as an array of doubles converted from c.
            iO.EntityColor = Utility.ColorToDoubleArray(c);

            return iO;
        }

        internal override EntryBase[] GetTranslationBlocks(Color c, Dictionary<string, List<EntryBase>> attrToBlock, linearUnitsType drawingUnit)
        {
            AssemblyNode2 sat = new AssemblyNode2();

            // The type name is read from the string table.
            sat.SetTypeName(StringTable.GetString(-1373349526));
            sat.DrawingUnitOfMeasure = drawingUnit;

            // The assembly holds this Brep as its single solid; TranslateADsWithDimensions then
            // adds to the same assembly using attrToBlock.
            sat.GetSolids().Add(BuildTranslationData(c));

            TranslateADsWithDimensions(sat, c, attrToBlock);

            // Returns exactly one block, the assembly built above.
            return new EntryBase[] { sat };
        }
    }
}
