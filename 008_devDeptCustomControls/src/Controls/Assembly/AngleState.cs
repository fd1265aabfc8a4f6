/*
 * Builds an angle, parallel or perpendicular mate from two faces that the user clicks on different
 * leaf components; the integer passed to the constructor picks which kind. The first accepted pick
 * is stored with its parent chain in the inherited Data tuple, and the status message changes to
 * ask for a matching second face. A second pick on another component sends both faces to the mate
 * factory and passes the result to AddMate. A second pick on the same component discards the first
 * choice. A pick that is rejected has its face highlight cleared, so the viewport matches what is
 * stored.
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

internal class AngleState : MateState
{
    /// <summary>
    /// Read only in the switch that creates the mate: 0 makes an angle mate, 1 a parallel mate and
    /// 2 a perpendicular mate. Any other value leaves the mate null, and the pick is handled as
    /// rejected.
    /// </summary>
    private readonly int angleparallelperpendicular;

    public AngleState(Design design, AssemblyTreeViewEx assemblyTreeViewEx, int value) : base(design,
        assemblyTreeViewEx)
    {
        // Init only sets up picking and never reads the mode, so running it before the field is
        // assigned does no harm.
        Init();
        angleparallelperpendicular = value;
    }

    public override void Init()
    {
        UIMessage = "Click a planar or cylindrical Face";

        // Partial face picking in leaf mode gives each click one face plus the chain of block
        // references that leads down to it.
        Workspace.ActionMode = actionType.SelectFacePartialByPick;
        ((Design)Workspace).SelectionFilterMode = selectionFilterType.Face;
        ((Design)Workspace).AssemblySelectionMode = Design.assemblySelectionType.Leaf;
        base.Init();
    }

    public override void ProcessSelectionChanged(SelectionChangedEventArgs e)
    {
        // Only a change that adds exactly one item is handled here; removals and multi-item
        // changes pass straight to the base call.
        if (e.AddedItems != null && e.AddedItems.Count == 1)
        {
            var addedItem = e.AddedItems[0];

            var selectedFace = addedItem as SelectedFace;

            if (selectedFace is { Parents.Count: > 0 })
            {
                if (Data == null)
                {
                    // If the item is not a Brep, or the index fails the bounds test, the event is
                    // ignored and the highlight is left as it is.
                    if (selectedFace.Item is not Brep brep || (brep.Faces.Length < selectedFace.Index)
                        || brep.Faces[selectedFace.Index] is not { } face) return;

                    // check for planar or cylindrical face
                    var surface = face.Surface;
                    if (surface == null) return;

                    // The planar test runs first, so a surface that passes it is stored as planar
                    // whatever its concrete type.
                    if (surface.IsPlanar(0.1, out _))
                    {
                        Data = new (face, addedItem.Parents);
                        UIMessage = "Click a planar Face";
                    }
                    else if (surface is CylindricalSurf)
                    {
                        Data = new (face, addedItem.Parents);
                        UIMessage = "Click a cylindrical Face";
                    }
                    else if (surface is TabulatedSurf tabSurf)
                    {
                        // A tabulated surface is accepted only if it can be recognised as a
                        // cylinder; the original face is stored, not the converted surface.
                        if (tabSurf.TryGetCylindrical(out var cylSurf))
                        {
                            Data = new (face, addedItem.Parents);
                            UIMessage = "Click a cylindrical Face";
                        }
                    }

                    // Unsupported surface: remove the highlight so the next click starts again
                    // from an empty state.
                    if (Data == null) ((Brep)selectedFace.Item).ClearFacesSelection(selectedFace.Parents);

                    return;
                }

                // Last on a Stack returns its earliest-pushed entry; if these match by reference,
                // both faces count as the same component.
                if (Data.Item2.Last() != addedItem.Parents.Last())
                {
                    if (selectedFace.Item is not Brep brep || (brep.Faces.Length < selectedFace.Index)
                        || brep.Faces[selectedFace.Index] is not { } face || face.Surface == null) return;

                    Mate mate = null;

                    switch (angleparallelperpendicular)
                    {
                        case 0:
                            mate = Mate.CreateAngleMate(Data.Item1, Data.Item2, face, addedItem.Parents);
                            break;
                        case 1:
                            mate = Mate.CreateParallelMate(Data.Item1, Data.Item2, face, addedItem.Parents);
                            break;
                        case 2:
                            mate = Mate.CreatePerpendicularMate(Data.Item1, Data.Item2, face, addedItem.Parents);
                            break;
                    }

                    // The factory returned no mate: restore the face this event deselected and
                    // un-highlight the new pick, keeping the first face active.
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
                    // A second click on the same component cancels the first face, and the user
                    // starts over.
                    Data = null;
                    ((Brep)selectedFace.Item).ClearFacesSelection(selectedFace.Parents);
                }
            }
        }

        base.ProcessSelectionChanged(e);
    }
}
