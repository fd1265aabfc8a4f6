/*
 * Holds process-wide selection state used to build constraints and meshing inputs: one static list
 * of currently selected items and one of selected whole Breps. Selection handlers feed it through
 * ReplaceSelection and RegisterBrepsSelection. ClearSelection empties both lists and the viewport
 * selection. Readers query it through GetCurrentSelection, GetCurrentSelectedBreps and
 * GetConstraintNeededInfo. GetConstraintNeededInfo turns each selected item into parallel arrays,
 * one slot per item, holding a delegate mapping the item to FEM mesh nodes, a filter type, a
 * highlight entity, a type label and an index.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace devDept.CustomControls.Controls.Simulation
{
	internal static class ConstraintSimulationInfo
	{
		private static List<SelectedItem>  _currentSelection  = new List<SelectedItem>();
		private static List<SelectedItem> _brepsInSelection = new List<SelectedItem>();
		public static devDept.Eyeshot.Control.Simulation ConstraintSimulation;

		/// <summary>
		/// Also true when nothing is selected, since All over an empty list is true.
		/// </summary>
		internal static bool NoFacesEdgesVerticesSelected()
		{
			if (_currentSelection.All(s => s is not SelectedFace && s is not SelectedEdge && s is not SelectedVertex))
				return true;
			else return false;
		}

		/// <summary>
		/// With completeClean the list is emptied before adding. Otherwise, removed items are
		/// dropped only when they have the same runtime type as the first stored item; then the new
		/// items are appended.
		/// </summary>
		internal static void RegisterBrepsSelection(List<SelectedItem> selected, List<SelectedItem> removed, bool completeClean = false)
		{
			if (completeClean)
				_brepsInSelection.Clear();
			else
			{
				if (removed is not null)
				{
					foreach (var removedItem in removed)
					{
						if (_brepsInSelection.Count > 0 && removedItem.GetType() == _brepsInSelection[0].GetType())
							_brepsInSelection.Remove(removedItem);
					}
				}
			}
				
			_brepsInSelection.AddRange(selected);
		}

		/// <summary>
		/// Keeps the selection to a single item type by dropping current items whose type differs
		/// from the first new item before appending. For example, current [edge, edge] plus new
		/// [face] yields [face]. Removed items are taken out last.
		/// </summary>
		internal static void ReplaceSelection(List<SelectedItem>? newSelection, List<SelectedItem>? removedSelection)
		{
			if (newSelection.Count > 0)
			{
				Type selectedTypeToKeep = newSelection[0].GetType();
				for (int i = _currentSelection.Count - 1;  i >= 0; i--)
				{
					if (_currentSelection[i].GetType() != selectedTypeToKeep)
						_currentSelection.RemoveAt(i);
				}
			}

			_currentSelection.AddRange(newSelection);

			if (removedSelection != null)
			{
				foreach (var removed in removedSelection)
				{ 
					_currentSelection.Remove(removed);
				}
			}
		}

		internal static void ClearSelection()
		{
			_currentSelection.Clear();
			_brepsInSelection.Clear();
			SimulationUtils.Simulation.Entities.ClearSelection();
		}

		internal static bool GetConstraintNeededInfo(bool vertexIsValid, bool edgeIsValid, bool faceIsValid,
													 out SimulationNode.FemNodeOperationDelegate[] femOperations,
													 out selectionFilterType[] filterTypes,
													 out Brep[] selectedBreps, out Entity[] entitiesForSelection, out string[] selectedItemTypes, out int[] selectedItemsIx)
		{
			selectedBreps = null;
			femOperations = null;
			filterTypes = null;
			entitiesForSelection = null;
			selectedItemTypes = null;
			selectedItemsIx = null;

			// Refers to the same array as selectedItemsIx, so the highlight entities below read
			// the index just written.
			int[] selectedItemsIxCopy = null;

			if (_currentSelection.Count > 0)
			{
				selectedBreps = new Brep[_currentSelection.Count];
				femOperations = new SimulationNode.FemNodeOperationDelegate[_currentSelection.Count];
				filterTypes = new selectionFilterType[_currentSelection.Count];
				entitiesForSelection = new Entity[_currentSelection.Count];
				selectedItemTypes = new string[_currentSelection.Count];
				selectedItemsIx = new int[_currentSelection.Count];
				selectedItemsIxCopy = selectedItemsIx;

				for (int i = 0; i < _currentSelection.Count; i++)
				{
					var selItem = _currentSelection[i];

					selectedBreps[i] = selItem.Item as Brep;

					// A selected item that doesn't wrap a Brep ends the call with false, leaving
					// the arrays partly filled.
					if (selectedBreps[i] is null)
						return false;

					// Copied into a per-iteration local so each delegate captures this iteration's
					// Brep; capturing i would see its final value.
					Brep locBrep = selectedBreps[i];

					if (selItem is SelectedVertex && vertexIsValid)
					{
						selectedItemsIx[i] = (selItem as SelectedVertex).Index;
						selectedItemTypes[i] = "Vertex";
						// The delegate's integer argument is the item index supplied when it is
						// called, e.g. the index ConstraintNode stores, not a value captured here.
						femOperations[i] = (fm, nodeIx) => fm.GetNodesByVertex(nodeIx, locBrep);
						filterTypes[i] = selectionFilterType.Vertex;
						entitiesForSelection[i] = new devDept.Eyeshot.Entities.Point(locBrep.Vertices[selectedItemsIxCopy[i]], 5);
					}
					else if (selItem is SelectedEdge && edgeIsValid)
					{
						selectedItemsIx[i] = (selItem as SelectedEdge).Index;
						selectedItemTypes[i] = "Edge";
						femOperations[i] = (fm, edgeIx) => fm.GetNodesByEdge(edgeIx, locBrep);
						filterTypes[i] = selectionFilterType.Edge;
						entitiesForSelection[i] = locBrep.Edges[selectedItemsIxCopy[i]].Curve.GetNurbsForm();
						entitiesForSelection[i].LineWeightMethod = colorMethodType.byEntity;
						entitiesForSelection[i].LineWeight = 5;
						entitiesForSelection[i].Regen(.1);
					}
					else if (selItem is SelectedFace && faceIsValid)
					{
						selectedItemsIx[i] = (selItem as SelectedFace).Index;
						selectedItemTypes[i] = "Face";
						femOperations[i] = (fm, faceIx) => fm.GetNodesByFace(faceIx, locBrep);
						filterTypes[i] = selectionFilterType.Face;
						entitiesForSelection[i] = locBrep.Faces[selectedItemsIxCopy[i]].Tessellation.ConvertToMesh(0, 0, Mesh.natureType.Plain);
						entitiesForSelection[i].Regen(.1);
					}
					else
					{
						// Items of a kind not allowed by the flags, and whole-entity selections,
						// land here: their delegate returns null instead of node indices, and the
						// whole Brep is meshed for highlighting.
						selectedItemTypes[i] = "Entity";
						femOperations[i] = (fm, faceIx) => null;
						filterTypes[i] = selectionFilterType.Entity;
						entitiesForSelection[i] = locBrep.ConvertToMesh(0, 0, Mesh.natureType.QuadControlNetBiased, true);
						entitiesForSelection[i].Regen(.1);
					}
				}

				// Every slot is assigned in the loop, so this is true whenever the loop completes.
				return femOperations.All(fo => fo != null);
			}

			return false;
		}

		/// <summary>
		/// Succeeds only with exactly one selected item. For T = Entity it matches a whole-entity
		/// selection (not a face, edge or vertex); otherwise it matches when the item is a T. If
		/// the item itself isn't a T, the wrapped Item cast to T is returned.
		/// </summary>
		internal static bool GetCurrentSelection<T>(out T currentSelection) where T: class
		{
			currentSelection = null;

			if(_currentSelection.Count==1)
			{
				var tempSel = _currentSelection[0];

				bool condition = false;
				if(typeof(T) == typeof(Entity))
				{
					condition = tempSel is not SelectedFace && tempSel is not SelectedEdge && tempSel is not SelectedVertex;
				}
				else
				{
					condition = tempSel is T;
				}

				if(condition)
				{
					currentSelection = tempSel as T;

					if(currentSelection is null)
						currentSelection = tempSel.Item as T;	

					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Returns every selected item of type T; false when there are none.
		/// </summary>
		internal static bool GetCurrentSelection<T>(out T[] currentSelection) where T: class
		{
			currentSelection = _currentSelection.OfType<T>().ToArray();

			return currentSelection.Length > 0;
		}

		/// <summary>
		/// Expects every registered item's Item to be a Brep; Cast throws otherwise.
		/// </summary>
		internal static Brep[] GetCurrentSelectedBreps()
		{
			return _brepsInSelection.Select(bs => bs.Item).Cast<Brep>().ToArray();
		}
	}
}
