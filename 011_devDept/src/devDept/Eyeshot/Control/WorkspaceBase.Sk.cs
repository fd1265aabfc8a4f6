using System;

namespace devDept.Eyeshot.Control
{
    /// <summary>The mouse leaving the control, as a sketcher's workspace overrides it (like the other life-cycle hooks).</summary>
    public abstract partial class WorkspaceBase
    {
        protected override void OnMouseLeave(System.Windows.Input.MouseEventArgs e)
        {
            base.OnMouseLeave(e);
            OnMouseLeave((EventArgs)e);
        }

        protected virtual void OnMouseLeave(EventArgs e) { }
    }
}
