using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// The buttons of a toolbar and the click on them: the button under the mouse when it is released
    /// takes the click and the workspace's handler hears of it.
    /// </summary>
    public partial class ToolBar
    {
        private ToolBarButtonList _buttons;

        public ToolBarButtonList Buttons => _buttons ?? (_buttons = new ToolBarButtonList(this));

        /// <summary>Set while the toolbar's changes are not to refresh the viewport.</summary>
        internal bool suspended;

        internal bool IsSuspended() => suspended;

        /// <summary>The visible button at the point (in the viewport's pixels), or null.</summary>
        internal ToolBarButton GetButtonAt(Point location)
        {
            if (!Contains(location))
                return null;
            var local = new Point(location.X - Bounds.X, location.Y - Bounds.Y);
            foreach (ToolBarButton button in Buttons)
                if (button.Visibility == ToolBarButton.ButtonVisibility.Visible && button.Enabled && button.Bounds.Contains(local))
                    return button;
            return null;
        }

        /// <summary>A mouse release at the point: true when it was on one of the buttons, which took the click and was handed to the handler.</summary>
        internal bool MouseUp(IWorkspace workspace, Point location, ToolBarButton.ClickEventHandler handler, HandledEventArgs args)
        {
            ToolBarButton button = GetButtonAt(location);
            if (button == null)
                return false;
            var e = args ?? new HandledEventArgs();
            button.OnClick(e);
            if (!e.Handled)
                handler?.Invoke(button, e);
            return true;
        }

        /// <summary>Puts the standard buttons back up, for the workspace to push the one of its action.</summary>
        internal void SetState(IWorkspace workspace)
        {
            foreach (ToolBarButton button in Buttons)
                if (button.IsDefaultButton())
                    button.Unpush();
        }

        /// <summary>The renderer's images of the buttons: the stand-in renderer keeps none.</summary>
        internal void CompileTextures(IWorkspace workspace, Viewport viewport) { }

        /// <summary>A rectangle with rounded corners (radii from the top-left corner clockwise; 0 for a square corner).</summary>
        public static GraphicsPath CreateRoundedRectangle(Rectangle r, int topLeft, int topRight, int bottomRight, int bottomLeft)
        {
            var path = new GraphicsPath();
            if (topLeft > 0) path.AddArc(r.X, r.Y, 2 * topLeft, 2 * topLeft, 180, 90); else path.AddLine(r.X, r.Y, r.X, r.Y);
            if (topRight > 0) path.AddArc(r.Right - 2 * topRight, r.Y, 2 * topRight, 2 * topRight, 270, 90); else path.AddLine(r.Right, r.Y, r.Right, r.Y);
            if (bottomRight > 0) path.AddArc(r.Right - 2 * bottomRight, r.Bottom - 2 * bottomRight, 2 * bottomRight, 2 * bottomRight, 0, 90); else path.AddLine(r.Right, r.Bottom, r.Right, r.Bottom);
            if (bottomLeft > 0) path.AddArc(r.X, r.Bottom - 2 * bottomLeft, 2 * bottomLeft, 2 * bottomLeft, 90, 90); else path.AddLine(r.X, r.Bottom, r.X, r.Bottom);
            path.CloseFigure();
            return path;
        }
    }

    /// <summary>How the workspace draws a strip: the renderer's, nothing here.</summary>
    public partial class BarBase
    {
        internal virtual bool ShouldDraw(bool isCurrentViewport, bool isDesignMode) => Visible;

        internal virtual void Draw(DrawSceneParams data) { }
    }
}
