/*
 * Runs the same two-click flow as the other mate states, but builds a coincident mate. The first
 * face must be planar or conical, and the status message then asks for a second face of the
 * matching kind. A second pick on a different component goes to CreateCoincidentMate, and a
 * non-null result is passed to AddMate. A pick on the same component resets the stored face.
 */
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;
using Brep = devDept.Eyeshot.Entities.Brep;
using Design = devDept.Eyeshot.Control.Design;

namespace devDept.CustomControls.Controls.Assembly;

internal class CoincidentState : MateState
{
    public CoincidentState(Design design, AssemblyTreeViewEx assemblyTreeViewEx) : base(design, assemblyTreeViewEx)
    {
        Init();
    }

    public override void Init()
    {
        // Sets the prompt first so the label is right as soon as the state is active.
        UIMessage = "Click a planar or conical Face";

        Workspace.ActionMode = actionType.SelectFacePartialByPick;
        ((Design)Workspace).SelectionFilterMode = selectionFilterType.Face;
        ((Design)Workspace).AssemblySelectionMode = Design.assemblySelectionType.Leaf;
        base.Init();
    }

    public override void ProcessSelectionChanged(SelectionChangedEventArgs e)
    {
        if (e.AddedItems != null && e.AddedItems.Count == 1)
        {
            var addedItem = e.AddedItems[0];
            var selectedFace = addedItem as SelectedFace;
            if (selectedFace != null && addedItem.Parents.Count > 0)
            {
                if (Data == null)
                {
                    if (selectedFace.Item is not Brep brep || (brep.Faces.Length < selectedFace.Index) ||
                        brep.Faces[selectedFace.Index] is not { } face || face.Surface == null) return;

                    // Planar is checked before conical, so a face that passes the planarity test
                    // is always stored as planar.
                    if (face.Surface.IsPlanar(0.1, out _))
                    {
                        Data = new(face, addedItem.Parents);
                        UIMessage = "Click a planar Face";
                    }
                    else if (face.Surface is ConicalSurf)
                    {
                        Data = new(face, addedItem.Parents);
                        // The half-angle match is only asked of the user here; whether two cones
                        // fit is decided when the mate is created.
                        UIMessage = "Click a conical Face with same half-angle";
                    }

                    // Any other surface type: clear the highlight and keep waiting for a valid
                    // first face.
                    if (Data == null)
                        ((Brep)selectedFace.Item).ClearFacesSelection(selectedFace.Parents);

                    return;
                }

                // Equal earliest-pushed parents mean the same component, so that case drops to the
                // reset branch.
                if (Data.Item2.Last() != addedItem.Parents.Last())
                {
                    if ((selectedFace.Item is not Brep brep)  || brep.Faces.Length < selectedFace.Index ||
                        brep.Faces[selectedFace.Index] is not { } face  || face.Surface == null) return;

                    var mate = Mate.CreateCoincidentMate(Data.Item1, Data.Item2, face, addedItem.Parents);
                    // A null mate means the pair cannot be made coincident. The previously
                    // deselected face is re-highlighted and the new one cleared, so the first face
                    // stays in use.
                    if (mate == null)
                    {
                        if (e.RemovedItems.Count > 0)
                            ((Brep)e.RemovedItems[0].Item).SetFaceSelection(((SelectedFace)e.RemovedItems[0]).Index, true,
                                e.RemovedItems[0].Parents);
                        ((Brep)selectedFace.Item).ClearFacesSelection(selectedFace.Parents);
                    }
                    else
                    {
                        AddMate(mate);
                    }
                }
                else
                {
                    // The same component was clicked again: forget the first face so the next
                    // click starts a new pair.
                    Data = null;
                    ((Brep)selectedFace.Item).ClearFacesSelection(selectedFace.Parents);
                }
            }
        }
    }
}
