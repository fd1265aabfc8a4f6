using System.ComponentModel;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;

/// <summary>
/// 020's view types as the WPF control reads them: the viewport's background (kept by the viewport as
/// an IBackgroundSettings, made here as this assembly's BackgroundSettings on first use), and the
/// mouse release handed to the toolbars and the object manipulator as the control's mouse event.
/// </summary>
internal static class ViewportExtensions
{
    extension(Viewport viewport)
    {
        internal BackgroundSettings Background
        {
            get => (BackgroundSettings)(viewport.background ?? (viewport.background = new BackgroundSettings()));
            set => viewport.background = value;
        }
    }

    extension(ToolBar toolBar)
    {
        /// <summary>A mouse release on the control: the toolbar's button under it takes the click.</summary>
        internal bool MouseUp(IWorkspace workspace, MouseEventArgs e, ToolBarButton.ClickEventHandler handler)
            => toolBar.MouseUp(workspace, e.Location, handler, new HandledEventArgs());
    }

    extension(ObjectManipulator manipulator)
    {
        /// <summary>A mouse release: the handle being dragged is let go.</summary>
        internal void MouseUp(MouseEventArgs e, Viewport viewport) => manipulator.manipulatorSelected = false;
    }
}
