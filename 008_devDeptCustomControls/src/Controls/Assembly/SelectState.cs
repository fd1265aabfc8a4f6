/*
 * Sets up clicking on visible whole components (branch mode, component filter), then clears any
 * existing selection through the base Init.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using Design = devDept.Eyeshot.Control.Design;
using Point = System.Drawing.Point;

namespace devDept.CustomControls.Controls.Assembly;

public class SelectState : State
{
    public SelectState(Design design) : base(design)
    {
        Init();
    }

    public override void Init()
    {
        Workspace.ActionMode = actionType.SelectVisibleByPick;
        ((Design)Workspace).AssemblySelectionMode = Design.assemblySelectionType.Branch;
        ((Design)Workspace).SelectionFilterMode = selectionFilterType.Component;
        base.Init();
    }
}
