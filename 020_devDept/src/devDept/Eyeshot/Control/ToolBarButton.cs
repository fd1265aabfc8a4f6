using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// A button of a viewport toolbar: pushed or not, shown or not, where it stands on its toolbar.
    /// A click pushes a toggle button (the others spring back) and raises the toolbar's click handler.
    /// The renderer draws it; here it keeps its state.
    /// </summary>
    public partial class ToolBarButton : IDisposable
    {
        public enum ButtonStateType { Up, Pressed }

        public enum ButtonVisibility { Visible, Invisible }

        public delegate void ClickEventHandler(object sender, HandledEventArgs e);

        private ButtonStateType _state = ButtonStateType.Up;

        /// <summary>Whether the button stays pushed after a click (a toggle) or springs back.</summary>
        public bool IsToggle { get; set; }

        public ButtonVisibility Visibility { get; private set; } = ButtonVisibility.Visible;

        /// <summary>Where the button stands on its toolbar, in the toolbar's pixels.</summary>
        public Rectangle Bounds { get; set; }

        public string ToolTipText { get; set; }

        /// <summary>Whether the cancel is shown while a work runs (the progress toolbar's button).</summary>
        public bool ShowCancel { get; set; }

        /// <summary>The toolbar the button is on.</summary>
        public ToolBar ParentContainer { get; internal set; }

        public ButtonStateType GetCurrentState() => _state;

        public void Push() => _state = ButtonStateType.Pressed;

        public void Unpush() => _state = ButtonStateType.Up;

        /// <summary>Whether the button is one of the standard ones (home, zoom, pan...), which follow the workspace's action.</summary>
        public virtual bool IsDefaultButton() => false;

        public void SetVisibility(ButtonVisibility visibility) => Visibility = visibility;

        /// <summary>Raised when the button is clicked; a handler that sets <see cref="HandledEventArgs.Handled"/> keeps the workspace from taking the click.</summary>
        public event ClickEventHandler Click;

        /// <summary>A click: a toggle button changes state, another is pressed for the click's time; then <see cref="Click"/> is raised.</summary>
        internal virtual void OnClick(HandledEventArgs e)
        {
            if (IsToggle)
                _state = _state == ButtonStateType.Pressed ? ButtonStateType.Up : ButtonStateType.Pressed;
            else
                _state = ButtonStateType.Pressed;
            Click?.Invoke(this, e);
        }

        /// <summary>The renderer's images of the button: the stand-in renderer keeps none.</summary>
        internal void CreateTextures(RenderContextBase renderContext, IWorkspace workspace, GraphicsPath path, Image image, int width, int height, int textureWidth, int textureHeight, Color highlightColor) { }

        internal void DisposeTextures() { }

        public void Dispose() => DisposeTextures();
    }

    /// <summary>A standard button that starts one of the workspace's view actions (a toggle).</summary>
    public abstract class ActionToolBarButton : ToolBarButton
    {
        protected ActionToolBarButton()
        {
            IsToggle = true;
        }

        public override bool IsDefaultButton() => true;
    }

    public class ZoomToolBarButton : ActionToolBarButton { }

    public class PanToolBarButton : ActionToolBarButton { }

    public class RotateToolBarButton : ActionToolBarButton { }

    public class ZoomWindowToolBarButton : ActionToolBarButton { }

    public class MagnifyingGlassToolBarButton : ActionToolBarButton { }

    /// <summary>A standard button that acts once (home view, zoom fit, share).</summary>
    public class HomeToolBarButton : ToolBarButton
    {
        public override bool IsDefaultButton() => true;
    }

    public class ZoomFitToolBarButton : ToolBarButton
    {
        public override bool IsDefaultButton() => true;
    }

    public class ShareToolBarButton : ToolBarButton
    {
        /// <summary>The text the share button shows.</summary>
        internal static string ShareTxt = "Share the view";

        public override bool IsDefaultButton() => true;
    }

    /// <summary>The button that cancels the work in progress, on the progress toolbar.</summary>
    public class CancelToolBarButton : ToolBarButton
    {
        /// <summary>Whether the button differs from the default one (and is written by the designer): a text of its own.</summary>
        internal bool ShouldSerialize() => !string.IsNullOrEmpty(ToolTipText);

    }

    /// <summary>The buttons of a toolbar: a button added joins the toolbar.</summary>
    public class ToolBarButtonList : List<ToolBarButton>
    {
        private readonly ToolBar _owner;

        internal ToolBarButtonList(ToolBar owner)
        {
            _owner = owner;
        }

        public new void Add(ToolBarButton button)
        {
            button.ParentContainer = _owner;
            base.Add(button);
        }
    }
}
