/*
 * Builds a distance mate from two faces that the user clicks on different leaf components. The
 * first click accepts a planar, spherical, conical, cylindrical, or cylinder-like tabulated face.
 * It stores that face with its parent chain in Data and sets a prompt listing the face kinds that
 * suit the second click. The second click on another component calls CreateDistanceMate, and
 * AddMate adds the result and opens its editor. A click on the same component clears the stored
 * face instead.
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

internal class DistanceState : MateState
{
    public DistanceState(Design design, AssemblyTreeViewEx assemblyTreeViewEx) : base(design, assemblyTreeViewEx)
    {
        Init();
    }

    public override void Init()
    {
        // The first prompt names no surface type because several kinds are accepted; the filtering
        // happens in the selection handler.
        UIMessage = "Click a Face";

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
                    // Bad items or out-of-range indices end the handler early, without touching
                    // the selection or calling the base.
                    if (selectedFace.Item is not Brep brep || (brep.Faces.Length < selectedFace.Index)
                        || brep.Faces[selectedFace.Index] is not { } face) return;

                    // check for planar, cylindrical, conical or spherical face
                    var surface = face.Surface;
                    if (surface == null) return;

                    // The checks run in this order: planar, spherical, conical, cylindrical, then
                    // tabulated. The first match sets the stored face and the prompt for the
                    // second pick.
                    if (surface.IsPlanar(0.1, out _))
                    {
                        Data = new(face, addedItem.Parents);
                        UIMessage = "Click a planar, cylindrical or spherical Face";
                    }
                    else if (surface is SphericalSurf)
                    {
                        Data = new(face, addedItem.Parents);
                        UIMessage = "Click a planar or spherical Face";
                    }
                    else if (surface is ConicalSurf)
                    {
                        Data = new (face, addedItem.Parents);
                        // For a conical first face the prompt asks for another cone; compatibility
                        // is only checked when the mate is built.
                        UIMessage = "Click a conical Face with same half-angle";
                    }
                    else if (surface is CylindricalSurf)
                    {
                        Data = new (face, addedItem.Parents);
                        UIMessage = "Click a a planar or cylindrical Face";
                    }
                    else if (surface is TabulatedSurf tabSurf)
                    {
                        // A tabulated surface counts only when it resolves to a cylinder;
                        // otherwise Data stays null and the highlight is cleared below.
                        if (tabSurf.TryGetCylindrical(out var cylSurf))
                        {
                            Data = new (face, addedItem.Parents);
                            UIMessage = "Click a a planar or cylindrical Face";

                        }
                    }

                    // Nothing was stored, so un-highlight the rejected face and keep waiting for a
                    // first face.
                    if (Data == null) ((Brep)selectedFace.Item).ClearFacesSelection(selectedFace.Parents);
                    return;
                }

                // Faces whose parent stacks end in the same reference are treated as one component
                // and are not mated together.
                if (Data.Item2.Last() != addedItem.Parents.Last())
                {
                    if (selectedFace.Item is not Brep brep || (brep.Faces.Length < selectedFace.Index) ||
                        brep.Faces[selectedFace.Index] is not { } face || face.Surface == null) return;

                    // The two faces are passed in click order; a null result means they cannot be
                    // related by a distance.
                    var mate = Mate.CreateDistanceMate(Data.Item1, Data.Item2, face, addedItem.Parents);

                    if (mate == null)
                    {
                        // Re-selects the face that this change deselected, so the stored first
                        // face stays highlighted after a failed second pick.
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
                    // A second click on the first face's component cancels the pairing.
                    Data = null;
                    ((Brep)selectedFace.Item).ClearFacesSelection(selectedFace.Parents);
                }
            }
        }
        base.ProcessSelectionChanged(e);
    }
}
