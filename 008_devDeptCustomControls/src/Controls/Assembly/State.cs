/*
 * Base of the assembly interaction states: it keeps the design as an IMateDesign and gives empty
 * mouse and selection handlers for subclasses to override. Init clears the selection, and
 * subclasses call it after their own setup.
 */
using System.Windows.Input;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using Design = devDept.Eyeshot.Control.Design;

namespace devDept.CustomControls.Controls.Assembly;

public abstract class State
{
    protected IMateDesign Workspace;

    protected State(Design design)
    {
        // An explicit cast, so a design that does not implement IMateDesign throws
        // InvalidCastException here.
        Workspace = (IMateDesign)design;
    }

    public virtual void ProcessMouseDown(MouseEventArgs e)
    {
    }

    public virtual void ProcessMouseUp(MouseEventArgs e)
    {
    }

    public virtual void ProcessMouseMove(MouseEventArgs e)
    {
    }

    public virtual void Init()
    {
        Workspace.Entities.ClearSelection();
    }

    public virtual void ProcessSelectionChanged(SelectionChangedEventArgs e)
    {
    }
}
