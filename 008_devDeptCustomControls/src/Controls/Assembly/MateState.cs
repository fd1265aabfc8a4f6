/*
 * Base for the mate-picking states. It holds the first chosen face with its parent chain, mirrors
 * the status text into the tree view's label, and finishes the mate. AddMate adds the mate, opens
 * its editor on success, and then switches to dragging mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry.ConstraintSolver;
using Design = devDept.Eyeshot.Control.Design;

namespace devDept.CustomControls.Controls.Assembly;

internal class MateState : State
{
    private string _uiMessage;

    /// <summary>
    /// Null means the state is waiting for the first face; otherwise it holds that face and the
    /// references leading to it.
    /// </summary>
    protected Tuple<Brep.Face, Stack<BlockReference>> Data;

    protected AssemblyTreeViewEx AssemblyTreeViewEx;

    public string UIMessage
    {
        get => _uiMessage;
        set
        {
            _uiMessage = value;
            // Setting the message also updates the label, so the tree view must be assigned before
            // any setter runs.
            AssemblyTreeViewEx.messageLabel.Text = _uiMessage;
        }
    }

    public MateState(Design design, AssemblyTreeViewEx assemblyTreeViewEx) : base(design)
    {
        AssemblyTreeViewEx = assemblyTreeViewEx;
    }

    protected void AddMate(Mate m)
    {
        // On success the message is cleared, the degrees of freedom are refreshed, and a mate
        // editor opens without blocking.
        if (Workspace.CurrentBlock.AddMate(m, true, true))
        {
            UIMessage = "";
            AssemblyTreeViewEx.UpdateDOF();
            {
                var editMate = new EditMate(m, AssemblyTreeViewEx.AssemblyTreeView, false, Workspace);
                editMate.Show();
            }
        }
        else
        {
            MessageBox.Show("Mate cannot be created", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            UIMessage = "Warning! Mate cannot be created";
        }

        // Whatever the outcome, leave mate mode: drop the stored face, switch to dragging, clear
        // the selection and rebuild the tree.
        Data = null;
        Workspace.CurrentState = new DraggingState((Design)Workspace);
        Workspace.Entities.ClearSelection();

        AssemblyTreeViewEx.RefreshTree();
    }
}
