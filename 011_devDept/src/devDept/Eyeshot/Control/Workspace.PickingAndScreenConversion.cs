using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using System.Drawing;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.ExceptionServices;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using devDept.Graphics;
using System.Runtime.CompilerServices;
using Point = System.Drawing.Point;
using System.Linq.Expressions;

namespace devDept.Eyeshot.Control
{
    public abstract partial class Workspace : WorkspaceBase, IWorkspace, IWorkspaceInternal, ISupportWorkManager
    {
        #region Methods

        /// <summary>
        /// Returns true if entity must be drawn. Method is protected virtual to provide an override point for classes deriving from Workspace.
        /// </summary>
        protected virtual bool PropagateAttributesAndProcessBlockReferenceForSelection(DrawEntitiesParams myParams,
            Entity ent, GfxAttributesWire originalAttributes, WorkspaceDrawForSelectionCallback callBack)
        {
            // Restore the shared attributes before propagating, so one entity's layer or material
            // attributes never leak into the next entity drawn.
            myParams.DrawParams.Attributes.Assign(originalAttributes);
            myParams.DrawParams.Attributes.Propagate(ent, Layers.GetItemFast(ent.LayerName), ActiveMaterials);

            // Polygonal entities always use the flat shader. Wire entities pick a shader by
            // primitive type, with a thin-line variant for lines with adjacency.
            if (ent.IsPolygonal())
                renderContext.SetShader(shaderType.Flat, null, false);
            else
            {
                switch (ent.GetPrimitiveTypeForWireframe(myParams.DrawParams))
                {
                    case shaderPrimitiveType.Points:
                        renderContext.SetShader(shaderType.Flat, null, false);
                        break;
                    case shaderPrimitiveType.LinesWithAdjacency:
                        renderContext.SetShader(shaderType.FlatWireframeThinLine, null, false);
                        break;
                    default:
                        renderContext.SetShader(shaderType.FlatWireframe, null, false);
                        break;
                }
            }

            // Assumes the draw params of every selection pass are DrawForSelectionParams; any
            // other type makes this cast throw.
            DrawForSelectionParams drawForSelectionParams = (DrawForSelectionParams)myParams.DrawParams;

            // With a scope set, only entities inside it receive a selection id.
            if (myParams.SelectInScope)
            {
                // leaf selection or not, when ent is in scope, select it normally
                if (myParams.InScope && ((!drawForSelectionParams.LeafSelection && drawForSelectionParams.Parents.Count == BlockStack.Count)
                    || (drawForSelectionParams.LeafSelection && !(ent is BlockReference))))
                    SetColorDrawForSelectionAndUpdateIdItemsMap<SelectedItem>(drawForSelectionParams, ent, -1, -1);
            }
            else if (!drawForSelectionParams.InternalSelection)
            {
                // At assembly level only root entities (no parents) get an id; in leaf mode every
                // entity except a BlockReference gets one.
                if ((!drawForSelectionParams.LeafSelection && drawForSelectionParams.Parents.Count == 0) || (drawForSelectionParams.LeafSelection && !(ent is BlockReference)))
                {
                    // assembly selection and ent is a top level entity or it isn't a BlockReference and it is time for leaf selection
                    SetColorDrawForSelectionAndUpdateIdItemsMap<SelectedItem>(drawForSelectionParams, ent, -1, -1);
                }
                else if (!drawForSelectionParams.LeafSelection && drawForSelectionParams.Parents.Count > 0
                    && !drawForSelectionParams.ParentIsolated && IsEntityIsolated(drawForSelectionParams, ent))
                {
                    // no leaf selection, ent not at level 0 and parent not isolated but ent is in scope, select it normally
                    drawForSelectionParams.FalseColorIndex++;
                    SetColorDrawForSelectionAndUpdateIdItemsMap<SelectedItem>(drawForSelectionParams, ent, -1, -1);
                }
            }

            // BlockReference.DrawForSelection already walks the nested entities through the
            // callback, so the caller must not draw the reference a second time.
            if (ent is BlockReference blockReference)
            {
                blockReference.DrawForSelection(myParams, callBack);
                // here recursive calls on nested entities are already done, so return false
                return false;
            }
            else
            {
                float lw = ((GfxAttributesWire)drawForSelectionParams.Attributes).LineWeight;

                // Window selection draws lines at least one unit wide, so lines thinner than that
                // still leave pixels in the captured selection image.
                if (SelectionFilter == selectionFilterType.Window && lw < 1)
                    lw = 1;

                ent.SetLineWeight(renderContext, lw);
            }
            return true;
        }

        internal void RaiseSelectionChanged(SelectionChangedEventArgs a)
        {
            CheckSemiTransparentSelection(a);

            // Set on every notification, whether or not a handler is attached.
            IsExporting = true;

            if (SelectionChangedHandler != null)
            {
                // now remove items that are contemporarily in added and removed
                for (int i = 0; i < a.AddedItems.Count; i++)
                {
                    bool itemRemoved = false;
                    for (int j = 0; j < a.RemovedItems.Count; j++)
                    {
                        if (a.AddedItems[i].Equals(a.RemovedItems[j]))
                        {
                            a.RemovedItems.RemoveAt(j);
                            j--;
                            itemRemoved = true;
                            break;
                        }
                    }
                    if (itemRemoved)
                    {
                        a.AddedItems.RemoveAt(i);
                        // Step back so the item that shifted into slot i after the removal is also
                        // checked.
                        i--;
                    }
                }

                SelectionChangedHandler.Invoke(this, a);
            }
        }

        private void CheckSemiTransparentSelection(SelectionChangedEventArgs a)
        {
            if (HasSemiTransparentViewport())
            {
                foreach (SelectedItem si in a.AddedItems)
                {
                    if (si.Item is Entity ent)
                    {
                        Color col = ent.GetColorRecursively(si.Parents, Layers, this);

                        if (col.A < 255)
                        {
                            ProcessSemiTransparent();
                            return;
                        }
                    }
                }

                foreach (SelectedItem si in a.RemovedItems)
                {
                    if (si.Item is Entity ent)
                    {
                        Color col = ent.GetColorRecursively(si.Parents, Layers, this);

                        if (col.A < 255)
                        {
                            ProcessSemiTransparent();
                            return;
                        }
                    }
                }
            }
        }

        /// <inheritdoc/>
        public bool ScreenToPlane(Point mousePos, Plane plane, out Point3D intPoint)
        {
            return ScreenToPlane(mousePos, plane.Equation, out intPoint);
        }

        /// <inheritdoc/>
        public bool ScreenToPlane(Point mousePos, PlaneEquation pe, out Point3D intPoint)
        {
            return GetActiveViewport().ScreenToPlane(mousePos, pe, out intPoint);
        }

        /// <inheritdoc/>
        public Point3D[] ScreenToPlane(IList<Point> mousePointList, Plane plane)
        {
            return GetActiveViewport().ScreenToPlane(mousePointList, plane.Equation);
        }

        /// <inheritdoc/>
        public Point3D[] ScreenToPlane(IList<Point> mousePointList, PlaneEquation pe)
        {
            return GetActiveViewport().ScreenToPlane(mousePointList, pe);
        }

        ///<inheritdoc/>
        public Point3D[] ScreenToWorld(IList<Point> mousePointList)
        {
            return GetActiveViewport().ScreenToWorld(mousePointList);
        }

        /// <inheritdoc/>
        public Point3D ScreenToWorld(Point mousePos)
        {
            return GetActiveViewport().ScreenToWorld(mousePos);
        }

        /// <summary>
        /// Converts world coordinates into screen coordinates.
        /// </summary>
        /// <param name="point">3D point in world coordinates.</param>
        /// <returns>Computed 2D position in screen (pixel) coordinates.</returns>
        public Point3D WorldToScreen(Point3D point)
        {
            return WorldToScreen(point.X, point.Y, point.Z);
        }

        /// <summary>
        /// Converts world coordinates into screen coordinates.
        /// </summary>
        /// <param name="x">The world x-coordinate to transform to a screen 2D point.</param>
        /// <param name="y">The world y-coordinate to transform to a screen 2D point.</param>
        /// <param name="z">The world z-coordinate to transform to a screen 2D point.</param>
        /// <returns>Computed 2D position in screen (pixel) coordinates.</returns>
        public Point3D WorldToScreen(double x, double y, double z)
        {
            return GetActiveViewport().WorldToScreen(x, y, z);
        }

        /// <summary>
        /// Converts array of world coordinates into screen coordinates.
        /// </summary>
        /// <param name="pointList">The world 3D points coordinates to transform to screen 2D points.</param>
        /// <returns>Computed 2D positions in screen (pixel) coordinates.</returns>
        public Point3D[] WorldToScreen(IList<Point3D> pointList)
        {
            return GetActiveViewport().WorldToScreen(pointList);
        }

        /// <summary>
        /// Finds the closest Vertex coordinates to Mouse Cursor position.
        /// </summary>
        /// <param name="mousePos">Mouse Cursor Location, relative to top left corner of the Workspace.</param>
        /// <param name="maxDistance">Maximum distance, in pixels, allowed to search for a Vertex from Mouse Cursor position.</param>
        /// <param name="closest">If a Vertex is found, retrieves its coordinates, otherwise 0.</param>
        /// <returns>Vertex index, inside Entity identified in the method, -1 if no Entity is found.</returns>
        /// <remarks>Note that if maximum allowed distance is set too low it may happen that no Entity is found, even though an Entity is actually under the Mouse cursor.</remarks>
        public int FindClosestVertex(Point mousePos, double maxDistance, out Point3D closest)
        {
            // typeof(object) means no type filter; every visible entity is searched.
            return FindClosestVertex(mousePos, maxDistance, typeof(object), out closest);
        }

        /// <summary>
        /// Finds the closest Vertex coordinates to Mouse Cursor position of Entities of the specified type.
        /// </summary>
        /// <param name="mousePos">Mouse Cursor Location, relative to top left corner of the Workspace.</param>
        /// <param name="maxDistance">Maximum distance, in pixels, allowed to search for a Vertex from Mouse Cursor position.</param>
        /// <param name="entType">Entity type.</param>
        /// <param name="closest">If a Vertex is found, retrieves its coordinates, otherwise 0.</param>
        /// <returns>Vertex index, inside Entity identified in the method, -1 if no Entity is found.</returns>
        /// <remarks>Note that if maximum allowed distance is set too low it may happen that no Entity is found, even though an Entity is actually under the Mouse cursor.</remarks>
        public int FindClosestVertex(Point mousePos, double maxDistance, Type entType, out Point3D closest)
        {
            HitVertex hitVertex;
            int index = FindClosestVertexInternal(null, mousePos, maxDistance, entType, out hitVertex);

            closest = hitVertex.Vertex;

            return index;
        }

        /// <summary>
        /// Finds the closest Vertex coordinates to Mouse Cursor position.
        /// </summary>
        /// <param name="mousePos">Mouse Cursor Location, relative to top left corner of the Workspace.</param>
        /// <param name="maxDistance">Maximum distance, in pixels, allowed to search for a Vertex from Mouse Cursor position.</param>
        /// <param name="closestIndex">If a Vertex is found, retrieves its index inside the Entity identified in the method, otherwise -1.</param>
        /// <returns>Entity index, inside Workspace Entities list; -1 if no Entity is found.</returns>
        /// <remarks>Note that if maximum allowed distance is set too low it may happen that no Entity is found, even though an Entity is actually under the Mouse cursor.</remarks>
        public int FindClosestVertex(Point mousePos, double maxDistance, out int closestIndex)
        {
            return FindClosestVertex(mousePos, maxDistance, typeof(object), out closestIndex);
        }

        /// <summary>
        /// Finds the closest Vertex coordinates to Mouse Cursor position of Entities of the specified type.
        /// </summary>
        /// <param name="mousePos">Mouse Cursor Location, relative to top left corner of the Workspace.</param>
        /// <param name="maxDistance">Maximum distance, in pixels, allowed to search for a Vertex from Mouse Cursor position.</param>
        /// <param name="entity">The entity to  look for the vertex.</param>
        /// <returns>The hit vertex. If a Vertex is not found, returns null.</returns>
        /// <remarks>Note that if maximum allowed distance is set too low it may happen that no Entity is found, even though an Entity is actually under the Mouse cursor.</remarks>
        public HitVertex FindClosestVertex(Entity entity, Point mousePos, double maxDistance)
        {
            HitVertex hitVertex;
            FindClosestVertexInternal(entity, mousePos, maxDistance, typeof(object), out hitVertex);

            return hitVertex;
        }

        /// <summary>
        /// Finds the closest Vertex coordinates to Mouse Cursor position.
        /// </summary>
        /// <param name="mousePos">Mouse Cursor Location, relative to top left corner of the Workspace.</param>
        /// <param name="maxDistance">Maximum distance, in pixels, allowed to search for a Vertex from Mouse Cursor position.</param>
        /// <param name="closestVertex">If a Vertex is found, retrieves its information, otherwise null.</param>
        /// <returns>Entity index, inside Workspace Entities list; -1 if no Entity is found.</returns>
        /// <remarks>Note that if maximum allowed distance is set too low it may happen that no Entity is found, even though an Entity is actually under the Mouse cursor.</remarks>
        public int FindClosestVertex(Point mousePos, double maxDistance, out HitVertex closestVertex)
        {
            return FindClosestVertexInternal(null, mousePos, maxDistance, typeof(object), out closestVertex);
        }

        /// <summary>
        /// Finds the closest Vertex coordinates to Mouse Cursor position of Entities of the specified type.
        /// </summary>
        /// <param name="mousePos">Mouse Cursor Location, relative to top left corner of the Workspace.</param>
        /// <param name="maxDistance">Maximum distance, in pixels, allowed to search for a Vertex from Mouse Cursor position.</param>
        /// <param name="entType">Entity type.</param>
        /// <param name="closestVertex">If a Vertex is found, retrieves its information, otherwise null.</param>
        /// <returns>Entity index, inside Workspace Entities list; -1 if no Entity is found.</returns>
        /// <remarks>Note that if maximum allowed distance is set too low it may happen that no Entity is found, even though an Entity is actually under the Mouse cursor.</remarks>
        public int FindClosestVertex(Point mousePos, double maxDistance, Type entType, out HitVertex closestVertex)
        {
            return FindClosestVertexInternal(null, mousePos, maxDistance, entType, out closestVertex);
        }

        /// <summary>
        /// Finds the vertices within browse maxDistance to the mouse position of Entities of the specified type.
        /// </summary>
        /// <param name="mousePos">Mouse Cursor Location, relative to top left corner of the Workspace.</param>
        /// <param name="maxDistance">Maximum distance, in pixels, allowed to search for a Vertex from Mouse Cursor position.</param>
        /// <returns>The vertices found.</returns>
        /// <remarks>Note that if maximum allowed distance is set too low it may happen that no Entity is found, even though an Entity is actually under the Mouse cursor.</remarks>
        public List<HitVertex> FindClosestVertices(Point mousePos, double maxDistance)
        {
            return CollectClosestVertices(null, mousePos, maxDistance, typeof(object));
        }

        /// <summary>
        /// Finds the vertices within browse maxDistance to the mouse position of Entities of the specified type.
        /// </summary>
        /// <param name="mousePos">Mouse Cursor Location, relative to top left corner of the Workspace.</param>
        /// <param name="maxDistance">Maximum distance, in pixels, allowed to search for a Vertex from Mouse Cursor position.</param>
        /// <param name="entType">Entity type.</param>
        /// <returns>The vertices found.</returns>
        /// <remarks>Note that if maximum allowed distance is set too low it may happen that no Entity is found, even though an Entity is actually under the Mouse cursor.</remarks>
        public List<HitVertex> FindClosestVertices(Point mousePos, double maxDistance, Type entType)
        {
            return CollectClosestVertices(null, mousePos, maxDistance, entType);
        }

        /// <summary>
        /// Finds the vertices within browse maxDistance to the mouse position of a given Entities.
        /// </summary>
        /// <param name="entity">Entity instance to look for the vertices.</param>
        /// <param name="mousePos">Mouse Cursor Location, relative to top left corner of the Workspace.</param>
        /// <param name="maxDistance">Maximum distance, in pixels, allowed to search for a Vertex from Mouse Cursor position.</param>
        /// <returns>The vertices found.</returns>
        /// <remarks>Note that if maximum allowed distance is set too low it may happen that no Entity is found, even though an Entity is actually under the Mouse cursor.</remarks>
        public List<HitVertex> FindClosestVertices(Entity entity, Point mousePos, double maxDistance)
        {
            return CollectClosestVertices(entity, mousePos, maxDistance, typeof(object));
        }

        private List<HitVertex> CollectClosestVertices(Entity entity, Point mousePos, double maxDistance, Type entType)
        {
            Entity ent;
            var count = Entities.Count;
            Viewport viewport = GetActiveViewport();
            int[] viewportSize = viewport.GetViewFrame();

            // Distances are compared squared, avoiding square roots. For example, 5 pixels becomes
            // 25.
            double maxSquareDistance = maxDistance * maxDistance;

            FindClosestVerticesParams findClosestVerticesParams = new FindClosestVerticesParams(CurrentTransformation, this, entType, mousePos,
                maxSquareDistance, GetWidth(), GetHeight(), viewport.Camera, viewportSize);

            if (entity != null)
            {
                // The given entity must sit at root level, or ContainsEntity throws; it is
                // searched with index 0.
                if (ContainsEntity(entity))
                    entity.FindClosestVertices(findClosestVerticesParams, 0);
            }
            else
            {
                // An empty stack evaluates visibility at root level.
                Stack<BlockReference> parents = new Stack<BlockReference>();

                if (entType == typeof(object))
                {
                    for (int i = 0; i < count; i++)
                    {
                        ent = Entities[i];
                        if (ent.IsVisibleAndInFrustum(parents, Layers, AttributeReferenceVisibilityMode))
                            ent.FindClosestVertices(findClosestVerticesParams, i);
                    }
                }
                else
                {
                    for (int i = 0; i < count; i++)
                    {
                        ent = Entities[i];
                        // Exact type match only; BlockReferences are always searched for matching
                        // nested entities.
                        if (entType == ent.GetType() || ent is BlockReference)
                        {
                            if (ent.IsVisibleAndInFrustum(parents, Layers, AttributeReferenceVisibilityMode))
                                ent.FindClosestVertices(findClosestVerticesParams, i);
                        }
                    }
                }
            }

            // The list is filled by the entities' FindClosestVertices calls; it holds nothing
            // extra when no vertex falls within range.
            return findClosestVerticesParams.ClosestVertices;
        }

        /// <summary>
        /// Finds the closest Vertex coordinates to Mouse Cursor position of Entities of the specified type.
        /// </summary>
        /// <param name="mousePos">Mouse Cursor Location, relative to top left corner of the Workspace.</param>
        /// <param name="maxDistance">Maximum distance, in pixels, allowed to search for a Vertex from Mouse Cursor position.</param>
        /// <param name="entType">Entity type.</param>
        /// <param name="closestIndex">If a Vertex is found, retrieves its index inside the Entity identified in the method, otherwise -1.</param>
        /// <returns>Entity index inside Workspace.Entities list; -1 if no Entity is found.</returns>
        /// <remarks>Note that if maximum allowed distance is set too low it may happen that no Entity is found, even though an Entity is actually under the Mouse cursor.</remarks>
        public int FindClosestVertex(Point mousePos, double maxDistance, Type entType, out int closestIndex)
        {
            HitVertex hitVertex;
            int index = FindClosestVertexInternal(null, mousePos, maxDistance, entType, out hitVertex);

            closestIndex = hitVertex.VertexIndex;

            return index;
        }

        private int FindClosestVertexInternal(Entity entity, Point mousePos, double maxDistance, Type entType, out HitVertex closestVertex)
        {
            Entity ent;
            int foundIndex = -1;
            HitVertex hitVertex;
            var count = Entities.Count;
            Viewport viewport = GetActiveViewport();
            int[] viewportSize = viewport.GetViewFrame();

            double maxSquareDistance = maxDistance * maxDistance;

            FindClosestVertexParams findClosestVertexParams = new FindClosestVertexParams(CurrentTransformation, this, entType, mousePos,
                maxSquareDistance, GetWidth(), GetHeight(), viewport.Camera, viewportSize);

            if (entity != null)
            {
                hitVertex = null;

                // ContainsEntity throws when the entity is not at root level. A found vertex
                // reports index 0, not the entity's position in Entities.
                if (ContainsEntity(entity) && entity.FindClosestVertex(findClosestVertexParams, 0))
                {
                    hitVertex = findClosestVertexParams.ClosestVertex;
                    foundIndex = 0;
                }
            }
            else
            {
                Stack<BlockReference> parents = new Stack<BlockReference>();

                if (entType == typeof(object))
                {
                    for (int i = 0; i < count; i++)
                    {
                        ent = Entities[i];
                        // Params carries the current best vertex across calls. foundIndex ends as
                        // the last root index whose call returned true.
                        if (ent.IsVisibleAndInFrustum(parents, Layers, AttributeReferenceVisibilityMode))
                            if (ent.FindClosestVertex(findClosestVertexParams, i))
                                foundIndex = i;
                    }
                }
                else
                {
                    for (int i = 0; i < count; i++)
                    {
                        ent = Entities[i];
                        // Only exact type matches are searched; derived types are skipped.
                        // BlockReferences are always visited because their nested entities may
                        // match.
                        if (entType == ent.GetType() || ent is BlockReference)
                        {
                            if (ent.IsVisibleAndInFrustum(parents, Layers, AttributeReferenceVisibilityMode))
                                if (ent.FindClosestVertex(findClosestVertexParams, i))
                                    foundIndex = i;
                        }
                    }
                }

                hitVertex = findClosestVertexParams.ClosestVertex;

                if (foundIndex >= 0)
                {
                    // A hit inside a block is resolved in the definition of the block named by the
                    // innermost parent. ValidateSelectedItem treats the last parent as the root-level
                    // reference.
                    if (hitVertex.Parents != null && hitVertex.Parents.Count > 0)
                        ent = Blocks[hitVertex.Parents.First().BlockName].Entities[hitVertex.EntityIndex];
                    else
                        ent = Entities[foundIndex];

                    // Face indices are kept only for Brep and Solid, and shell or element indices
                    // only for Brep; for other entities they are reset to -1.
                    if (!(ent is Brep) && !(ent is Solid))
                        hitVertex.FaceIndex = -1;

                    if (!(ent is Brep))
                        hitVertex.ShellOrElementIndex = -1;
                }
            }

            // When a single entity is searched and no vertex is found, this is null.
            closestVertex = hitVertex;
            return foundIndex;
        }

        /// <summary>
        /// Evaluates if a given vertex is closer to the origin (ie. the mouse position) than another vertex.
        /// This can be overridden implementing a class deriving from Workspace to change the distance evaluation logic.
        /// Method is protected internal virtual to provide an override point for classes deriving from Workspace.
        /// </summary>
        protected internal virtual bool IsCloserVertex(Point3D projectedPt, double squareDistance, double currentMinimumSquareDistance)
        {
            // Strict less-than means that on a tie the vertex found first is kept.
            return squareDistance < currentMinimumSquareDistance;
        }

        /// <summary>
        /// Updates the visible item selection; needed only when addToSelection=true in item selection calls after SetView hs been called
        /// </summary>
        public void UpdateVisibleSelection()
        {
            // Clearing the cached images forces the next pick to run a fresh selection pass.
            foreach (Viewport v in Viewports)
                v.Camera.ZBufferData.SelectionImage.Clear();
        }

        /// <summary>
        /// Returns the Entity index under Mouse Cursor position. Returned index is <b><u>always</u></b> at root level inside Entities list.
        /// </summary>
        /// <param name="mousePos">Mouse cursor position.</param>
        /// <param name="selectableOnly">If true, the picking operation will return only the highest item in the model tree that is enabled for selection; if false, it returns the top item, enabled or not for selection.</param>
        public int GetEntityUnderMouseCursor(Point mousePos, bool selectableOnly = true)
        {
            ValidateViewportsExist();
            
            // Picking is refused while the workspace is isolated.
            if (IsIsolated())
                throw new EyeshotException(ResourceDecoder.Lookup(665453231));

            var index = -1;

            if (GetActiveViewport().Contains(mousePos))
            {
                Rectangle selectionBox = GetPickRectangle(mousePos, SubItemKind.DEVSELECT);

                int[] idxs = GetVisibleItemIndices(GetActiveViewport(), selectionBox, true,
                    GetVisibleEntities(), SubItemKind.DEVSELECT, selectableOnly, false, false, out _);

                // The front-most hit is first; an empty or null result leaves -1.
                if (idxs is { Length: > 0 })
                    index = idxs[0];
            }

            return index;
        }

        /// <summary>
        /// Returns the SelectedItem under the mouse Cursor position.
        /// </summary>
        /// <param name="mousePos">Mouse cursor position.</param>
        /// <param name="selectableOnly">If true, the picking operation will return only the highest item in the model tree that is enabled for selection; if false, it returns the top item, enabled or not for selection.</param>
        public SelectedItem GetItemUnderMouseCursor(Point mousePos, bool selectableOnly = true)
        {
            ValidateViewportsExist();

            SelectedItem[] visibleItems = GetSelectedItemsAtPoint(GetActiveViewport(), mousePos, GetVisibleEntities(), ConvertFilterType(SelectionFilter2), true, selectableOnly, 
                AssemblySelection == assemblySelectionType.Leaf);

            if (visibleItems.Length == 0)
                return null;

            return visibleItems[0];
        }

        /// <summary>
        /// Returns the Label index under Mouse Cursor position.
        /// </summary>
        /// <param name="mousePos">Mouse cursor position.</param>
        /// <param name="selectableOnly">If true, the picking operation will return only the highest item in the model tree that is enabled for selection; if false, it returns the top item, enabled or not for selection.</param>
        public int GetLabelUnderMouseCursor(Point mousePos, bool selectableOnly = true)
        {
            ValidateViewportsExist();

            var index = -1;

            if (GetActiveViewport().Contains(mousePos))
            {
                Rectangle selectionBox = GetPickRectangle(mousePos, SubItemKind.LABELSELECT);
                
                // Label picks size the search by the viewport's labels, so the whole Entities list
                // is passed instead of the visible subset.
                int[] idxs = GetVisibleItemIndices(GetActiveViewport(), selectionBox, true,
                    Entities, SubItemKind.LABELSELECT, selectableOnly, false, false, out _);

                if (idxs is { Length: > 0 })
                    index = idxs[0];
            }

            return index;
        }

        /// <summary>
        /// Returns the 3D position of an Entity Face. Method is <b><u>internal</u></b> to be accessed only in the EyeshotControl assembly.
        /// </summary>
        /// <param name="face">Entity instance that implements IFace.</param>
        /// <param name="mousePos">Mouse cursor position.</param>
        /// <param name="position">Closest triangle intersection point.</param>
        /// <param name="triangleIndex">Triangle index.</param>
        /// <returns>Number of intersection points.</returns>
        internal int GetFaceHit(IFace face, Point mousePos, out Point3D position, out int triangleIndex)
        {
            IList<HitTriangle> hits = GetFaceHitTriangles(face, mousePos);

            // With no hit, position is the origin and the triangle index is -1.
            if (hits.Count > 0)
            {
                position = hits[0].IntersectionPoint;
                triangleIndex = hits[0].TriangleIndex;
            }
            else
            {
                position = new Point3D();
                triangleIndex = -1;
            }

            return hits.Count;
        }

        /// <summary>
        /// Returns the 3D position of a SelectedItem. Method is <b><u>internal</u></b> to be accessed only in the EyeshotControl assembly.
        /// </summary>
        /// <param name="selectedItem">SelectedItem instance that represents a Face.</param>
        /// <param name="mousePos">Mouse cursor position.</param>
        /// <param name="position">Hit intersection point.</param>
        /// <param name="triangleIndex">Hit triangle index.</param>
        /// <returns>Number of hit triangle intersections.</returns>
        internal int GetSelectedItemHit(SelectedItem selectedItem, Point mousePos, out Point3D position, out int triangleIndex)
        {
            IList<HitTriangle> hits = GetSelectedItemHitTriangles(selectedItem, mousePos);

            // Null hits are possible when the item is null.
            if (hits is { Count: > 0 })
            {
                position = hits[0].IntersectionPoint;
                triangleIndex = hits[0].TriangleIndex;
            }
            else
            {
                position = Point3D.Origin;
                triangleIndex = -1;

                return 0;
            }

            return hits.Count;
        }

        /// <summary>
        /// Returns the hits of an Entity Face.
        /// </summary>
        /// <param name="face">Entity instance that implements IFace.</param>
        /// <param name="mousePos">Mouse cursor position.</param>
        internal IList<HitTriangle> GetFaceHitTriangles(IFace face, Point mousePos)
        {
            // A face passed in this way has no parents, so it is validated as a root-level entity.
            return GetSelectedItemHitTriangles(new SelectedItem((ISelectableItem)face), mousePos);
        }

        /// <summary>
        /// Returns the hits of a SelectedItem representing a face.
        /// </summary>
        /// <param name="selectedItem">SelectedItem instance that represents a Face.</param>
        /// <param name="mousePos">Mouse cursor position.</param>
        internal IList<HitTriangle> GetSelectedItemHitTriangles(SelectedItem selectedItem, Point mousePos)
        {
            // A null item gives null hits, which GetSelectedItemHit treats as no hit.
            if (selectedItem == null)
                return null;

            ValidateSelectedItem(selectedItem);

            Segment3D ray = GetActiveViewport().GetRayUnderCursor(mousePos);

            // Parent block transformations are composed first, then CurrentTransformation is
            // applied outermost.
            Transformation parentsT = GetStackTransformation(selectedItem.Parents);

            if (CurrentTransformation != null)
                parentsT = CurrentTransformation * parentsT;

            return ((IFace)selectedItem.Item).FindClosestTriangle(parentsT, ray);
        }

        ///<summary>
        /// Checks the validity of selected entity.
        /// </summary>
        private bool ValidateSelectedItem(SelectedItem selectedItem)
        {
            // Root-level items must be in Entities themselves; nested items need their last parent
            // in Entities. Otherwise this throws, so it never returns false.
            if (selectedItem.Parents.Count == 0)
            {
                for (int i = 0; i < Entities.Count; i++)
                {
                    if (ReferenceEquals(Entities[i], selectedItem.Item))
                        return true;
                }
            }
            else
            {
                BlockReference topLevel = selectedItem.Parents.Last();

                for (int i = 0; i < Entities.Count; i++)
                {
                    if (ReferenceEquals(Entities[i], topLevel))
                        return true;
                }
            }

            throw new EyeshotException(ResourceDecoder.Lookup(665453312));
        }

        /// <summary>
        /// Never returns false: an entity that is not found throws, so callers only reach the
        /// following code for root-level entities.
        /// </summary>
        private bool ContainsEntity(Entity entity)
        {
            for (int i = 0; i < Entities.Count; i++)
            {
                if (ReferenceEquals(Entities[i], entity))
                    return true;
            }

            throw new EyeshotException(ResourceDecoder.Lookup(665453312));
        }

        /// <summary>
        /// Rotates the camera making mouseLocation and WorldUnitsPerPixel values the "mouse down point".
        /// </summary>
        public void RotateCamera(Point mouseLocation)
        {
            GetActiveViewport().RotateCamera(mouseLocation);
        }

        /// <summary>
        /// Set the Workspace to an axonometric view without having to manipulate the Camera object.
        /// </summary>
        /// <param name="direction">Vector describing the camera direction.</param>
        /// <param name="fit">If true fits the Entities in the view.</param>
        /// <param name="margin">Distance, in pixels, between the outermost Entity and the sides of the control.</param>
        /// <param name="selectedOnly">True to use only the selected items extent (if there is no selection it fits the entire model).</param>
        public void SetView(Vector3D direction, bool fit, int margin = 10, bool selectedOnly = false)
        {
            SetView(direction, fit, AnimateCamera, margin, selectedOnly);
        }

        /// <summary>
        /// Set the Workspace to an axonometric view without having to manipulate the Camera object.
        /// </summary>
        /// <param name="direction">Vector describing the camera direction.</param>
        /// <param name="fit">If true fits the Entities in the view.</param>
        /// <param name="animate">If true it interpolates between the current camera position and the target, otherwise sets to the new position.</param>
        /// <param name="margin">Distance, in pixels, between the outermost Entity and the sides of the control.</param>
        /// <param name="selectedOnly">True to use only the selected items extent (if there is no selection it fits the entire model).</param>
        public void SetView(Vector3D direction, bool fit, bool animate, int margin = 10, bool selectedOnly = false)
        {
            GetActiveViewport().SetView(direction, fit, animate, margin, selectedOnly);
        }

        /// <summary>
        /// Set the Workspace to an axonometric view without having to manipulate the Camera object.
        /// </summary>
        /// <param name="direction">Vector describing the camera direction.</param>
        /// <param name="upVector">The up vector.</param>
        /// <param name="fit">If true fits the Entities in the view.</param>
        /// <param name="margin">Distance, in pixels, between the outermost Entity and the sides of the control.</param>
        /// <param name="selectedOnly">True to use only the selected items extent (if there is no selection it fits the entire model).</param>
        public void SetView(Vector3D direction, Vector3D upVector, bool fit, int margin = 10, bool selectedOnly = false)
        {
            SetView(direction, upVector, fit, AnimateCamera, margin, selectedOnly);
        }

        /// <summary>
        /// Set the Workspace to an axonometric view without having to manipulate the Camera object.
        /// </summary>
        /// <param name="direction">Vector describing the camera direction.</param>
        /// <param name="upVector">The up vector.</param>
        /// <param name="fit">If true fits the Entities in the view.</param>
        /// <param name="animate">If true it interpolates between the current camera position and the target, otherwise sets to the new position.</param>
        /// <param name="margin">Distance, in pixels, between the outermost Entity and the sides of the control.</param>
        /// <param name="selectedOnly">True to use only the selected items extent (if there is no selection it fits the entire model).</param>
        public void SetView(Vector3D direction, Vector3D upVector, bool fit, bool animate, int margin = 10, bool selectedOnly = false)
        {
            GetActiveViewport().SetView(direction, upVector, fit, animate, margin, selectedOnly, null);
        }

        /// <summary>
        /// Returns all the Entity indices under Mouse Cursor position.
        /// Returned indices are <b><u>always</u></b> at root level inside Entities list.
        /// </summary>
        /// <param name="mousePos">Mouse cursor position.</param>
        /// <param name="selectableOnly">If true, the picking operation will return only the highest item in the model tree that is enabled for selection; if false, it returns the top item, enabled or not for selection.</param>
        public int[] GetAllEntitiesUnderMouseCursor(Point mousePos, bool selectableOnly = true)
        {
            ValidateViewportsExist();

            if (GetActiveViewport().Contains(mousePos))
            {
                // An empty model returns an empty array here, because GetVisibleItemIndices would
                // return null.
                if (Entities.Count == 0)
                    return new int[0];

                Rectangle selectionBox = GetPickRectangle(mousePos, SubItemKind.DEVSELECT);
                
                int[] ids = GetVisibleItemIndices(GetActiveViewport(), selectionBox, false, 
                    GetVisibleEntities(), SubItemKind.DEVSELECT, selectableOnly, false, AssemblySelection == assemblySelectionType.Leaf, out _);

                return ids;
            }

            return new int[0];
        }

        /// <summary>
        /// Returns all the visible items under the mouse cursor position. 
        /// </summary>
        /// <param name="mousePos">Mouse cursor position.</param>
        /// <param name="selectableOnly">If true, the picking operation will return only the highest item in the model tree that is enabled for selection; if false, it returns the top item, enabled or not for selection.</param>
        public SelectedItem[] GetAllItemsUnderMouseCursor(Point mousePos, bool selectableOnly = true)
        {
            ValidateViewportsExist();

            if (GetActiveViewport().Contains(mousePos))
            {
                if (Entities.Count == 0)
                    return Array.Empty<SelectedItem>();

                return GetSelectedItemsAtPoint(GetActiveViewport(), mousePos, GetVisibleEntities(), ConvertFilterType(SelectionFilter2), false, selectableOnly, 
                    AssemblySelection == assemblySelectionType.Leaf);
            }

            return Array.Empty<SelectedItem>();
        }

        /// <summary>
        /// Returns all the Label indices under Mouse Cursor position.
        /// </summary>
        /// <param name="mousePos">Mouse cursor position.</param>
        /// <param name="selectableOnly">If true, the picking operation will return only the highest item in the model tree that is enabled for selection; if false, it returns the top item, enabled or not for selection.</param>
        public int[] GetAllLabelsUnderMouseCursor(Point mousePos, bool selectableOnly = true)
        {
            ValidateViewportsExist();

            if (GetActiveViewport().Contains(mousePos))
            {
                // Checks the viewport's labels rather than entities, again avoiding a null result.
                if (GetActiveViewport().InternalLabels.Count == 0)
                    return new int[0];

                Rectangle selectionBox = GetPickRectangle(mousePos, SubItemKind.LABELSELECT);
                
                int[] ids = GetVisibleItemIndices(GetActiveViewport(), selectionBox, false, 
                    GetVisibleEntities(), SubItemKind.LABELSELECT, selectableOnly, false, AssemblySelection == assemblySelectionType.Leaf, out _);

                return ids;
            }

            return new int[0];
        }

        private Rectangle GetPickRectangle(Point pos, SubItemKind selectFlags)
        {
            int pickBox = PickBoxSize;

            // select points and select text requires a minimal pickbox dimension
            if (selectFlags == SubItemKind.SELECTPOINTS || selectFlags == SubItemKind.SELECTTEXT)
                pickBox = 2;

            // The pick box is centered on the cursor using integer halves. With PickBoxSize 9 it
            // spans x-4 to x+4, with width 9. Points and text always use 2, giving x-1 with width
            // 2.
            return new Rectangle(pos.X - pickBox / 2, pos.Y - pickBox / 2, pickBox, pickBox);
        }

        internal SelectedItem[] GetSelectedItemsAtPoint(Viewport viewport, Point pos, IList<Entity> entitiesList, 
            SubItemKind selectFlags, bool returnFrontMost, bool selectableOnly, bool returnItem)
        {
            if (!viewport.Contains(pos))
                return Array.Empty<SelectedItem>();

            Rectangle selectionBox = GetPickRectangle(pos, selectFlags);

            return GetSelectedItemsInRectangle(viewport, selectionBox, entitiesList, selectFlags, returnFrontMost, selectableOnly, returnItem);
        }

        internal SelectedItem[] GetSelectedItemsInRectangle(Viewport viewport, Rectangle selectionBox, IList<Entity> entitiesList, 
            SubItemKind selectFlags, bool returnFrontMost, bool selectableOnly, bool returnItem)
        {
            renderContext.MakeCurrent();

            // Edge, vertex and face picks first identify entities with DEVSELECT, then refine to
            // sub-items in ResolveSubItemSelection.
            bool captureBezels = (selectFlags & (SubItemKind.SELECTEDGE | SubItemKind.SELECTVERTEX | SubItemKind.SELECTFACE)) != 0;

            SubItemKind selectFlags2;
            if (captureBezels)
                selectFlags2 = SubItemKind.DEVSELECT;
            else
                selectFlags2 = selectFlags;

            int[] entityIndicesVisible = GetVisibleItemIndices(viewport, selectionBox, returnFrontMost,
                entitiesList, selectFlags2, selectableOnly, false, returnItem, out SelectedItem[] selectedItems);

            // Nothing was hit, or no sub-item kind was asked for, so the entity-level items are
            // the answer.
            if (selectedItems.Length == 0 || !captureBezels)
                return selectedItems;

            // CurrentSelection records which single item the cached inner image belongs to. The
            // image is dropped when several items are hit or the single hit changes, and kept when
            // the same item is hit again.
            if (selectedItems.Length > 1)
            {
                // clear InnerSelectionImage since it is leftover from previous wireframe item identification
                viewport.Camera.ZBufferData.SelectionImage.InnerSelectionImage = null;
                CurrentSelection = null;
            }
            else if (selectedItems.Length == 1 && !selectedItems[0].Equals(CurrentSelection))
            {
                // clear InnerSelectionImage since it is leftover from previous wireframe item identification
                viewport.Camera.ZBufferData.SelectionImage.InnerSelectionImage = null;
                CurrentSelection = selectedItems[0];
            }
            
            return ResolveSubItemSelection(viewport, selectionBox, selectFlags, returnFrontMost, selectedItems);
        }

        /// <summary>
        /// Returns Entity indices inside a rectangle on the screen.
        /// </summary>
        /// <param name="selectionBox">The rectangle identifying the search area.</param>
        /// <param name="selectableOnly">If true, the picking operation will return only the highest item in the model tree that is enabled for selection; if false, it returns the top item, enabled or not for selection.</param>
        /// <remarks>Selected indices are returned in root entity list reference space.</remarks>
        public int[] GetAllVisibleEntities(Rectangle selectionBox, bool selectableOnly = true)
        {
            ValidateViewportsExist();

            // Null when there are no visible entities.
            int[] res = GetVisibleItemIndices(GetActiveViewport(), selectionBox, false, 
                GetVisibleEntities(), SubItemKind.DEVSELECT, selectableOnly, false, false, out _);

            return res;
        }

        /// <summary>
        /// Returns all the selectable visible items within the provided selection box.
        /// </summary>
        /// <param name="selectionBox">The rectangle identifying the search area.</param>
        /// <param name="selectableOnly">If true, the picking operation will return only the highest item in the model tree that is enabled for selection; if false, it returns the top item, enabled or not for selection.</param>
        public SelectedItem[] GetAllVisibleItems(Rectangle selectionBox, bool selectableOnly = true)
        {
            ValidateViewportsExist();

            return GetSelectedItemsInRectangle(GetActiveViewport(), selectionBox, GetVisibleEntities(), ConvertFilterType(SelectionFilter2), false, 
                selectableOnly, AssemblySelection == assemblySelectionType.Leaf);
        }

        /// <summary>
        /// Returns all the selectable visible items within the provided screen polygon.
        /// </summary>
        /// <param name="screenSelectionPolygon">The list of points identifying the screen selection area.</param>
        /// <param name="selectableOnly">If true, the picking operation will return only the highest item in the model tree that is enabled for selection; if false, it returns the top item, enabled or not for selection.</param>
        public SelectedItem[] GetAllVisibleItemsByPolygon(IList<Point2D> screenSelectionPolygon, bool selectableOnly = true)
        {
            ValidateViewportsExist();

            // Polygon selection is refused while the host controller is busy; it is ended after
            // the items are collected.
            if (HostController.IsBusy())
                throw new EyeshotException(ResourceDecoder.Lookup(665453382));

            SelectedItem[] res = HostController.GetItemsInsidePolygon(this, screenSelectionPolygon, false, null, false, false, selectableOnly, 
                out int[] _, actionType.SelectByPolygon);

            HostController.EndPolygonSelection();
            return res;
        }

        /// <summary>
        /// Returns all the visible Label indices inside a rectangle on the screen.
        /// </summary>
        /// <param name="selectionBox">The rectangle identifying the search area.</param>
        /// <param name="selectableOnly">If true, the picking operation will return only the highest item in the model tree that is enabled for selection; if false, it returns the top item, enabled or not for selection.</param>
        public int[] GetAllVisibleLabels(Rectangle selectionBox, bool selectableOnly = true)
        {
            ValidateViewportsExist();

            return GetVisibleItemIndices(GetActiveViewport(), selectionBox, false, Entities, SubItemKind.LABELSELECT,
                selectableOnly, false, false, out _);
        }

        private bool IsSpecialPickTarget(SubItemKind selectFlags)
        {
            return selectFlags == SubItemKind.SELECTTEXT || selectFlags == SubItemKind.SELECTPOINTS || selectFlags == SubItemKind.LABELSELECT;
        }

        private protected int[] GetVisibleItemIndices(Viewport viewport, Rectangle selectionBox,
            bool returnFrontMost, IList<Entity> entitiesList, SubItemKind selectFlags, bool selectableOnly, bool getSemiTransparents,
            bool returnItem, out SelectedItem[] selectedItems)
        {
            // Picking is refused while the camera is being updated.
            if (IsUpdatingCamera)
                throw new EyeshotException(ResourceDecoder.Lookup(665453469));

            bool assemblyOrLeafSelectionFlag = TestSelectionFlags(selectFlags);
            // Front-most extraction from the bitmap is only used when no assembly or leaf flag
            // applies; with such a flag the front-most item is picked later by sorting.
            bool extractSelectedItems = returnFrontMost && !assemblyOrLeafSelectionFlag;

            renderContext.MakeCurrent();

            int nCount;
            // Label picks are sized by the viewport's labels; all other picks by the entity list.
            if (selectFlags == SubItemKind.LABELSELECT)
                nCount = viewport.Labels.Count;
            else
                nCount = entitiesList.Count;

            Dictionary<int, SelectedItem> selectionKeyedItemsMap = null;
            selectedItems = Array.Empty<SelectedItem>();

            // With nothing to pick this returns null, not an empty array, while selectedItems is
            // empty. Public callers that return the indices directly pass that null on.
            if (nCount == 0)
                return null;

            bool specialPickTarget = IsSpecialPickTarget(selectFlags);
            // The sub-item image is used for any kind other than DEVSELECT that is not a point,
            // text or label pick.
            bool useGV = !specialPickTarget && selectFlags != SubItemKind.DEVSELECT;

            byte[] bmpBits;
            int stride, Bpp;

            // we need to refresh lists, let's do it. Calling DrawForSelectionPass only when needed we rely on
            // pre-processed information
            if (specialPickTarget || (useGV && viewport.Camera.ZBufferData.SelectionImage.InnerSelectionImage == null) ||
                ActionMode == actionType.SelectByPolygon ||
                viewport.Camera.ZBufferData.ChangedView(viewport.Camera.GetModelViewProjectionMatrix(false), returnItem) ||
                (!useGV && selectableOnly != viewport.Camera.ZBufferData.SelectionImage.SelectableOnly))
            {
                DrawForSelectionPass(viewport, entitiesList, viewport.DisplayMode, selectFlags, ref selectionKeyedItemsMap,
                    selectableOnly, getSemiTransparents, returnItem);

                if (selectFlags == SubItemKind.DEVSELECT || useGV)
                {
                    // Passes the current model-view-projection matrix along with the full-viewport
                    // capture.
                    double[] previousMvp = viewport.Camera.GetModelViewProjectionMatrix(false);

                    // Captures the whole viewport rather than just the box, so the image and its
                    // id map can be reused by later picks while the view stays unchanged.
                    bmpBits = viewport.Camera.ZBufferData.CaptureBackbuffer(renderContext, viewport, ActiveViewportIndex, InstanceId,
                        true, selectionKeyedItemsMap, selectableOnly, previousMvp, new Rectangle(viewport.Location, viewport.Size),
                        returnItem, out stride, out Bpp, useGV);
                }
                else
                {
                    // clamp to viewport dimensions if necessary
                    ClampSelectionBox(viewport, ref selectionBox);
                    // For points, text and labels only the clamped selection box is captured.
                    bmpBits = viewport.Camera.ZBufferData.CaptureBackbuffer(renderContext, viewport, ActiveViewportIndex, InstanceId, false,
                        selectionKeyedItemsMap, selectableOnly, null, selectionBox, returnItem,
                        out stride, out Bpp, false);

                    // The captured bitmap covers only the box, so the box is rebased to the bitmap
                    // origin before indices are read.
                    selectionBox.Location = new Point(0, 0);
                    int[] entityIndices = renderContext.GetEntityIndicesFromBmp(selectionBox, extractSelectedItems, bmpBits, Bpp, stride);
                    // Returns directly, bypassing GetVisibleEntitiesFromBackBuffer, because the
                    // box-sized bitmap has already been read.
                    return ResolveSelectedIndices(entityIndices, selectionKeyedItemsMap, assemblyOrLeafSelectionFlag,
                        returnFrontMost, out selectedItems);
                }
            }
            else
            {
                if (useGV)
                {
                    // Sub-item picks read the inner image and its own id map. Entity picks read
                    // the main image and its map, so the two are never mixed.
                    bmpBits = viewport.Camera.ZBufferData.SelectionImage.InnerSelectionImage;

                    selectionKeyedItemsMap = (Dictionary<int, SelectedItem>)viewport.Camera.ZBufferData.SelectionImage.InnerIdItemsMap;
                }
                else
                {
                    bmpBits = viewport.Camera.ZBufferData.SelectionImage.Image;

                    selectionKeyedItemsMap = (Dictionary<int, SelectedItem>)viewport.Camera.ZBufferData.SelectionImage.IdItemsMap;
                }

                // Cached stride and bytes per pixel must match the image read above.
                stride = viewport.Camera.ZBufferData.SelectionImage.Stride;
                Bpp = viewport.Camera.ZBufferData.SelectionImage.Bpp;
            }

            int[] idxs = GetVisibleEntitiesFromBackBuffer(viewport, bmpBits, stride, Bpp, selectionBox, extractSelectedItems);

            return ResolveSelectedIndices(idxs, selectionKeyedItemsMap, assemblyOrLeafSelectionFlag,
                returnFrontMost, out selectedItems);
        }

        private int[] ResolveSelectedIndices(int[] idxs, Dictionary<int, SelectedItem> selectionKeyedItemsMap, bool assemblyOrLeafSelectionFlag, 
            bool returnFrontMost, out SelectedItem[] selectedItems)
        {
            int[] res = idxs;

            // With an assembly or leaf flag, several hits are sorted by their SelectedItem, and
            // only the first index after sorting is kept. For example, idxs [7, 3] become a single
            // index.
            if ((idxs is { Length: > 1 }) & assemblyOrLeafSelectionFlag && returnFrontMost)
            {
                SelectedItem[] sis = new SelectedItem[idxs.Length];

                for (int i = 0; i < sis.Length; i++)
                    sis[i] = selectionKeyedItemsMap[idxs[i]];

                Array.Sort(sis, idxs);

                res = new[] { idxs[0] };
            }

            selectedItems = CreateSelectedItems(res, selectionKeyedItemsMap);

            return res;
        }

        private SelectedItem[] CreateSelectedItems(int[] selectionKeyedIndices, Dictionary<int, SelectedItem> selectionKeyedItemsMap)
        {
            // Without a map no items can be built, so an empty array is returned even when indices
            // exist.
            if (selectionKeyedItemsMap != null)
            {
                SelectedItem[] res = new SelectedItem[selectionKeyedIndices.Length];

                for (int i = 0; i < selectionKeyedIndices.Length; i++)
                    res[i] = selectionKeyedItemsMap[selectionKeyedIndices[i]];

                return res;
            }

            return Array.Empty<SelectedItem>();
        }
        #endregion //Methods
    }
}
