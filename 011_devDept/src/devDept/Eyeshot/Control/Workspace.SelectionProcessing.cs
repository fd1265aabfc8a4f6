/*
 * Applies box, pick and polygon hit results to the selection state of entities, faces, other
 * sub-items, groups and labels, and records which items end up added to or removed from the
 * selection. Screen rectangles become frustum planes in GetCrossingEntitiesInternal, and
 * CollectCrossingEntities walks an entity list, recursing into block references when isolated, to
 * return hit items or indices. ApplySelectionChanges then sets or inverts each hit entity's status
 * flag, spreads the change to group members through ApplyGroupSelection, and writes the added and
 * removed lists into the event args. Face selection in ProcessSelectionItems first clears the
 * faces of items being deselected, then turns hit triangles into compiled face elements via
 * GetSelectedFaces and flags them through UpdateFaceSelection and ApplySelectionFlags.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using Rectangle = System.Drawing.Rectangle;

namespace devDept.Eyeshot.Control
{
	public abstract partial class Workspace : WorkspaceBase, IWorkspace, IWorkspaceInternal, ISupportWorkManager
	{
		#region Methods

		/// <summary>
		/// Change the selection state of specified entities inside the viewport.
		/// </summary>
		private void ProcessSelectionItems(Viewport vp, Rectangle selectionBox, bool firstOnly, bool invert, SelectionChangedEventArgs eventArgs, bool partialSelection, selectionStatusType statusType, List<SelectedItem> selectableItems, List<SelectedItem> unselectableItems, List<SelectedItem> selectedSubItems)
		{
			// These are reused across loop iterations and are reassigned before each use; the two
			// face-info variables are reset to null for every item so values from one item never
			// leak into the next.
			SelectedItem item;
			SelectedItem unselectableItem;
			SelectionInfoSubItems faceSelectionInfoStruct;
			SelectionInfoSubItemsArray innerFacesSelectionInfoStruct;

			// These collect the per-face outcome and at the end replace eventArgs.AddedItems and
			// RemovedItems outright, so anything the caller had put there is discarded.
			List<SelectedItem> lastSelectableItems = new List<SelectedItem>();
			List<SelectedItem> lastUnselectableItems = new List<SelectedItem>();

			//clear previously selected faces
			for (int i = 0; i < unselectableItems.Count; i++)
			{
				// Each item being deselected is reported either as the individual face sub-items
				// it had selected or, if it had none or is not face-selectable, as the whole item.
				unselectableItem = unselectableItems[i];
				List<SelectedSubItem> unselectablelastSelectableSubItems = null;
				if (unselectableItem.Item is IFaceSelectable faceSelectable)
				{
					// ClearSelectionFaces returns the face sub-items that were cleared, and
					// ResetSelectionMode puts the entity back out of face mode, so the deselection
					// of the entity is complete before any new faces are flagged.
					unselectablelastSelectableSubItems = ((Entity)unselectableItem.Item).ClearSelectionFaces(unselectableItem.Parents, statusType);
					((ISelectableSubItems)unselectableItem.Item).ResetSelectionMode();
				}

				// Example: an item with two selected faces yields two face sub-items in the
				// removed list and the item itself is not added; an item with no selected faces is
				// added whole.
				if (unselectablelastSelectableSubItems != null && unselectablelastSelectableSubItems.Count > 0)
				{
					lastUnselectableItems.AddRange(unselectablelastSelectableSubItems);
					continue;
				}

				lastUnselectableItems.Add(unselectableItem);
			}

			//Face Selection
			for (int f = 0; f < selectableItems.Count; f++)
			{
				// Only face-selectable items are processed here; any other item in selectableItems
				// is neither flagged nor reported as added.
				item = selectableItems[f];
				if (item.Item is IFaceSelectable faceSelectable)
				{
					// Hit testing runs on a one-element list: a nested item is wrapped in a
					// NestedEntity built from its parents, layers, blocks and materials so the
					// parent transforms apply, while a top-level item is tested directly.
					List<Entity> localWorkspaceEntitiesForClipBoxTravesing = new List<Entity>();
					if (item.Parents.Count > 0)
						localWorkspaceEntitiesForClipBoxTravesing.Add(new NestedEntity(item, Layers, Blocks, ActiveMaterials, true));
					else
						localWorkspaceEntitiesForClipBoxTravesing.Add((Entity)item.Item);

					SelectedItem[] intersectedTrianglesSelectedItem = null;
					faceSelectionInfoStruct = null;
					innerFacesSelectionInfoStruct = null;
					if (item.Item is Brep brep)
					{
						// For a Brep the visible-item query already returns face sub-items, and
						// selection info is found or created per parent chain: one array sized to
						// the outer faces and one array per inner shell, initialised when the
						// found instance has none yet.
						GetVisibleItemIndices(GetActiveViewport(), selectionBox, firstOnly, localWorkspaceEntitiesForClipBoxTravesing, SubItemKind.Face, false, false, false, out intersectedTrianglesSelectedItem);
						faceSelectionInfoStruct = SelectionInfoItemBase.FindInstanceOrCreate(item.Parents, item.Item, null, brep.FacesSelectionInfo, brep.Faces.Length);
						innerFacesSelectionInfoStruct = SelectionInfoItemBase.FindInstanceOrCreate(item.Parents, item.Item, null, brep.InnerFacesSelectionInfo, -1, brep.Inners);

						if (faceSelectionInfoStruct.SubItems == null)
						{
							faceSelectionInfoStruct.InitSubItems(brep.Faces.Length);
						}
						if (innerFacesSelectionInfoStruct.SubItems == null)
						{
							innerFacesSelectionInfoStruct.InitSubItemsArray(brep.Inners);
						}
					}
					else if (item.Item is IFaceSelectable)
					{
						// For a Solid or Mesh the query yields triangle indices, and
						// GetSelectedFaces groups them into whole faces;
						// innerFacesSelectionInfoStruct stays null here, so later lookups use only
						// the single face array.
						var faceIndices = GetVisibleItemIndices(GetActiveViewport(), selectionBox, firstOnly, localWorkspaceEntitiesForClipBoxTravesing, SubItemKind.Face, false, false, false, out SelectedItem[] intersectedTriangles);
						intersectedTrianglesSelectedItem = GetSelectedFaces(statusType, faceIndices, item).ToArray();
						Mesh.FaceCollection faces = null;
						List<SelectionInfoSubItems> facesSelectionInfo = null;
						if (item.Item is Solid solid)
						{
							faces = solid.Faces;
							facesSelectionInfo = solid.FacesSelectionInfo;
						}
						else
						{
							// Any face-selectable item that is not a Solid is handled as a Mesh on
							// this path.
							var mesh = (item.Item as Mesh);
							faces = mesh.Faces;
							facesSelectionInfo = mesh.FacesSelectionInfo;
						}
						faceSelectionInfoStruct = SelectionInfoItemBase.FindInstanceOrCreate(item.Parents, item.Item, null, facesSelectionInfo, faces.Count);
					}


					//finishing
					if (intersectedTrianglesSelectedItem != null)
					{
						// Flags every hit face, sorts it into the added or removed list and then
						// switches the entity's selection mode according to whether any face is
						// still selected.
						UpdateFaceSelection(invert, partialSelection, statusType, selectedSubItems, item, intersectedTrianglesSelectedItem, faceSelectionInfoStruct, innerFacesSelectionInfoStruct, lastSelectableItems, lastUnselectableItems); //performs per item.
					}

					if (selectableItems.Count > 0 || unselectableItems.Count > 0)
					{
						// Drops the camera's cached inner selection image once face flags have
						// been processed for an item.
						vp.Camera.ZBufferData.SelectionImage.InnerSelectionImage = null;
					}
				}
			}

			// The face-level outcome becomes the event payload, replacing the lists wholesale.
			eventArgs.AddedItems = lastSelectableItems;
			eventArgs.RemovedItems = lastUnselectableItems;
		}

		/// <summary>
		/// Gets all triangles of a face and compiles them
		/// </summary>
		/// <param name="faceIndices">Array of selectable Face indices</param>
		private List<SelectedItem> GetSelectedFaces(selectionStatusType status, int[] faceIndices, SelectedItem unselectableItem)
		{
			// Turns a set of hit triangle indices into one SelectedFace per distinct face. Each
			// round takes the smallest remaining triangle, finds an existing face element
			// containing it or asks the entity for that face's triangles, removes all of them from
			// the pending list and reuses or creates a compiled face element. Example: hits
			// {7,3,8}, face A = [3,4,7], face B = [8,9]: sorted to [3,7,8]; 3 lies in A, so 3 and
			// 7 are removed and A is returned; 8 then yields B, giving two results.
			IFaceSelectable faceSelectable = (IFaceSelectable)unselectableItem.Item;
			// The copy is sorted so BinarySearch and RemoveAt below work on an ordered list, and
			// removals stay ordered.
			List<int> toSelectFaceIndices = faceIndices.ToList();
			toSelectFaceIndices.Sort();
			Mesh.FaceCollection faces;
			if (faceSelectable is Solid solid)
			{
				// A missing face collection is created and attached to the current document so new
				// face elements can be added below.
				if (solid.Faces == null)
				{
					solid.Faces = new Mesh.FaceCollection();
					solid.Faces.SetDocument(CurrentDocument);
				}
				faces = solid.Faces;
			}
			else if (faceSelectable is Mesh)
			{
				if (((Mesh)faceSelectable).Faces == null)
				{
					((Mesh)faceSelectable).Faces = new Mesh.FaceCollection();
					((Mesh)faceSelectable).Faces.SetDocument(CurrentDocument);
				}
				faces = ((Mesh)faceSelectable).Faces;
			}
			else
				throw new EyeshotException(global::ResourceDecoder.Lookup(665467370));

			List<SelectedItem> result = new List<SelectedItem>();

			while (toSelectFaceIndices.Count > 0)
			{
				List<int> existingFaceElementTriangles = null;
				//check if the triangle index isn't already present in an existing face
				if (faces != null && toSelectFaceIndices.Count > 0)
					for (int f = 0; f < faces.Count; f++)
					{
						// BinarySearch relies on each stored face's Triangles being sorted, which
						// holds because face elements are only created from lists sorted at the
						// step below.
						if (faces[f].Triangles.BinarySearch(toSelectFaceIndices[0]) >= 0)
						{
							existingFaceElementTriangles = faces[f].Triangles;
							break;
						}
					}

				List<int> faceTriangles = existingFaceElementTriangles;

				if (faceTriangles == null)
				{
					if (faceSelectable is Solid solid2)
					{
						faceTriangles = solid2.GetFaceTriangles(toSelectFaceIndices[0], simplifyThreshold);
					}
					else
					{
						faceTriangles = ((Mesh)faceSelectable).GetFaceTriangles(toSelectFaceIndices[0], simplifyThreshold);
					}

					// Sorting serves two purposes: the binary search above on later rounds, and
					// making Triangles[0] the smallest index, which FindFaceElementIndex uses as
					// the face's key.
					faceTriangles.Sort();
				}

				if (faceTriangles.Count > 0)
				{
					int v;

					for (int f = 0; f < faceTriangles.Count; f++)
					{
						// Every triangle of the face that was also hit is dropped from the pending
						// list, so the same face is never produced twice in one call.
						v = toSelectFaceIndices.BinarySearch(faceTriangles[f]);
						if (v >= 0)
						{
							toSelectFaceIndices.RemoveAt(v);

						}
						// Stops early once all hits are accounted for, since the remaining face
						// triangles cannot match anything.
						if (toSelectFaceIndices.Count == 0)
							break;
					}

					// Face elements are identified by their first, smallest triangle; a face
					// already compiled from an earlier selection is reused rather than added
					// again.
					int triangleIndex = faceTriangles[0];
					//Is face already compiled?
					int faceElementIndex = FindFaceElementIndex(faces, triangleIndex);

					if (faceElementIndex < 0)
					{
						// A new face element is appended and compiled for drawing in the selected
						// state, so its index is the last position in the collection.
						Mesh.FaceElement faceElement = new Mesh.FaceElement(faceTriangles);
						faces.Add(faceElement);
						if (faceSelectable is Solid solid2)
						{
							solid2.CompileSelectedFace(renderContext, faceElement);
						}
						else
						{
							((Mesh)faceSelectable).CompileSelectedFace(renderContext, faceElement);
						}
						faceElementIndex = faces.Count - 1;
					}
					// The result refers to the face element by its index in the collection,
					// together with the item's parent chain.
					result.Add(new SelectedFace(unselectableItem.Parents, unselectableItem.Item, faceElementIndex));
				}
			}
			return result;

		}

		private void UpdateFaceSelection(bool invert, bool partialSelection, selectionStatusType status, List<SelectedItem> selectableItems, SelectedItem item, SelectedItem[] intersectedTriangles, SelectionInfoSubItems faceStructSelectableItems, SelectionInfoSubItemsArray innerFaceStructSelectableItems, List<SelectedItem> lastSelectableItems, List<SelectedItem> lastUnselectableItems)
		{
			// After the flags change, the entity's mode follows the outcome: Face while at least
			// one face stays selected, Entity once none do.
			ApplySelectionFlags(intersectedTriangles, faceStructSelectableItems, innerFaceStructSelectableItems, invert, status, partialSelection, lastSelectableItems, lastUnselectableItems);
			IFaceSelectable faceSelectable = (IFaceSelectable)item.Item;
			if (faceSelectable.IsAnyFaceSelected())
			{
				faceSelectable.SelectionMode = selectionFilterType.Face;
			}
			else
			{
				faceSelectable.SelectionMode = selectionFilterType.Entity;
			}
		}

		private void ApplySelectionFlags(SelectedItem[] intersectedTriangles, SelectionInfoSubItems faceStructSelectableItems, SelectionInfoSubItemsArray innerFaceStructSelectableItems, bool invert, selectionStatusType status, bool partialSelection, List<SelectedItem> selectableItems, List<SelectedItem> unselectableItems)
		{
			// For each hit face, the flag is set or toggled in the array that belongs to its
			// shell, and the flag's resulting state decides the list; with invert, a face that was
			// already selected ends up in the removed list.
			for (int i = 0; i < intersectedTriangles.Length; i++)
			{
				SelectedSubItem faceItem = (SelectedSubItem)intersectedTriangles[i];
				int index = faceItem.Index;
				SelectionInfo[] selectableFaceItems = GetSelectionInfoArray(faceItem, faceStructSelectableItems, innerFaceStructSelectableItems);

				SetItemFlag(index, selectableFaceItems, invert, status, partialSelection);
				if (selectableFaceItems[index].IsFlagSet(status))
				{
					selectableItems.Add(faceItem);
				}
				else
				{
					unselectableItems.Add(faceItem);
				}
			}
		}

		private void ProcessSelectionByType(SelectedItem[] selectedItems, Dictionary<selectionFilterType, (SelectionInfoSubItems infoItem, SelectionInfoSubItemsArray infoItemArray)> selectableFilter, bool invert, selectionStatusType statusType, bool partialSelection, List<SelectedItem> selectableItems, List<SelectedItem> unselectableItems)
		{
			// Works like ApplySelectionFlags but for mixed sub-item kinds: the runtime type of
			// each item picks its selection-info pair from selectableFilter, so the dictionary
			// must hold an entry for every kind that can appear in selectedItems, or the indexer
			// throws.
			for (int i = 0; i < selectedItems.Length; i++)
			{
				SelectedSubItem item = (SelectedSubItem)selectedItems[i];
				int index = item.Index;
				SelectionInfo[] selectableItemsStatus = null;

				if (item is SelectedVertex)
				{
					(SelectionInfoSubItems infoItem, SelectionInfoSubItemsArray infoItemArray) filter = selectableFilter[selectionFilterType.Vertex];
					selectableItemsStatus = GetSelectionInfoArray(item, filter.infoItem, filter.infoItemArray);
				}
				else if (item is SelectedEdge)
				{
					(SelectionInfoSubItems infoItem, SelectionInfoSubItemsArray infoItemArray) filter = selectableFilter[selectionFilterType.Edge];
					selectableItemsStatus = GetSelectionInfoArray(item, filter.infoItem, filter.infoItemArray);
				}
				else if (item is SelectedFace)
				{
					(SelectionInfoSubItems infoItem, SelectionInfoSubItemsArray infoItemArray) filter = selectableFilter[selectionFilterType.Face];
					selectableItemsStatus = GetSelectionInfoArray(item, filter.infoItem, filter.infoItemArray);
				}
				else if (item is SelectedSubCurve)
				{
					(SelectionInfoSubItems infoItem, SelectionInfoSubItemsArray infoItemArray) filter = selectableFilter[selectionFilterType.Curve];
					selectableItemsStatus = GetSelectionInfoArray(item, filter.infoItem, filter.infoItemArray);
				}
				else if (item is SelectedContour)
				{
					(SelectionInfoSubItems infoItem, SelectionInfoSubItemsArray infoItemArray) filter = selectableFilter[selectionFilterType.Contour];
					selectableItemsStatus = GetSelectionInfoArray(item, filter.infoItem, filter.infoItemArray);
				}
				else if (item is SelectedSketchCurve)
				{
					(SelectionInfoSubItems infoItem, SelectionInfoSubItemsArray infoItemArray) filter = selectableFilter[selectionFilterType.SketchItem];
					selectableItemsStatus = GetSelectionInfoArray(item, filter.infoItem, filter.infoItemArray);
				}

				SetItemFlag(index, selectableItemsStatus, invert, statusType, partialSelection);
				if (selectableItemsStatus[index].IsFlagSet(statusType))
				{
					selectableItems.Add(item);
				}
				else
				{
					unselectableItems.Add(item);
				}
			}
		}

		private SelectionInfo[] GetSelectionInfoArray(SelectedSubItem item, SelectionInfoSubItems selectableItem, SelectionInfoSubItemsArray selectableItemArray)
		{
			// With no per-shell arrays, the single array is created or grown to at least Index + 1
			// entries so the caller can index it directly; for example, Index 5 with no array
			// yields a new array of length 6.
			if (selectableItemArray == null)
			{
				if (selectableItem.SubItems == null)
					selectableItem.SubItems = new SelectionInfo[item.Index + 1];
				else if (selectableItem.SubItems.Length <= item.Index + 1)
					Array.Resize(ref selectableItem.SubItems, item.Index + 1);
				return selectableItem.SubItems;
			}

			// A per-shell array is only passed for faces. ShellIndex 0 means the outer shell and
			// uses the single array; shell k above 0 maps to inner array k - 1.
			var relatedShell = ((SelectedFace)item).ShellIndex;
			if (relatedShell > 0)
				return selectableItemArray.SubItems[relatedShell - 1];

			return selectableItem.SubItems;
		}

		private void SetItemFlag(int index, SelectionInfo[] subItems, bool invert, selectionStatusType status, bool partialSelection)
		{
			// Invert toggles the status flag; otherwise the flag is set. This helper never clears
			// a flag outright.
			if (invert)
			{
				subItems[index].InvertFlag(status);
			}
			else
			{
				subItems[index].SetFlag(status);
			}
		}

		private int FindFaceElementIndex(EyeshotDisposableCollection<Mesh.FaceElement> array, int triangleIndex)
		{
			// A linear scan that matches a face element by its first triangle; -1 means the face
			// has not been compiled yet.
			for (int i = 0; i < array.Count; i++)
			{
				if (array[i].Triangles[0] == triangleIndex)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Defines how to perform a selection.
		/// </summary>
		private void ApplyGroupSelection(bool invert, List<SelectedItem> selectableItems, List<SelectedItem> unselectableItems, selectionStatusType statusType)
		{
			// Note - This method checks just 1 level up (from the selected Entity) for Groups. If a Group was inside another Group, the selection wouldn't cascade down to all Entities in the 1st Level Group.
			// It's the responsibility of the calling method to cascade-down the parent entity's Group selection to sub-entities.

			HashSet<Entity> originalSelection = new HashSet<Entity>(selectableItems.Count);
			// The starting set covers every entity already touched; removed entities join it
			// unless the status is Recently, so deselecting one group member also spreads to its
			// group.
			selectableItems.ForEach(n => originalSelection.Add((Entity)n.Item));
			if (statusType != selectionStatusType.Recently)
				unselectableItems.ForEach(n => originalSelection.Add((Entity)n.Item));

			// Each group is expanded only once, however many of its members were hit.
			HashSet<int> uniqueGroups = new HashSet<int>();

			foreach (Entity item in originalSelection)
			{
				int group = item.GroupIndex;
				if (group != -1 && uniqueGroups.Add(group))
				{
					// Group entries index into Entities, and members already in the starting set
					// are skipped so they are not flipped a second time.
					foreach (int e in CurrentBlock.Groups[group])
					{
						Entity ent = Entities[e];
						if (originalSelection.Contains(ent))
							continue;

						SelectedItem item2 = new SelectedItem(ent);

						// With invert, each extra member is toggled and reported by its new state;
						// otherwise it is always set and reported as added.
						if (invert)
						{
							ent._selectionInfo.SelectionInfo.InvertFlag(statusType);
							if (ent.Selected)
								selectableItems.Add(item2);
							else
								unselectableItems.Add(item2);
						}
						else
						{
							ent._selectionInfo.SelectionInfo.SetFlag(statusType);
							selectableItems.Add(item2);
						}
					}
				}
			}
		}

		/// <summary>
		/// Performs a selection of labels.
		/// </summary>
		public virtual void ProcessSelectionVisibleOnlyLabels(Rectangle selectionBox, bool firstOnly, bool invert, SelectionChangedEventArgs eventArgs, bool selectableOnly = true)
		{
			// Labels are hit-tested against Entities and switched directly through their Selected
			// property; with invert each hit label toggles, otherwise it is selected, and it then
			// goes to the added or removed list according to its final state.
			Viewport vp = GetActiveViewport();

			SelectedItem[] crossingItems;
			GetVisibleItemIndices(vp, selectionBox, firstOnly, Entities, SubItemKind.Label, selectableOnly, false, false, out crossingItems);
			_ = GetActiveViewport().PickLabels;

			//ItemsSelection
			for (int i = 0; i < crossingItems.Length; i++)
			{
				devDept.Eyeshot.Control.Labels.Label label = (devDept.Eyeshot.Control.Labels.Label)crossingItems[i].Item;
				if (invert)
				{
					label.Selected = !label.Selected;
				}
				else
				{
					label.Selected = true;
				}
				if (label.Selected)
				{
					eventArgs.AddedItems.Add(crossingItems[i]);
				}
				else
				{
					eventArgs.RemovedItems.Add(crossingItems[i]);
				}
			}
		}

		/// <summary>
		/// Performs a selection of Entities
		/// </summary>
		public virtual void ProcessSelection(Rectangle selectionBox, bool firstOnly, bool invert, SelectionChangedEventArgs eventArgs, bool selectableOnly = true)
		{
			// Only the hit items are used; the entity indices are ignored, and changes are applied
			// as a full selection rather than a partial one.
			SelectedItem[] crossingItems = GetCrossingEntities(selectionBox, firstOnly, out int[] selectedIndices, selectableOnly);

			ApplySelectionChanges(invert, crossingItems, eventArgs, false);
		}

		/// <summary>
		/// Gets true if the current action is one of the visible-only selection actions
		/// </summary>
		private bool IsSelectionActionMode()
		{
			return IsSelectionActionMode(ActionMode);
		}

		private static bool IsSelectionActionMode(actionType action)
		{
			// True for the four visible-only actions: polygon, pick, dynamic pick and box.
			return action == actionType.SelectVisibleByPolygon || action == actionType.SelectVisibleByPick || action == actionType.SelectVisibleByPickDynamic || action == actionType.SelectVisibleByBox;

		}

		/// <summary>
		/// Gets true if the selection filter is not entity based while a selection action is active
		/// </summary>
		private bool IsFilteredSelection(selectionFilterType statusType)
		=> statusType != selectionFilterType.Entity && IsSelectionActionMode();

		/// <summary>
		/// Applies the selection state to the specified items.
		/// </summary>
		internal void ApplySelectionChanges(bool invert, IList<SelectedItem> selectableItems, SelectionChangedEventArgs eventArgs, bool partialSelection)
		{
			// Partial selection uses its own status flag, so the same code path can mark either
			// full or partial selection.
			selectionStatusType status = SelectionInfo.GetSelectionFlag(partialSelection);
			SelectionInfoItem infoItem;

			// True when a sub-item filter is active during a visible-only selection action; then
			// entity flags are left untouched and items are only reported.
			bool validSelection = IsFilteredSelection(SelectionFilter2);

			List<SelectedItem> lastSelectableItems = new List<SelectedItem>();
			// Starts from the removed items already in the event args, so removals gathered
			// earlier survive the SetItems call below.
			List<SelectedItem> lastUnselectableItems = new List<SelectedItem>((IList<SelectedItem>)eventArgs.RemovedItems);

			//SelectableItems additions
			for (int i = 0; i < selectableItems.Count; i++)
			{
				SelectedItem item = selectableItems[i];
				infoItem = null;
				if ((item.Item as Entity) is Entity entity2)
				{
					// Selection info is looked up per parent chain, so one entity reached through
					// different block references keeps a separate state for each path.
					infoItem = entity2.GetSelectionInfo(item.Parents);
				}
				else
					throw new EyeshotException(global::ResourceDecoder.Lookup(665453198));

				// A full selection clears a leftover Recently status first, so the flag change
				// below starts from None.
				if (!partialSelection && infoItem.SelectionInfo._selectionStatus == selectionStatusType.Recently)
				{
					infoItem.SelectionInfo._selectionStatus = selectionStatusType.None;
				}

				if (invert)
				{
					// With invert, an item that is currently selected is reported as removed
					// before its flag is flipped; under a sub-item filter every item is reported
					// as added instead.
					if (item.Item.GetSelection(item.Parents) && !validSelection)
					{
						lastUnselectableItems.Add(item);
					}
					else
					{
						lastSelectableItems.Add(item);
					}

					if (!validSelection)
						infoItem.SelectionInfo.InvertFlag(status);
				}
				else
				{
					lastSelectableItems.Add(item);
					if (!validSelection)
						infoItem.SelectionInfo.SetFlag(status);
				}
			}

			// Group members are pulled in only when the assembly selection value is zero and no
			// sub-item filter is active.
			if (AssemblySelection == 0 && !validSelection)
				ApplyGroupSelection(invert, lastSelectableItems, lastUnselectableItems, status);



			eventArgs.SetItems(lastSelectableItems, lastUnselectableItems);

			if (!partialSelection)
			{
				// The flattened tree is cleared only after a full selection that changed at least
				// one item.
				if (lastSelectableItems.Count > 0 || lastUnselectableItems.Count > 0)
				{
					ClearFlattenedTree(true);
				}
			}
		}

		/// <summary>
		/// Gets entities inside specified polygon based on selection option.
		/// </summary>
		/// <param name="screenSelectionPolygon">Polygon describing selection box</param>
		/// <param name="firstOnly">Return only first entity in selection box</param>
		/// <param name="selectableOnly">True if meant to return only selectable entities</param>
		/// <param name="selectedIndices">Indices of selected entities</param>
		/// <param name="accParentTransform">Map transformatione from BlockReference to I-th Entity of BlockReference's own Block</param>
		/// <returns></returns>
		public SelectedItem[] GetCrossingEntitiesByPolygon(IList<Point2D> screenSelectionPolygon, bool firstOnly, out int[] selectedIndices, bool selectableOnly = true, Transformation accParentTransform = null)
		{
			global::HostController hostController = new global::HostController();
			// Polygon hit testing goes through HostController.GetItemsInsidePolygon using the
			// SelectByPolygon action.
			return hostController.GetItemsInsidePolygon(this, screenSelectionPolygon, false, null, false, firstOnly, selectableOnly, out selectedIndices, actionType.SelectByPolygon);
		}

		/// <summary>
		/// Gets entities inside the specified screen rectangle based on selection option.
		/// </summary>
		/// <param name="selectionBox">Rectangle describing selection box</param>
		/// <param name="firstOnly">Return only first entity in selection box</param>
		/// <param name="selectableOnly">True if meant to return only selectable entities</param>
		/// <param name="selectedIndices">Indices of selected entities</param>
		/// <returns></returns>
		public SelectedItem[] GetCrossingEntities(Rectangle selectionBox, bool firstOnly, out int[] selectedIndices, bool selectableOnly = true)
		{
			// Tests the entities of the current context with the current full transformation and
			// uses the current block stack as the starting parent chain; an entity is hit when its
			// IsCrossing test passes.
			selectedIndices = GetCrossingEntitiesInternal(selectionBox, GetCurrentEntities(), firstOnly, selectableOnly, GetCurrentFullTransformation(), out SelectedItem[] crossingEntities,
				(entity, frustumParams) => ((IEntityInternal)entity).IsCrossing(frustumParams), BlockStack);
			return crossingEntities;
		}

		/// <summary>
		/// Gets entities inside the specified screen rectangle, the entList and based on selection option
		/// </summary>
		/// <param name="selectionBox">Rectangle describing selection box</param>
		/// <param name="entList">The reference entity list</param>
		/// <param name="firstOnly">Return only first entity in selection box</param>
		/// <param name="selectableOnly">True if meant to return only selectable entities</param>
		/// <param name="selectedIndices">Indices of selected entities</param>
		/// <param name="accParentTransform">Map transformatione from BlockReference to I-th Entity of BlockReference's own Block</param>
		/// <returns></returns>
		public virtual SelectedItem[] GetCrossingEntities(Rectangle selectionBox, IList<Entity> entList, bool firstOnly, out int[] selectedIndices, bool selectableOnly = true, Transformation accParentTransform = null)
		{
			// Same crossing test on a list supplied by the caller, with no starting parent chain.
			selectedIndices = GetCrossingEntitiesInternal(selectionBox, entList, firstOnly, selectableOnly, accParentTransform, out SelectedItem[] crossingEntities,
				(entity, frustumParams) => ((IEntityInternal)entity).IsCrossing(frustumParams), null);
			return crossingEntities;
		}

		/// <summary>
		/// Gets Intersected entities
		/// </summary>
		/// <param name="accParentTransform">Map transformatione from BlockReference to I-th Entity of BlockReference's own Block</param>
		private int[] GetCrossingEntitiesInternal(Rectangle selectionBox, IList<Entity> workspaceEntities, bool firstOnly, bool selectableOnly, Transformation accParentTransform, out SelectedItem[] entities, IsInScreenDelegate isInScreenDelegate, Stack<BlockReference> accParentsAssemblies)
		{
			entities = null;
			Workspace ws = this;

			bool safeMethodCall = true;
			object[] args = [ws, safeMethodCall];
			global::InvocationHost.dje_zUUUDHSNHDK3ZYKUTLQ3GSYM8TLAQQPPQL2Y9PPEP2HK4P92M6YBSNW8XLFCA_ejd().kjp(global::InvocationHost.dax(), "c2[_?qYU&c", args);

			Viewport clientViewport = GetActiveViewport();

			// The rectangle is turned into frustum planes for the active viewport; if that fails,
			// an empty index array is returned and entities stays null.
			PlaneEquation[] planes = clientViewport.GetSelectionBoxFrustum(selectionBox, out Segment3D[] activeCameraRectFrustumSegments);
			if (planes == null)
				return Array.Empty<int>();

			// Leaf selection is on for every assembly mode except Branch, and it changes what
			// CollectCrossingEntities returns.
			FrustumParams frustumParams = new FrustumParams(planes, activeCameraRectFrustumSegments, clientViewport.Height, clientViewport.Width, null, MaxPatternRepetitions, this, accParentTransform)
			{
				IsLeafSelection = AssemblySelectionMode != assemblySelectionType.Branch,
				FirstOnly = firstOnly
			};


			if (accParentsAssemblies != null)
			{
				// A cloned stack is used as the starting parent chain.
				frustumParams.Parents = global::devDept.Geometry.Utility.CloneStack(accParentsAssemblies);
			}

			return CollectCrossingEntities(frustumParams, workspaceEntities, selectableOnly, out entities, isInScreenDelegate, true);
		}

		/// <summary>
		/// Performs an entity(s) selection based on a predefined filter.
		/// </summary>
		/// <param name="scalable">If true then scales according to viewport size and target position</param>
		private int[] CollectCrossingEntities(FrustumParams frustumParams, IList<Entity> entities, bool selectableOnly, out SelectedItem[] selectedItems, IsInScreenDelegate isInScreenDelegate, bool scalable)
		{
			// Returns hit entities in one of three forms: in leaf mode, items come from
			// frustumParams.LeafSelectionInfo and indices are null; in branch mode the direct hits
			// plus any recursed block children are returned as items, and indices only when
			// nothing is isolated.
			Entity ent;
			List<int> ids = new List<int>();
			selectedItems = null;
			List<SelectedItem> selectedIntersectParentItems = new List<SelectedItem>();

			bool isolated = IsIsolated();
			SelectedItem[] returnItem = null;

			for (int i = 0; i < entities.Count; i++)
			{
				ent = entities[i];

				// Entities must pass the isolation check and be selectable on their layer; locked
				// entities are included only when selectableOnly is false.
				if (ShouldIsolateEntity(frustumParams, ent) && ent.IsSelectable(Layers, includeLocked: !selectableOnly))
				{
					// When scalable, a cheaper frustum test rejects entities before the precise
					// test.
					if (scalable && !ent.IsInFrustum(frustumParams))
						continue;

					if (AllBranchNodesAreBlockReferences(ent, frustumParams.Blocks))
						continue;

					// In branch mode with isolation, a block reference that is not itself isolated
					// is opened, and its children are hit-tested by recursion with this method as
					// the callback; with FirstOnly, the walk stops after the first block that
					// returns hits.
					if (!frustumParams.IsLeafSelection && isolated)
					{
						//Selects children or multiple children
						if (ent is BlockReference blockReference && !IsEntityIsolated(frustumParams, ent))
						{
							blockReference.GetEntitiesInPolygon(frustumParams, selectableOnly, ref returnItem, isInScreenDelegate, scalable, CollectCrossingEntities);
							selectedIntersectParentItems.AddRange(returnItem);
							if (returnItem.Length == 0 || !frustumParams.FirstOnly)
							{
								continue;
							}
							break;
						}
					}

					// The supplied delegate makes the final hit test; with FirstOnly, the walk
					// ends at the first entity that passes.
					if (isInScreenDelegate(ent, frustumParams))
					{
						ids.Add(i);
						if (frustumParams.FirstOnly)
							break;
						continue;
					}
				}
			}

			if (frustumParams.IsLeafSelection)
			{
				selectedItems = frustumParams.LeafSelectionInfo.ToArray();
				return null;
			}

			// Direct hits are converted to items under the current parent chain and appended after
			// any children found by recursion.
			selectedIntersectParentItems.AddRange(SelectedItem.ConvertIndicesToItems(ids, frustumParams.Parents, entities));
			selectedItems = selectedIntersectParentItems.ToArray();

			if (!isolated)
			{
				// Indices are returned only when nothing is isolated, because after recursion they
				// would not account for the children that were hit.
				return ids.ToArray();
			}

			return null;
		}

		#endregion
	}
}
