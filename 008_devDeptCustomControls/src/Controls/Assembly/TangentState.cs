/*
 * Drives a two-click tangent mate between assembly occurrences, following the same pattern as the
 * concentric state. The first pick may be planar, spherical, conical, cylindrical or a tabulated
 * surface that resolves to a cylinder. It is stored with its parent block-reference stack in Data,
 * and for most kinds the prompt then names the allowed partner faces. A second pick under a
 * different occurrence goes to Mate.CreateTangentMate, and a pick under the same occurrence resets
 * the selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;

namespace devDept.CustomControls.Controls.Assembly
{
	internal class TangentState : MateState
	{
		public TangentState(Design design, AssemblyTreeViewEx assemblyTreeViewEx) : base(design, assemblyTreeViewEx) { Init(); }

		public override void Init()
		{
			UIMessage = "Click a Face";
			Workspace.ActionMode = actionType.SelectVisibleByPickSingle;
			((Design)Workspace).SelectionFilterMode = selectionFilterType.Face;
			((Design)Workspace).AssemblySelectionMode = devDept.Eyeshot.Control.Workspace.assemblySelectionType.DeepFirstOccurrence;

			base.Init();
		}

		public override void ProcessSelectionChanged(SelectionChangedEventArgs e)
		{
			// Only single-item additions are examined; other selection changes go straight to the
			// base handler.
			if (e.AddedItems != null && e.AddedItems.Count == 1)
			{
				var item = e.AddedItems[0];
				var selFace = item as SelectedFace;

				// Faces outside any block reference have no parent stack and are ignored, since
				// each side of the mate needs its occurrence path.
				if (selFace != null && item.Parents.Count != 0)
				{
					if (Data == null)
					{
						var selBrep = selFace.Item as Brep;
						if (selBrep == null || selBrep.Faces.Length < selFace.Index)
							return;
						var face = selBrep.Faces[selFace.Index];
						if (face == null)
							return;

						var surface = face.Surface;
						if (null == surface)
							return;
						// Planarity is tested first with tolerance 0.1, so any surface that passes
						// is stored as planar before the type checks run; the plane it yields is
						// discarded.
						if (surface.IsPlanar(0.1, out Plane _))
						{
							Data = new Tuple<Brep.Face, Stack<BlockReference>>(face, item.Parents);
							UIMessage = "Click a cylindrical or spherical Face";
						}
						else if (surface is SphericalSurf)
							Data = new Tuple<Brep.Face, Stack<BlockReference>>(face, item.Parents);
						else if (surface is ConicalSurf)
						{
							Data = new Tuple<Brep.Face, Stack<BlockReference>>(face, item.Parents);
							UIMessage = "Click a planar or spherical Face";
						}
						else if (surface is CylindricalSurf)
						{
							Data = new Tuple<Brep.Face, Stack<BlockReference>>(face, item.Parents);
							UIMessage = "Click a a planar, cylindrical or spherical Face";
						}
						else if (surface is TabulatedSurf srf && srf.TryGetCylindrical(out var _))
						{
							Data = new Tuple<Brep.Face, Stack<BlockReference>>(face, item.Parents);
							UIMessage = "Click a a planar, cylindrical or spherical Face";
						}
						// A rejected first face is deselected so nothing stays highlighted while
						// no first face is stored.
						if (Data == null)
							((Brep)selFace.Item).ClearFacesSelection(selFace.Parents);
						// This return skips base.ProcessSelectionChanged on every first pick,
						// accepted or not.
						return;
					}
					else
					{
						// Stack enumeration runs from top to bottom, so Last() compares the bottom
						// entries of the two parent stacks; equal bottoms cancel instead of
						// mating.
						if (Data.Item2.Last() != item.Parents.Last())
						{
							var selBrep = selFace.Item as Brep;
							if (selBrep == null || selBrep.Faces.Length < selFace.Index)
								return;
							var face = selBrep.Faces[selFace.Index];
							if (face == null)
								return;
							if (face.Surface == null)
								return;

							// The surface pairing is not checked here; which combinations succeed
							// is decided by CreateTangentMate returning a mate or null.
							var mate = Mate.CreateTangentMate(Data.Item1, Data.Item2, face, item.Parents);

							// On failure the face this pick displaced is reselected and the new
							// face cleared, keeping the first pick active for another try.
							if (mate == null)
							{
								if (e.RemovedItems.Count > 0)
									((Brep)e.RemovedItems[0].Item).SetFaceSelection((((SelectedFace)e.RemovedItems[0]).Index), true,
										e.RemovedItems[0].Parents);
								((Brep)selFace.Item).ClearFacesSelection(selFace.Parents);
							}
							else
								AddMate(mate);
						}
						else
						{
							// Clearing Data discards the stored face; the prompt text set on the
							// first pick is not restored here.
							Data = null;
							((Brep)selFace.Item).ClearFacesSelection(selFace.Parents);
						}
					}
				}
			}
			base.ProcessSelectionChanged(e);
		}
	}
}
