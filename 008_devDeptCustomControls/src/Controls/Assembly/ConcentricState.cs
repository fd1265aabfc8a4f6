/*
 * Drives a two-click concentric mate between assembly occurrences. Init switches the workspace to
 * single-pick face selection that resolves the deepest occurrence. The first accepted pick stores
 * the face and its parent block-reference stack in Data. A second pick under a different
 * occurrence is passed with the stored face to Mate.CreateConcentricMate. A second pick under the
 * same one clears Data and starts over.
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
	internal class ConcentricState : MateState
	{
		public ConcentricState(Design design, AssemblyTreeViewEx assemblyTreeViewEx) : base(design, assemblyTreeViewEx) { Init(); }

		public override void Init()
		{
			UIMessage = "Click a cylindrical or spherical surface";
			Workspace.ActionMode = actionType.SelectVisibleByPickSingle;
			((Design)Workspace).SelectionFilterMode = selectionFilterType.Face;
			((Design)Workspace).AssemblySelectionMode = devDept.Eyeshot.Control.Workspace.assemblySelectionType.DeepFirstOccurrence;

			base.Init();
		}


		public override void ProcessSelectionChanged(SelectionChangedEventArgs e)
		{
			// Only single-item additions are examined; multi-item or removal-only changes go
			// straight to the base handler.
			if (e.AddedItems != null && e.AddedItems.Count == 1)
			{
				var item = e.AddedItems[0];
				var selFace = item as SelectedFace;

				// A face with an empty parent stack is not inside any block reference and is
				// ignored, because the mate needs an occurrence path for each side.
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
						if (surface == null)
							return;
						// Spherical and cylindrical faces are accepted directly; a tabulated face
						// counts only when TryGetCylindrical succeeds, and the cylinder it yields
						// is discarded.
						if (surface is SphericalSurf)
							Data = new Tuple<Brep.Face, Stack<BlockReference>>(face, item.Parents);
						else if (surface is CylindricalSurf)
							Data = new Tuple<Brep.Face, Stack<BlockReference>>(face, item.Parents);
						else if (surface is TabulatedSurf srf && srf.TryGetCylindrical(out var _))
							Data = new Tuple<Brep.Face, Stack<BlockReference>>(face, item.Parents);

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
						// entries of the two parent stacks; equal bottoms take the cancel branch
						// below instead of mating.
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

							var mate = Mate.CreateConcentricMate(Data.Item1, Data.Item2, face, item.Parents);

							// When no mate can be built, the face that this pick removed from the
							// selection is reselected and the new face cleared, so the first pick
							// stays active for another try.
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
