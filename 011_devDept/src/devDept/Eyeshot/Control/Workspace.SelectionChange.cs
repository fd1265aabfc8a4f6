/*
 * Updates sub-item selection (vertices, edges, faces, sub-curves, contours, sketch curves) after a
 * pick or box selection and reports the change through SelectionChangedEventArgs. Each apply
 * method runs in two phases: it first clears the recorded sub-item selections of deselected
 * entities and resets their selection mode, then hit-tests the sub-items of each selected entity
 * inside the rectangle, makes sure its selection info containers exist and are sized, and passes
 * the hits to a helper that fills shared added/removed lists. ApplySelectionChange follows the
 * active selection filter, which may combine several kinds, while ApplySubItemSelectionChange
 * handles one Brep kind given explicitly. Both finish by replacing e.AddedItems and e.RemovedItems
 * with the lists they built.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Serialization;
using Region = devDept.Eyeshot.Entities.Region;

namespace devDept.Eyeshot.Control
{
	/// <summary>
	/// Base control for Eyeshot rendering.
	/// </summary>
	public abstract partial class Workspace : WorkspaceBase, IWorkspace, IWorkspaceInternal, ISupportWorkManager
	{
		/// <summary>
		/// Builds the sub-item change set for the active selection filter; the item lists passed in
		/// are only read here, and e receives two newly built lists.
		/// </summary>
		private void ApplySelectionChange(Viewport viewport, Rectangle rect, bool isFirstSelected, bool isLastSelected, SelectionChangedEventArgs e, bool multiSelection, selectionStatusType selectionStatus, List<SelectedItem> selectedItems, List<SelectedItem> deselectedItems, List<SelectedItem> oldSelectedItems)
		{
			selectionFilterType filterMode;
			// With no filter set, a deselected entity that yields no cleared sub-items is reported
			// as removed itself; with a filter set, such an entity is left out of the removed
			// list.
			bool forceAllDeselection = !IsSelectionFilterSet();

			List<SelectedItem> newSelectedItems = new List<SelectedItem>();
			List<SelectedItem> newDeselectedItems = new List<SelectedItem>();

			for (int i = 0; i < deselectedItems.Count; i++)
			{
				SelectedItem si = deselectedItems[i];
				List<SelectedSubItem> subitems = new List<SelectedSubItem>();

				if (si.Item is Brep brep)
				{
					SelectionInfoSubItems sInfo;

					filterMode = selectionFilterType.Vertices;
					// The test requires every bit of the flag, and because the filter may combine
					// flags, one Brep can have its vertices, edges and faces cleared in the same
					// pass.
					if ((activeSelectionFilter & filterMode) == filterMode)
					{
						// The info is looked up for this item's parent chain; a null result means
						// nothing was recorded, so there is nothing to clear.
						sInfo = SelectionInfoItemBase.FindInstance<SelectionInfoSubItems>(si.Parents, brep, null, brep.VerticesSelectionInfo);
						if (sInfo != null)
							subitems.AddRange(Entity.ClearChildrenItemsSelection<SelectedVertex>(selectionStatus, si.Parents, si.Item, sInfo.SubItems, 0));
					}

					filterMode = selectionFilterType.Edges;
					if ((activeSelectionFilter & filterMode) == filterMode)
					{
						sInfo = SelectionInfoItemBase.FindInstance<SelectionInfoSubItems>(si.Parents, brep, null, brep.EdgesSelectionInfo);
						if (sInfo != null)
							subitems.AddRange(Entity.ClearChildrenItemsSelection<SelectedEdge>(selectionStatus, si.Parents, si.Item, sInfo.SubItems, 0));
					}

					filterMode = selectionFilterType.Faces;
					if ((activeSelectionFilter & filterMode) == filterMode)
					{
						sInfo = SelectionInfoItemBase.FindInstance<SelectionInfoSubItems>(si.Parents, brep, null, brep.FacesSelectionInfo);
						if (sInfo != null)
							subitems.AddRange(Entity.ClearChildrenItemsSelection<SelectedFace>(selectionStatus, si.Parents, si.Item, sInfo.SubItems, 0));

						// Inner faces
						var innerFacesInfo = SelectionInfoItemBase.FindInstanceOrCreate<SelectionInfoSubItemsArray>(si.Parents, brep, null, brep.InnerFacesSelectionInfo, -1, brep.Inners);
						// Inner faces use find-or-create with brep.Inners, so the per-face array
						// container exists before it is indexed by face below.
						if (innerFacesInfo != null)
						{
							// Each entry of SubItems holds the inner-loop selections of one face,
							// cleared with loop index bi + 1.
							for (int bi = 0; bi < brep.Inners.Length; bi++)
							{
								int inner = bi + 1; // The index of the inner loop (the 0 is the outer loop)
								subitems.AddRange(Entity.ClearChildrenItemsSelection<SelectedFace>(selectionStatus, si.Parents, si.Item, innerFacesInfo.SubItems[bi], inner));
							}
						}
					}

					// The selection mode is reset for every deselected Brep, whichever kinds the
					// filter allowed to be cleared.
					brep.ResetSelectionMode();
				}
				else if (si.Item is CompositeCurve cc)
				{
					filterMode = selectionFilterType.CompositeCurves;
					// Unlike the Brep checks this is an exact match, so sub-curves are cleared
					// only when CompositeCurves is the whole active filter.
					if (activeSelectionFilter == filterMode)
					{
						var subCurvesInfo = SelectionInfoItemBase.FindInstance<SelectionInfoSubItems>(si.Parents, cc, null, cc.SubCurvesSelectionInfo);
						if (subCurvesInfo != null)
							subitems.AddRange(Entity.ClearChildrenItemsSelection<SelectedSubCurve>(selectionStatus, si.Parents, si.Item, subCurvesInfo.SubItems, 0));
					}
				}
				else if (si.Item is Region reg)
				{
					filterMode = selectionFilterType.Regions;
					// Region contours are likewise cleared only when Regions is the whole active
					// filter.
					if (activeSelectionFilter == filterMode)
					{
						var subContoursInfo = SelectionInfoItemBase.FindInstance<SelectionInfoSubItems>(si.Parents, reg, null, reg.SubContoursSelectionInfo);
						if (subContoursInfo != null)
							subitems.AddRange(Entity.ClearChildrenItemsSelection<SelectedSubCurve>(selectionStatus, si.Parents, si.Item, subContoursInfo.SubItems, 0));
					}
				}
				else if (si.Item is SketchEntity se)
				{
					filterMode = selectionFilterType.SketchEntities | selectionFilterType.SketchPlanes;
					// Either sketch flag alone is enough to clear the sketch curves.
					if ((activeSelectionFilter & filterMode) != 0)
					{
						var sketchCurvesInfo = SelectionInfoItemBase.FindInstance<SelectionInfoSubItems>(si.Parents, se, null, se.SketchCurvesSelectionInfo);
						if (sketchCurvesInfo != null)
							subitems.AddRange(Entity.ClearChildrenItemsSelection<SelectedSketchCurve>(selectionStatus, si.Parents, si.Item, sketchCurvesInfo.SubItems, 0));
					}
				}
				else if (si.Item is ISelectableSubItems ssi)
				{
					// Other sub-item-capable items only get their mode reset and contribute no
					// cleared sub-items.
					ssi.ResetSelectionMode();
				}

				// Add item to list only if it was set as selected,
				// otherwise it means that it was not added nor removed.
				if (subitems.Count > 0)
					newDeselectedItems.AddRange(subitems);
				else if (forceAllDeselection)
					newDeselectedItems.Add(si);
			}


			// Second phase: hit-test the sub-items of each newly selected entity.
			foreach (var si in selectedItems)
			{
				// Items that are none of the four geometry types are skipped and add nothing to
				// the event.
				if (!TryGetSelectableGeometry(si, out Brep brep, out CompositeCurve cc, out Region reg, out SketchEntity se))
					continue;

				List<Entity> selectedEntities = new List<Entity>();
				// An item reached through parents is wrapped in a NestedEntity built with the
				// workspace layers, blocks and materials, so hit-testing sees it as placed through
				// those parents.
				if (si.Parents.Count > 0)
					selectedEntities.Add(new NestedEntity(si, Layers, Blocks, ActiveMaterials, true));
				else
					selectedEntities.Add(si.Item as Entity);

				// Find selectable subitems under the mouse position
				var selectionType = GetTransformedSelectionFilterType(activeSelectionFilter);
				SelectedItem[] partials1;
				// Only this one entity is tested, restricted to the sub-item kinds derived from
				// the active filter.
				CalculateSelectableItems(GetActiveViewport(), rect, isFirstSelected, selectedEntities, selectionType, false, false, false, out partials1);

				// When nothing is hit, the entity's containers and SelectionMode are left as they
				// were.
				if (partials1.Length > 0)
				{
					SelectionInfoSubItems vSIRoot = null;
					SelectionInfoSubItems eSIRoot = null;
					SelectionInfoSubItems fSIRoot = null;
					SelectionInfoSubItems eSI = null;
					SelectionInfoSubItems scSIRoot = null;
					SelectionInfoSubItems cSIRoot = null;
					SelectionInfoSubItemsArray ifSIRoot = null;

					var selectableSubItemsInfoContainers = new List<SelectionInfoSubItems>();

					// CompositeCurves and Regions are handled on their own; every other kind falls
					// to the combined Brep and sketch branch.
					if (selectionType == SubItemKind.CompositeCurves)
					{
						// The container is sized by curve count, e.g. 4 slots for a composite of 4
						// curves; an existing container without SubItems gets them initialised
						// here.
						cSIRoot = SelectionInfoItemBase.FindInstanceOrCreate<SelectionInfoSubItems>(si.Parents, cc, null, cc.SubCurvesSelectionInfo, cc.CurveList.Count);
						selectableSubItemsInfoContainers.AddRange(cc.SubCurvesSelectionInfo);
						if (cSIRoot.SubItems == null)
							cSIRoot.InitSubItems(cc.CurveList.Count);
					}
					else if (selectionType == SubItemKind.Regions)
					{
						eSI = SelectionInfoItemBase.FindInstanceOrCreate<SelectionInfoSubItems>(si.Parents, reg, null, reg.SubContoursSelectionInfo, reg.ContourList.Count);
						selectableSubItemsInfoContainers.AddRange(reg.SubContoursSelectionInfo);
						if (eSI.SubItems == null)
							eSI.InitSubItems(reg.ContourList.Count);
					}
					else
					{
						// The brep check is needed because the kind may include Vertices while the
						// item is a sketch entity, leaving brep null.
						if (brep != null && (selectionType & SubItemKind.Vertices) != 0)
						{
							vSIRoot = SelectionInfoItemBase.FindInstanceOrCreate<SelectionInfoSubItems>(si.Parents, brep, null, brep.VerticesSelectionInfo, brep.Vertices.Length);
							selectableSubItemsInfoContainers.AddRange(brep.VerticesSelectionInfo);
							if (vSIRoot.SubItems == null)
								vSIRoot.InitSubItems(brep.Vertices.Length);
						}

						if (brep != null && (selectionType & SubItemKind.Edges) != 0)
						{
							eSIRoot = SelectionInfoItemBase.FindInstanceOrCreate<SelectionInfoSubItems>(si.Parents, brep, null, brep.EdgesSelectionInfo, brep.Edges.Length);
							selectableSubItemsInfoContainers.AddRange(brep.EdgesSelectionInfo);
							if (eSIRoot.SubItems == null)
								eSIRoot.InitSubItems(brep.Edges.Length);
						}

						if (brep != null && (selectionType & SubItemKind.Faces) != 0)
						{
							// Outer and inner face containers are created together, but only
							// FacesSelectionInfo joins the list checked by IsAnySelected below.
							fSIRoot = SelectionInfoItemBase.FindInstanceOrCreate<SelectionInfoSubItems>(si.Parents, brep, null, brep.FacesSelectionInfo, ((Brep)si.Item).Faces.Length);
							ifSIRoot = SelectionInfoItemBase.FindInstanceOrCreate<SelectionInfoSubItemsArray>(si.Parents, brep, null, brep.InnerFacesSelectionInfo, -1, brep.Inners);

							selectableSubItemsInfoContainers.AddRange(brep.FacesSelectionInfo);

							if (fSIRoot.SubItems == null)
								fSIRoot.InitSubItems(brep.Faces.Length);

							if (ifSIRoot.SubItems == null)
								ifSIRoot.InitSubItemsArray(brep.Inners);
						}

						// Reads se.CurveList, so it runs only when the item is a SketchEntity and a
						// sketch kind is requested.
						if (se != null && ((selectionType & SubItemKind.SketchEntities) != 0 || (selectionType & SubItemKind.SketchPlanes) != 0))
						{
							// The count is read once so the container is created and initialised
							// with the same size.
							int subEntitiesCnt = se.CurveList.Count;
							scSIRoot = SelectionInfoItemBase.FindInstanceOrCreate<SelectionInfoSubItems>(si.Parents, se, null, se.SketchCurvesSelectionInfo, subEntitiesCnt);
							selectableSubItemsInfoContainers.AddRange(se.SketchCurvesSelectionInfo);
							if (scSIRoot.SubItems == null)
								scSIRoot.InitSubItems(subEntitiesCnt);
						}
					}

					// Maps each filter flag to its root container; the tuple field named vertices
					// holds the root for every kind, innerFaces is set only for faces, and kinds
					// not handled above map to null.
					var rootSelectableItems = new Dictionary<selectionFilterType, (SelectionInfoSubItems vertices, SelectionInfoSubItemsArray innerFaces)>
					{
						{ selectionFilterType.Vertices, (vertices: vSIRoot, innerFaces: null) },
						{ selectionFilterType.Edges, (vertices: eSIRoot, innerFaces: null) },
						{ selectionFilterType.Faces, (vertices: fSIRoot, innerFaces: ifSIRoot) },
						{ selectionFilterType.CompositeCurves, (vertices: cSIRoot, innerFaces: null) },
						{ selectionFilterType.Regions, (vertices: eSI, innerFaces: null) },
						{ selectionFilterType.SketchEntities, (vertices: scSIRoot, innerFaces: null) }
					};

					// The helper applies the hits against these roots and appends to
					// newSelectedItems and newDeselectedItems, which accumulate across all
					// entities in this loop.
					ClearSelectionHelper(partials1, rootSelectableItems, isLastSelected, selectionStatus, multiSelection, newSelectedItems, newDeselectedItems);

					// The entity keeps the whole active filter as its mode while any gathered
					// container still has a selection; otherwise its mode becomes None.
					if (SelectionInfoSubItems.IsAnySelected(selectableSubItemsInfoContainers))
						((ISelectableSubItems)si.Item).SelectionMode = activeSelectionFilter;
					else
						((ISelectableSubItems)si.Item).SelectionMode = selectionFilterType.None;

					// Because the lists accumulate, once any change has been recorded this also
					// runs for every later entity, dropping the cached inner selection image.
					if (newSelectedItems.Count > 0 || newDeselectedItems.Count > 0)
						viewport.Camera.ZBufferData.SelectionImage.InnerSelectionImage = null;
				}
			}

			// Both lists replace any earlier values on the event args.
			e.AddedItems = newSelectedItems;
			e.RemovedItems = newDeselectedItems;
		}

		/// <summary>
		/// Gets the item of the given selection as one of the geometry types that support sub-item selection.
		/// </summary>
		private static bool TryGetSelectableGeometry(SelectedItem si, out Brep brep, out CompositeCurve cc, out Region reg, out SketchEntity se)
		{
			// Each cast yields null on a mismatch, so the caller can branch on whichever output is
			// non-null.
			ISelectableItem item = si.Item;
			brep = item as Brep;
			cc = item as CompositeCurve;
			reg = item as Region;
			se = item as SketchEntity;

			// False means the item supports none of the sub-item paths, and the caller skips it.
			return brep != null || cc != null || reg != null || se != null;
		}

		/// <summary>
		/// Helper method for clearing selected items in the viewport/workspace.
		/// </summary>
		private void ApplySubItemSelectionChange<T>(Viewport viewport, Rectangle rect, bool isFirstSelected, bool isLastSelected, SelectionChangedEventArgs e, bool multiSelection, selectionStatusType selectionStatus, List<SelectedItem> selectedItems, List<SelectedItem> deselectedItems, List<SelectedItem> oldSelectedItems, SubItemKind subItemKind) where T : SelectedSubItem, new()
		{
			// T is the SelectedSubItem type used for cleared entries; unlike ApplySelectionChange,
			// every deselected entity is reported, either by its cleared sub-items or as itself.
			List<SelectedItem> newSelectedItems = new List<SelectedItem>();
			List<SelectedItem> newDeselectedItems = new List<SelectedItem>();

			for (int i = 0; i < deselectedItems.Count; i++)
			{
				SelectedItem si = deselectedItems[i];
				List<SelectedSubItem> subitems = null;

				if (si.Item is Brep brep)
				{
					SelectionInfoSubItems sInfo = null;
					// Only Edges and Vertices are looked up; for any other kind sInfo stays null
					// and the whole item is reported as removed.
					if (subItemKind == SubItemKind.Edges)
						sInfo = SelectionInfoItemBase.FindInstance<SelectionInfoSubItems>(si.Parents, brep, null, brep.EdgesSelectionInfo);
					else if (subItemKind == SubItemKind.Vertices)
						sInfo = SelectionInfoItemBase.FindInstance<SelectionInfoSubItems>(si.Parents, brep, null, brep.VerticesSelectionInfo);

					if (sInfo != null)
						subitems = Entity.ClearChildrenItemsSelection<T>(selectionStatus, si.Parents, si.Item, sInfo.SubItems, 0);

					brep.ResetSelectionMode();
				}
				else if (si.Item is ISelectableSubItems ssi)
				{
					ssi.ResetSelectionMode();
				}

				// A null or empty result falls back to reporting the entity itself.
				if (subitems != null && subitems.Count > 0)
					newDeselectedItems.AddRange(subitems);
				else
					newDeselectedItems.Add(si);
			}

			// Declared outside the loop and reassigned for each selected Brep.
			SelectionInfoSubItems subItemsRoot;
			for (int i = 0; i < selectedItems.Count; i++)
			{
				SelectedItem si = selectedItems[i];

				// Only Breps take part in this phase; every other item is skipped.
				if (!(si.Item is Brep brep))
					continue;

				List<Entity> selectedEntities = new List<Entity>();
				if (si.Parents.Count > 0)
					selectedEntities.Add(new NestedEntity(si, Layers, Blocks, ActiveMaterials, true));
				else
					selectedEntities.Add(si.Item as Entity);

				// Find selectable subitems under the mouse position
				CalculateSelectableItems(GetActiveViewport(), rect, isFirstSelected, selectedEntities, subItemKind, false, false, false, out SelectedItem[] partials1);

				List<SelectionInfoSubItems> selectableSubItemsInfoContainers;
				// Any kind other than Vertices uses the edge containers.
				if (subItemKind == SubItemKind.Vertices)
				{
					subItemsRoot = SelectionInfoItemBase.FindInstanceOrCreate<SelectionInfoSubItems>(si.Parents, brep, null, brep.VerticesSelectionInfo, brep.Vertices.Length);
					selectableSubItemsInfoContainers = brep.VerticesSelectionInfo;

					if (subItemsRoot.SubItems == null)
						subItemsRoot.InitSubItems(brep.Vertices.Length);
				}
				else
				{
					subItemsRoot = SelectionInfoItemBase.FindInstanceOrCreate<SelectionInfoSubItems>(si.Parents, brep, null, brep.EdgesSelectionInfo, brep.Edges.Length);
					selectableSubItemsInfoContainers = brep.EdgesSelectionInfo;

					if (subItemsRoot.SubItems == null)
						subItemsRoot.InitSubItems(brep.Edges.Length);
				}

				// A single root is passed with no inner-face array.
				ClearSubItemSelectionHelper(partials1, subItemsRoot, null, isLastSelected, selectionStatus, multiSelection, newSelectedItems, newDeselectedItems);

				// The mode comes from ToSelectionFilterType, e.g. SubItemKind.Edges sets
				// selectionFilterType.Edges, and None is set when no vertex or edge stays
				// selected.
				if (SelectionInfoSubItems.IsAnySelected(selectableSubItemsInfoContainers))
					((ISelectableSubItems)brep).SelectionMode = ToSelectionFilterType(subItemKind);
				else
					((ISelectableSubItems)brep).SelectionMode = selectionFilterType.None;

				if (newSelectedItems.Count > 0 || newDeselectedItems.Count > 0)
					viewport.Camera.ZBufferData.SelectionImage.InnerSelectionImage = null;
			}

			e.AddedItems = newSelectedItems;
			e.RemovedItems = newDeselectedItems;
		}

		/// <summary>
		/// Converts a sub-item kind into the matching selection filter type.
		/// </summary>
		private selectionFilterType ToSelectionFilterType(SubItemKind subItemKind)
		{
			// Edges and Vertices map to their own flags; every other kind, including any
			// combination of flags, returns Faces.
			switch (subItemKind)
			{
				case SubItemKind.Edges:
					return selectionFilterType.Edges;
				case SubItemKind.Vertices:
					return selectionFilterType.Vertices;
				default:
					return selectionFilterType.Faces;
			}
		}

	}
}
