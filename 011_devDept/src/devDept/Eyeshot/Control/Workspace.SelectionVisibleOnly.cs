/*
 * Handles the release of a box or polygon selection drag, plus the right-button zoom window, in
 * the Workspace. It first moves the current selection into the event's removed items. It then
 * hands the box or polygon to the process method that matches CurrentAction and raises
 * SelectionChanged. For a visible-only box pick, entities are found in the active viewport and,
 * when anything changed, a second pass resolves faces, edges, vertices, sub-curves or sub-contours
 * according to SelectionFilter2. The cached inner selection image and CurrentSelection are reset
 * when the pick result changes. The last helpers drop per-instance sub-item records from entities
 * left with nothing selected.
 */
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Control.Labels;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
using Size = System.Drawing.Size;
using UiMouseEvent = System.Windows.Forms.MouseEventArgs;

namespace devDept.Eyeshot.Control
{
	public abstract partial class Workspace : WorkspaceBase
	{
		#region Overrides - ProcessSelection

		/// <summary>
		/// Fills eventArgs.RemovedItems with everything currently carrying the selection flag
		/// before a new pick. With invert true the current selection is kept and the list stays
		/// empty, so the new pick is applied on top of it. The flag depends on isActionCameraZoom;
		/// every call in this document passes false.
		/// </summary>
		private void BuildRemovedItems(bool invert, Viewport activeViewport, SelectionChangedEventArgs eventArgs, bool isActionCameraZoom)
		{
			var selectionStatus = SelectionInfo.GetSelectionFlag(isActionCameraZoom);

			List<SelectedItem> removedItems = new List<SelectedItem>();

			// Unselecting current selection
			if (invert == false)
			{
				// In label-pick mode only the labels of the active viewport are touched: every
				// label is deselected, but only those carrying the flag are reported as removed.
				if (ActionMode == actionType.SelectVisibleByPickLabel)
				{
					foreach (Label label in activeViewport.Labels)
					{
						if (label._selectionInfo.SelectionInfo.IsFlagSet(selectionStatus))
							removedItems.Add(new SelectedItem(label));

						label.Selected = false;
					}
				}
				else
				{
					foreach (Block block in Blocks)
					{
						// Start index into block.Entities; entities before it are not cleared or
						// reported.
						int i = 0;

						// In a drawing, we don't want to deselect the blocks that build an associative vector
						if (this is Drawing && selectionStatus == selectionStatusType.Temporary && block.referencesToMe.Count == 1)
						{
							var vectorView = block.referencesToMe.First() as VectorView;

							// Only the leading hdlCount entities are skipped. For example,
							// hdlCount 12 in a block of 20 means entities 12 to 19 are still
							// cleared. If the single reference is not a VectorView, or the view is
							// in scope, i stays at 0 and the whole block is scanned.
							if (vectorView != null && !vectorView.inScope)
								i = vectorView.hdlCount;
						}

						SelectEntities(block.Entities, selectionStatus, removedItems, i);
					}
					
					// For a real, not temporary, clear in a Drawing, each top-level VectorView
					// also empties selectedHdlSegments. That collection is kept apart from the
					// per-entity flags that SelectEntities handles.
					if (selectionStatus == selectionStatusType.Selected && this is Drawing)
					{
						foreach (var entity in Entities)
						{
							var vectorView = entity as VectorView;
							if (vectorView != null)
								vectorView.selectedHdlSegments.Clear();
						}
					}
				}
			}

			// Always assigned; it is an empty list when invert is true or nothing was flagged.
			eventArgs.RemovedItems = removedItems;
		}

		/// <summary>
		/// Walks entities from startIndex onward. It appends one SelectedItem for each flagged
		/// entity, one for each flagged instance path, and entries for flagged sub-item records of
		/// complex entities. Entity and instance flags are unset here; the sub-item helpers add
		/// entries but change no flags.
		/// </summary>
		void SelectEntities(IList<Entity> entities, selectionStatusType selectionStatus, List<SelectedItem> removedItems, int startIndex)
		{
            for (int i = startIndex;i < entities.Count;i++)
            {
                Entity e = entities[i];

                if (e._selectionInfo.SelectionInfo.IsFlagSet(selectionStatus))
                {
                    removedItems.Add(new SelectedItem(e));
                    e._selectionInfo.SelectionInfo.UnsetFlag(selectionStatus);
                }

                CollectSelectedInstances(selectionStatus, e, e.InstanceSelectionInfo, removedItems);

                #region Complex entities

                // The checks form an else-if chain, so an entity is scanned only under the first
                // type it matches. Brep is the only case with several collections: faces, inner
                // faces, edges and vertices.
                if (e is Mesh)
                {
                    var _e = (Mesh)e;

                    CollectSelectedSubItems(selectionStatus, e, _e.FacesSelectionInfo, removedItems);
                }
                else if (e is Solid)
                {
                    var _e = (Solid)e;

                    CollectSelectedSubItems(selectionStatus, e, _e.FacesSelectionInfo, removedItems);
                }
                else if (e is Brep)
                {
                    var _e = (Brep)e;

                    CollectSelectedSubItems(selectionStatus, e, _e.FacesSelectionInfo, removedItems);
                    CollectSelectedSubItems(selectionStatus, e, _e.InnerFacesSelectionInfo, removedItems);

                    CollectSelectedSubItems(selectionStatus, e, _e.EdgesSelectionInfo, removedItems);
                    CollectSelectedSubItems(selectionStatus, e, _e.VerticesSelectionInfo, removedItems);
                }
                else if (e is CompositeCurve)
                {
                    var _e = (CompositeCurve)e;

                    CollectSelectedSubItems(selectionStatus, e, _e.SubCurvesSelectionInfo, removedItems);
                }
                else if (e is Region)
                {
                    var _e = (Region)e;

                    CollectSelectedSubItems(selectionStatus, e, _e.SubContoursSelectionInfo, removedItems);
                }
                else if (e is SketchEntity)
                {
                    var _e = (SketchEntity)e;

                    CollectSelectedSubItems(selectionStatus, e, _e.SketchCurvesSelectionInfo, removedItems);
                }

                #endregion

                // When no instance remains selected, the per-instance records are dropped, so the
                // entity ends with an empty InstanceSelectionInfo.
                if (!e.IsAnyInstanceSelected())
                {
                    e.InstanceSelectionInfo.Clear();
                }
            }
		}

		/// <summary>
		/// Walks one entity's per-instance records. Each record carrying the flag adds a
		/// SelectedItem built from that record's Parents path and the entity. The flag is then
		/// unset, so a second pass over the same entity finds nothing.
		/// </summary>
		private static void CollectSelectedInstances(selectionStatusType selectionStatus, Entity e, List<SelectionInfoItem> selectionInfo, List<SelectedItem> removedItems)
		{
			for (int i = 0;i < selectionInfo.Count;i++)
			{
				if (selectionInfo[i].SelectionInfo.IsFlagSet(selectionStatus))
				{
					removedItems.Add(new SelectedItem(selectionInfo[i].Parents, e));
					selectionInfo[i].SelectionInfo.UnsetFlag(selectionStatus);
				}
			}
		}

		/// <summary>
		/// Handles one flat sub-item array per instance path. As soon as one sub-item carries the
		/// flag, a single SelectedItem for that path is added and the scan moves to the next path.
		/// For example, faces 2 and 5 flagged on the same path give one entry. Records with a null
		/// array are skipped.
		/// </summary>
		private static void CollectSelectedSubItems(selectionStatusType selectionStatus, Entity e, List<SelectionInfoSubItems> selectionInfoSubItems, List<SelectedItem> removedItems)
		{
            for (int i = 0; i < selectionInfoSubItems.Count; i++)
            {
                var subItems = selectionInfoSubItems[i].SubItems;
                if (subItems != null)
                {
                    for (int j = 0; j < subItems.Length; j++)
                    {
                        if (subItems[j].IsFlagSet(selectionStatus))
                        {
                            removedItems.Add(new SelectedItem(selectionInfoSubItems[i].Parents, e));
                            break;
                        }
                    }
                }
            }
		}

		/// <summary>
		/// Handles a jagged array, with rows of sub-item flags, per instance path. There is no
		/// break here, so every flagged sub-item adds its own entry: two rows holding three flagged
		/// items in total yield three entries with the same Parents and entity. Null rows are
		/// skipped; the outer SubItems array must be non-null.
		/// </summary>
		private static void CollectSelectedSubItems(selectionStatusType selectionStatus, Entity e, List<SelectionInfoSubItemsArray> selectionInfoSubItemsArray, List<SelectedItem> removedItems)
		{
            for (int i = 0; i < selectionInfoSubItemsArray.Count; i++)
            {
                var subItemsArray = selectionInfoSubItemsArray[i].SubItems;
                for (int j = 0; j < subItemsArray.GetLength(0); j++)
                {
                    var subItems = subItemsArray[j];
                    if (subItems != null)
                    {
                        for (int k = 0; k < subItems.Length; k++)
                        {
                            if (subItems[k].IsFlagSet(selectionStatus))
                                removedItems.Add(new SelectedItem(selectionInfoSubItemsArray[i].Parents, e));
                        }
                    }
                }
            }
        }
		#endregion

		#region Methods

		/// <summary>
		/// Mouse-up handler. The zoom window is applied first. For a selection, the current
		/// selection is cleared through BuildRemovedItems, the process method matching
		/// CurrentAction runs, and SelectionChanged is raised with the same event args.
		/// </summary>
		private void HandleMouseUp2(UiMouseEvent e)
		{
			Viewport activeViewport = GetActiveViewport();

			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				if (CurrentAction == actionType.ZoomWindow)
				{
					// Both X and Y must differ from the press point. A purely horizontal or
					// vertical drag, or a plain click, zooms nothing but still resets the
					// multi-touch flag.
					if (LastMousePosition.X != MouseDownPosition.X && LastMousePosition.Y != MouseDownPosition.Y)
					{
						ZoomWindow(LastMousePosition, MouseDownPosition);
						Invalidate();
					}

					IsMultiTouchActive = false;
				}
			}

			// && binds tighter than ||, so box selection needs the right button while polygon
			// selection goes ahead with any button.
			if (e.Button == System.Windows.Forms.MouseButtons.Right && IsSelectByBoxAction() || IsSelectByPolygonAction())
			{
				var selectionEvents = new SelectionChangedEventArgs();

				// Nothing is cleared or selected while the manipulator is the picked item.
				if (!Manipulator.IsManipulatorSelected())
				{
                    // With the multiple-selection key held, BuildRemovedItems keeps the current
                    // selection.
                    bool invert = IsMultipleSelectionKeyDown();

                    if (IsSelectByPolygonAction())
					{
						// The old selection is cleared and an event raised only when the host's
						// mouseUp returns true; otherwise this release changes no selection.
						if (HostController.mouseUp(e, this, activeViewport))
						{
							BuildRemovedItems(invert, activeViewport, selectionEvents, false);

							switch (CurrentAction)
							{
								case actionType.SelectByPolygon:
									ProcessSelectionByPolygon(HostController.selectionPolygon, invert, selectionEvents);
									RaiseSelectionChanged(selectionEvents);
									break;
								case actionType.SelectByPolygonEnclosed:
									ProcessSelectionByPolygonEnclosed(HostController.selectionPolygon, invert, selectionEvents);
									RaiseSelectionChanged(selectionEvents);
									break;
								case actionType.SelectVisibleByPolygon:
									ProcessSelectionByPolygonVisibleOnly(HostController.selectionPolygon, invert, selectionEvents);
									RaiseSelectionChanged(selectionEvents);
									break;
							}
						}

						// An open polygon resets the multi-touch flag and returns; a closed one
						// leaves IsMultiTouchActive as it is.
						if (!HostController.isClosed())
						{
							IsMultiTouchActive = false;
							return;
						}
					}
					else
					{
						// Removed items are built even for an empty scene, but an event is raised
						// only when Entities is not empty.
						BuildRemovedItems(invert, activeViewport, selectionEvents, false);

						if (Entities.Count > 0)
						{
							Point startPoint, endPoint;
							Size selectionBoxSize;

							GetNormalizedBox(out startPoint, out endPoint, out selectionBoxSize);

							if (e.Button == System.Windows.Forms.MouseButtons.Right)
							{
								// The viewport-relative corner is turned into screen coordinates.
								// Passing false keeps that corner as the top-left of the box
								// instead of its centre.
								Rectangle rResult = GetSelectionRectangle(activeViewport, startPoint, selectionBoxSize, false);

								switch (CurrentAction)
								{
									case actionType.SelectVisibleByBox:
										ProcessSelectionVisibleOnly(rResult, false, invert, selectionEvents);
										RaiseSelectionChanged(selectionEvents);
										break;
									case actionType.SelectByBox:
										ProcessSelection(rResult, false, invert, selectionEvents, true);
										RaiseSelectionChanged(selectionEvents);
										break;
									case actionType.SelectByBoxEnclosed:
										ProcessSelectionEnclosed(rResult, false, invert, selectionEvents);
										RaiseSelectionChanged(selectionEvents);
										break;
								}
							}
						}
                        IsMultiTouchActive = false;

					}
				}
			}
		}

		/// <summary>
		/// Builds the drag box from the current mouse position and the press point. After
		/// NormalizeBox the size is end minus start, clamped to at least 1 on each axis. A click
		/// without movement therefore gives a 1x1 box, not an empty one.
		/// </summary>
		private void GetNormalizedBox(out Point startPoint, out Point endPoint, out Size selectionBoxSize)
		{
			startPoint = new Point(LastMousePosition.X, LastMousePosition.Y);
			endPoint = new Point(MouseDownPosition.X, MouseDownPosition.Y);

			Geometry.Utility.NormalizeBox(ref startPoint, ref endPoint);

			selectionBoxSize = new Size(endPoint.X - startPoint.X, endPoint.Y - startPoint.Y);

			if (selectionBoxSize.Width < 1) selectionBoxSize.Width = 1;
			if (selectionBoxSize.Height < 1) selectionBoxSize.Height = 1;
		}

		/// <summary>
		/// Processes explicitly specified selection polygon.
		/// </summary>
		/// <param name="selectionPolygon">Coordinates of selection points.</param>
        /// <param name="invert">Invert selection</param>
		/// <param name="eventArgs">Eventargs to raise event </param>
		public virtual void ProcessSelectionByPolygon(List<Point2D> selectionPolygon, bool invert, SelectionChangedEventArgs eventArgs)
		{
			// The three polygon methods make the same call and differ only in the actionType they
			// pass. The z-buffer output is not used, and EndPolygonSelection runs after
			// processing.
			int[] zBuffer;

			HostController.processVisibilityPolygon(this, selectionPolygon, invert, eventArgs, true, false, false, out zBuffer, actionType.SelectByPolygon);
			HostController.EndPolygonSelection();
		}

		/// <summary>
		/// Processes explicitly specified selection polygon but takes into consideration all entities contained in the selection (does not check visibility).
		/// </summary>
		/// <param name="selectionPolygon">Coordinates of selection points.</param>
        /// <param name="invert">Invert selection</param>
		/// <param name="eventArgs">Eventargs to raise event </param>
		public virtual void ProcessSelectionByPolygonEnclosed(List<Point2D> selectionPolygon, bool invert, SelectionChangedEventArgs eventArgs)
		{
			int[] zBuffer;
			// Same flags as the plain polygon pick; the enclosed behaviour rests solely on the
			// actionType argument.
			HostController.processVisibilityPolygon(this, selectionPolygon, invert, eventArgs, true, false, false, out zBuffer, actionType.SelectByPolygonEnclosed);
			HostController.EndPolygonSelection();
		}

		/// <summary>
		/// Processes explicitly specified selection polygon. Only selects visible entities.
		/// </summary>
		/// <param name="selectionPolygon">Coordinates of selection points.</param>
        /// <param name="invert">Invert selection</param>
		/// <param name="eventArgs">Eventargs to raise event </param>
		public virtual void ProcessSelectionByPolygonVisibleOnly(List<Point2D> selectionPolygon, bool invert, SelectionChangedEventArgs eventArgs)
		{
			int[] zBuffer;
			// Here too, only the actionType argument selects the visible-only behaviour.
			HostController.processVisibilityPolygon(this, selectionPolygon, invert, eventArgs, true, false, false, out zBuffer, actionType.SelectVisibleByPolygon);
			HostController.EndPolygonSelection();
		}

		/// <summary>
		/// Converts the viewport-relative start corner to screen coordinates and builds the pick
		/// rectangle there. With fixedSelectionRectangle the point becomes the centre: a 10x7 box
		/// at screen (100,50) gives Rectangle(95,47,10,7), since 7/2 truncates to 3.
		/// </summary>
		private Rectangle GetSelectionRectangle(Viewport activeViewport, Point originalStartPoint, Size selectionBoxSize, bool fixedSelectionRectangle)
		{
			var startPoint = activeViewport.ViewportToScreen(originalStartPoint);

			if (fixedSelectionRectangle)
				return new Rectangle(startPoint.X - (selectionBoxSize.Width / 2), startPoint.Y - (selectionBoxSize.Height / 2), selectionBoxSize.Width, selectionBoxSize.Height);

			return new Rectangle(startPoint.X, startPoint.Y, selectionBoxSize.Width, selectionBoxSize.Height);
		}

		/// <summary>
		/// Processes explicitly specified selection area (visible entites only).
		/// </summary>
		/// <param name="selectionBox">Area of screen that identifies the items to select.</param>
		/// <param name="firstOnly">True to stop at first item found.</param>
        /// <param name="invert">Invert selection</param>
		/// <param name="eventArgs">Eventargs to raise event </param>
        /// <param name="selectableOnly">True to skip entities for which Selectable == false</param>
        /// <param name="temporarySelection">True to mark the items with the temporary selection flag</param>
        public virtual void ProcessSelectionVisibleOnly(Rectangle selectionBox, bool firstOnly, bool invert, SelectionChangedEventArgs eventArgs, bool selectableOnly = true,
            bool temporarySelection = false
            )
		{
			Viewport activeViewport = GetActiveViewport();

            // A wireframe active viewport combined with any filter that includes the Face bit
            // throws before anything is picked.
            if (activeViewport.DisplayMode == displayType.Wireframe && (SelectionFilter2 & selectionFilterType.Face) != 0)
			{
				throw new EyeshotException(ResourceDecoder.Lookup(665453106));
			}
			#region Pickbox

			SelectedItem[] selection;

			// This first pass always works at entity granularity. Sub-items are resolved
			// afterwards from its result by the six-argument ApplySelectionChanges.
			GetVisibleItemIndices(activeViewport, selectionBox, firstOnly, GetVisibleEntities(), SubItemKind.Entity, selectableOnly, false, AssemblySelection == assemblySelectionType.Leaf, out selection);

			// A Drawing refines the entity hits with its own parse, which can replace the array
			// through ref.
			Drawing d = this as Drawing;
			if (d != null)
				d.drawingZBufferParse(selectionBox, firstOnly, selectableOnly, temporarySelection, ref selection);

			// reset selections in activeViewport.Camera.ZBufferData as not reliable if total amount of selection is more than 1
            if (selection.Length > 1)
            {
                activeViewport.Camera.ZBufferData.SelectionImage.InnerSelectionImage = null;
                CurrentSelection = null;
            }
            else if (selection.Length == 1)
            {
                // A single hit that equals CurrentSelection keeps the cached inner image and
                // CurrentSelection as they are. An empty result also leaves both untouched.
                if (!(selection[0]).Equals(CurrentSelection))
                {
                    activeViewport.Camera.ZBufferData.SelectionImage.InnerSelectionImage = null;
                    CurrentSelection = selection[0];
                }
            }

			// Entity-level changes are applied first through the four-argument overload. The
			// sub-item pass below runs only when that produced an added or removed item, and it
			// reads the same eventArgs.
			ApplySelectionChanges(invert, selection, eventArgs, temporarySelection);

            if (eventArgs.AddedItems.Count > 0 || eventArgs.RemovedItems.Count > 0)
			ApplySelectionChanges(activeViewport, selectionBox, firstOnly, invert, eventArgs, temporarySelection);

			#endregion
		}

		#endregion

        /// <summary>
        /// Maps a selection filter to sub-item kinds by exact value, not by bit test. Only the
        /// listed combinations translate; for example, Vertex|Edge gives Edge|Vertex. Entity, or
        /// any unlisted mix such as SubCurve|Face, falls back to SubItemKind.Entity.
        /// </summary>
        internal SubItemKind ConvertFilterType(selectionFilterType filter)
        {
            switch (filter)
            {
                case selectionFilterType.Vertex | selectionFilterType.Edge | selectionFilterType.Face:
                    return SubItemKind.Face | SubItemKind.Edge | SubItemKind.Vertex;
                case selectionFilterType.Edge | selectionFilterType.Face:
                    return SubItemKind.Face | SubItemKind.Edge;
                case selectionFilterType.Vertex | selectionFilterType.Face:
                    return SubItemKind.Face | SubItemKind.Vertex;
                case selectionFilterType.Vertex | selectionFilterType.Edge:
                    return SubItemKind.Edge | SubItemKind.Vertex;
                case selectionFilterType.Edge:
                    return SubItemKind.Edge;
                case selectionFilterType.Face:
                    return SubItemKind.Face;
                case selectionFilterType.Vertex:
                    return SubItemKind.Vertex;
                case selectionFilterType.SubCurve:
                    return SubItemKind.SubCurve;
                case selectionFilterType.SubContour:
                    return SubItemKind.SubContour;
                case selectionFilterType.SketchCurve:
                    return SubItemKind.SketchCurve;
                case selectionFilterType.SketchPoint:
                    return SubItemKind.SketchPoint;
                case selectionFilterType.SketchCurve | selectionFilterType.SketchPoint:
                    return SubItemKind.SketchCurve | SubItemKind.SketchPoint;
                default:
                    return SubItemKind.Entity;
            }
        }

        /// <summary>
        /// For each picked item, picks again inside the same box on that entity alone to find its
        /// sub-items of itemType, and collects them. A Face pass needs IFaceSelectable items; any
        /// other kind accepts only Brep items, so other entities contribute nothing.
        /// </summary>
        SelectedItem[] ResolveSubItemSelection(Viewport activeViewport, Rectangle selectionBox, SubItemKind itemType, bool firstOnly, SelectedItem[] selection)
        {
            var itemSelection = new List<SelectedItem>();

            foreach (SelectedItem item in selection)
            {
                if (itemType == SubItemKind.Face)
                {
                    if (!(item.Item is IFaceSelectable))
                        continue;
                }
                else
                {
                    if (!(item.Item is Brep))
                        continue;
                }

                var entities = new List<Entity>();

                // An item reached through parents is wrapped in a NestedEntity built from it and
                // the workspace's layers, blocks and active materials. A top-level item is picked
                // as itself.
                if (item.Parents.Count > 0)
                    entities.Add(new NestedEntity(item, Layers, Blocks, ActiveMaterials, true));
                else
                    entities.Add((Entity)item.Item);

                SelectedItem[] faceSelection;
                int[] indices = GetVisibleItemIndices(activeViewport, selectionBox, firstOnly, entities, itemType, false, false, false, out faceSelection);

                // For faces of non-Brep entities, the returned indices are turned into face
                // entries by GetSelectedFaces, replacing faceSelection. A Brep keeps the output of
                // the picking call.
                if (!(item.Item is Brep) && itemType == SubItemKind.Face)
                    faceSelection = GetSelectedFaces(selectionStatusType.None, indices, item).ToArray();

                if (faceSelection != null)
                    itemSelection.AddRange(faceSelection);

                // Drops the cached inner selection image after each item's pass.
                if (selection.Length > 0)
                    activeViewport.Camera.ZBufferData.SelectionImage.InnerSelectionImage = null;
            }

            return itemSelection.ToArray();
        }

        /// <summary>
        /// Second pass after the entity-level pass. It copies the added and removed lists, draws
        /// the added items into a selection render for most filters, then resolves sub-items
        /// according to SelectionFilter2 and tidies entities left with no sub-item selected. Filter
        /// values not listed in the switch do nothing.
        /// </summary>
        private void ApplySelectionChanges(Viewport activeViewport, Rectangle selectionBox, bool firstOnly, bool invert, SelectionChangedEventArgs eventArgs, bool temporarySelection)
        {
            var removedSelection = new List<SelectedItem>();
            var addedSelection = new List<SelectedItem>();

            foreach (var item in eventArgs.RemovedItems)
                removedSelection.Add(item);

            foreach (var item in eventArgs.AddedItems)
                addedSelection.Add(item);

            // The Entity and Face filters skip this draw. For every other filter, the newly added
            // items are rendered between BeginDrawForSelection and EndDrawForSelection before the
            // switch resolves sub-items.
            if (SelectionFilter2 != selectionFilterType.Entity && SelectionFilter2 != selectionFilterType.Face)
            {
                RenderContext.BeginDrawForSelection();
                DrawSelectedItemsForSelection(activeViewport, addedSelection);
                RenderContext.EndDrawForSelection();
            }

            // Same flag choice as in BuildRemovedItems, driven here by temporarySelection.
            var selectionStatus = SelectionInfo.GetSelectionFlag(temporarySelection);
            var result = new List<SelectedItem>();

            switch (SelectionFilter2)
            {
                // In entity mode nothing is picked again. Every removed or added item that
                // supports sub-items is switched back to entity selection mode.
                case selectionFilterType.Entity:

                    foreach (var item in removedSelection)
                        if (item.Item is ISelectableSubItems)
                            ((ISelectableSubItems)item.Item).SelectionMode = selectionFilterType.Entity;

                    foreach (var item in addedSelection)
                        if (item.Item is ISelectableSubItems)
                            ((ISelectableSubItems)item.Item).SelectionMode = selectionFilterType.Entity;

                    break;

                case selectionFilterType.Face:

                    ProcessSelectionItems(activeViewport, selectionBox, firstOnly, invert, eventArgs, temporarySelection, selectionStatus, addedSelection, removedSelection, result);

                    // Cleanup runs after processing, for both added and removed items. An entity
                    // with no face left selected drops its per-instance face records.
                    ClearUnselectedFaces(eventArgs.AddedItems);
                    ClearUnselectedFaces(eventArgs.RemovedItems);
                    break;

                case selectionFilterType.Edge:

                    // The edge and vertex filters share the generic helper, differing only in the
                    // SelectedEdge or SelectedVertex type and the matching SubItemKind.
                    ApplySubItemSelectionChange<SelectedEdge>(
                        activeViewport,
                        selectionBox,
                        firstOnly,
                        invert,
                        eventArgs,
                        temporarySelection,
                        selectionStatus,
                        addedSelection,
                        removedSelection,
                        result,
                        SubItemKind.Edge);

                    ClearUnselectedEdges(eventArgs.AddedItems);
                    ClearUnselectedEdges(eventArgs.RemovedItems);
                    break;

                case selectionFilterType.Vertex:
                    ApplySubItemSelectionChange<SelectedVertex>(
                        activeViewport,
                        selectionBox,
                        firstOnly,
                        invert,
                        eventArgs,
                        temporarySelection,
                        selectionStatus,
                        addedSelection,
                        removedSelection,
                        result,
                        SubItemKind.Vertex);

                    ClearUnselectedVertices(eventArgs.AddedItems);
                    ClearUnselectedVertices(eventArgs.RemovedItems);

                    break;

                case selectionFilterType.SubCurve:

                    ApplySelectionChange(activeViewport, selectionBox, firstOnly, invert, eventArgs, temporarySelection, selectionStatus, addedSelection, removedSelection, result);

                    ClearUnselectedSubCurves(eventArgs.AddedItems);
                    ClearUnselectedSubCurves(eventArgs.RemovedItems);
                    break;

                case selectionFilterType.SubContour:
                case selectionFilterType.SketchCurve:
                case selectionFilterType.SketchPoint:
                // The sub-contour and sketch filters share one path; ClearUnselectedSubContours
                // acts only on Region items.
                case selectionFilterType.SketchCurve | selectionFilterType.SketchPoint:

                    ApplySelectionChange(activeViewport, selectionBox, firstOnly, invert, eventArgs, temporarySelection, selectionStatus, addedSelection, removedSelection, result);

                    ClearUnselectedSubContours(eventArgs.AddedItems);
                    ClearUnselectedSubContours(eventArgs.RemovedItems);
                    break;

                // Any mix of Vertex, Edge and Face is treated as Brep sub-items and cleaned up
                // separately for faces, edges and vertices.
                case selectionFilterType.Vertex | selectionFilterType.Edge:
                case selectionFilterType.Vertex | selectionFilterType.Face:
                case selectionFilterType.Edge | selectionFilterType.Face:
                case selectionFilterType.Vertex | selectionFilterType.Edge | selectionFilterType.Face:
                    ApplySelectionChange(activeViewport, selectionBox, firstOnly, invert, eventArgs, temporarySelection, selectionStatus, addedSelection, removedSelection, result);

                    ClearUnselectedBrepSubItems(eventArgs.AddedItems);
                    ClearUnselectedBrepSubItems(eventArgs.RemovedItems);
                    break;
            }
        }

        /// <summary>
        /// For each item that supports face selection and has no face selected, clears the face
        /// records of all its instances. Items with a face still selected are left as they are.
        /// </summary>
        private static void ClearUnselectedFaces(IList<SelectedItem> selectedItems)
        {
            for (int i = 0; i < selectedItems.Count; i++)
            {
                var item = selectedItems[i];

                if (item.Item is IFaceSelectable)
                {
                    if (!((IFaceSelectable)item.Item).IsAnyFaceSelected())
                        ((IFaceSelectable)item.Item).ClearFacesSelectionForAllInstances();
                }
            }
        }

        /// <summary>
        /// Same rule for CompositeCurve sub-curves. A curve with no sub-curve selected drops its
        /// records; one with a sub-curve still selected keeps them.
        /// </summary>
        private static void ClearUnselectedSubCurves(IList<SelectedItem> selectedItems)
        {
            for (int i = 0; i < selectedItems.Count; i++)
            {
                if (selectedItems[i].Item is CompositeCurve item && !item.IsAnySubCurveSelected())
                    item.ClearSubCurvesSelectionForAllInstances();
            }
        }

        /// <summary>
        /// Region counterpart, keyed on sub-contours; items of any other type are skipped.
        /// </summary>
        private static void ClearUnselectedSubContours(IList<SelectedItem> selectedItems)
        {
            for (int i = 0; i < selectedItems.Count; i++)
            {
                if (selectedItems[i].Item is Region item && !item.IsAnySubContourSelected())
                    item.ClearSubContoursSelectionForAllInstances();
            }
        }

        /// <summary>
        /// Brep counterpart that treats the three sub-item kinds independently. A Brep with a face
        /// still selected but no edge or vertex selected keeps its face records and loses its edge
        /// and vertex records.
        /// </summary>
        private static void ClearUnselectedBrepSubItems(IList<SelectedItem> selectedItems)
        {
            for (int i = 0; i < selectedItems.Count; i++)
            {
                if (selectedItems[i].Item is Brep item)
                {
                    if (!item.IsAnyFaceSelected())
                        item.ClearFacesSelectionForAllInstances();

                    if (!item.IsAnyEdgeSelected())
                        item.ClearEdgesSelectionForAllInstances();

                    if (!item.IsAnyVertexSelected())
                        item.ClearVerticesSelectionForAllInstances();
                }
            }
        }

        /// <summary>
        /// Edge-only cleanup; non-Brep items are ignored.
        /// </summary>
        private static void ClearUnselectedEdges(IList<SelectedItem> selectedItems)
        {
            for (int i = 0; i < selectedItems.Count; i++)
            {
                var item = selectedItems[i];

                if (item.Item is Brep && !((Brep)item.Item).IsAnyEdgeSelected())
                {
                    ((Brep)item.Item).ClearEdgesSelectionForAllInstances();
                }
            }
        }

        /// <summary>
        /// Vertex-only cleanup, built the same way as the edge cleanup.
        /// </summary>
        private static void ClearUnselectedVertices(IList<SelectedItem> selectedItems)
        {
            for (int i = 0; i < selectedItems.Count; i++)
            {
                var item = selectedItems[i];

                if (item.Item is Brep && !((Brep)item.Item).IsAnyVertexSelected())
                {
                    ((Brep)item.Item).ClearVerticesSelectionForAllInstances();
                }
            }
        }

        /// <summary>
        /// Draws the given items on the active viewport for the selection render; an empty list
        /// draws nothing. Items with parents are drawn as NestedEntity wrappers, the others as
        /// their own entity.
        /// </summary>
        private void DrawSelectedItemsForSelection(Viewport activeViewport, List<SelectedItem> selectedItems)
        {
            if (selectedItems.Count > 0)
            {
                var entities = new List<Entity>();

                for (int i = 0; i < selectedItems.Count; i++)
                {
                    var item = selectedItems[i];

                    if (item.HasParents())
                        entities.Add(new NestedEntity(item, Layers, Blocks, ActiveMaterials, true));
                    else
                        entities.Add((Entity)item.Item);
                }

                DrawEntitiesOnViewport(activeViewport, entities);
            }
        }
    }
}
