// Stand-in: the host half of the workspace's base. The control's window, its WinForms or WPF host, the 3-D mouse
// and touch devices belong to the host control, which is not rebuilt: no window is created or attached and no device
// is opened. What the workspace's own code implies is kept for real: the keys and mouse buttons held down, the
// moving state, the host's cursors, and the WPF mouse events turned into the control's mouse events in pixels.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using devDept.Graphics;
using Forms = System.Windows.Forms;

namespace devDept.Eyeshot.Control
{
    public abstract partial class WorkspaceBase
    {
        /// <summary>The WPF control that hosts the workspace and lends it its font (none: the workspace stands alone).</summary>
        internal System.Windows.Controls.Control hostControl;

        /// <summary>The WinForms control that hosts the workspace (none: the workspace is a WPF element).</summary>
        internal Forms.Control HostControl;

        /// <summary>The WinForms control that receives the input when the workspace is hosted in WinForms.</summary>
        internal Forms.Control renderControl;

        /// <summary>The window the renderer draws into (none is created here).</summary>
        internal HostWindow hostWindow;

        private HostAdapter hostAdapter;

        /// <summary>The host's cursors (those of a WinForms host).</summary>
        internal HostAdapter GetHostAdapter() => hostAdapter ?? (hostAdapter = new HostAdapter());

        /// <summary>The render context, under the name the design-time code reads it by.</summary>
        internal RenderContextBase designerHandle => renderContext;

        /// <summary>The render context, under the name a selected entity's line weight is set with.</summary>
        internal RenderContextBase LineWeightMethod => renderContext;

        /// <summary>True when the workspace is a plain WPF element (not hosted in a WinForms control).</summary>
        internal bool IsNativeWpf() => HostControl == null;

        /// <summary>True when a host provides the window, so that the workspace creates none of its own.</summary>
        internal bool IsEmbedded() => HostControl != null;

        /// <summary>True when touch comes as WPF events (WPF raises them by default).</summary>
        internal bool IsWpfTouchEnabled() => true;

        /// <summary>True when the control shows its frames through a WPF D3DImage: the Direct3D renderer in a WPF element.</summary>
        internal bool UsesD3DImage() => Renderer == rendererType.Direct3D && IsNativeWpf();

        /// <summary>Whether the D3DImage shows a surface shared with the renderer's device.</summary>
        internal bool useSharedSurface;

        /// <summary>Whether a resize repaints at once.</summary>
        internal bool doRender = true;

        /// <summary>True for a control with no window of its own, which takes no input.</summary>
        internal bool isWindowless;

        internal bool repaintRequested;

        internal bool backBufferShouldBeResized;

        /// <summary>The font the status texts were last built with.</summary>
        internal System.Drawing.Font cachedFont;

        /// <summary>The scale from the control's device-independent units to pixels.</summary>
        internal float GetDpiScale() => GetScalingLevel().Height;

        /// <summary>Creates the window the renderer draws into: none is created here.</summary>
        internal void CreateHostWindow()
        {
            hostWindow = new HostWindow();
        }

        /// <summary>Parents the renderer's window to the host's: no window exists here.</summary>
        internal void AttachToHost(IntPtr handle) { }

        /// <summary>WPF's Loaded, size change and painting reach the control's life cycle; it takes the keyboard focus.</summary>
        protected WorkspaceBase()
        {
            Loaded += OnLoaded;
            Focusable = true;
        }

        /// <summary>The control is loaded: its default viewports are made, then it gets its handle, and with it its render context.</summary>
        internal void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (!IsHandleCreated)
                InitializeViewports();
            CreateControl();
        }

        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);
            OnResize(EventArgs.Empty);
        }

        /// <summary>A transparent background, so that WPF's hit test finds the control and it gets the mouse.</summary>
        protected override void OnRender(System.Windows.Media.DrawingContext drawingContext)
        {
            drawingContext.DrawRectangle(System.Windows.Media.Brushes.Transparent, null, new Rect(RenderSize));
            base.OnRender(drawingContext);
        }

        /// <summary>The image the designer shows in place of the scene (none).</summary>
        internal System.Windows.Controls.Image bkgImageSourceImage;

        /// <summary>Shows or hides the error overlay: the control is painted again, and its paint draws the overlay.</summary>
        internal void ShowErrorState(bool error)
        {
            Invalidate();
        }

        /// <summary>The mouse navigation's adorners (the host's): none are shown here.</summary>
        internal void _SetAdornersVisibility(bool visible) { }

        /// <summary>
        /// The selection box or polygon drawn over the scene while a selection action drags (the host's adorner layer,
        /// none here); an empty rectangle takes it away.
        /// </summary>
        internal void DrawAdornersOnSelectActions(System.Drawing.Rectangle selectionBox) { }

        /// <summary>A diagnostic dump of the selection (the host's debugger): nothing here.</summary>
        internal void DebugSelectInfo() { }

        #region The user interface's textures (the renderer's: nothing is compiled or drawn here)

        internal void CompileHintAndAxis(RenderContextBase context, bool hardwareAccelerated, float dpiScale, IntPtr handle) { }

        internal void CompileProgressBar(RenderContextBase context, float dpiScale, IntPtr handle) { }

        internal void CompileUserInterfaceBackground(RenderContextBase context, float dpiScale, IntPtr handle) { }

        internal void CompileMagnifyingGlass(RenderContextBase context, float dpiScale, IntPtr handle) { }

        internal void CompileSceneElements(RenderContextBase context) { }

        /// <summary>The coordinate system icon's labels before its regeneration.</summary>
        internal void UpdateCsWidgetContents() { }

        /// <summary>Whether the device can draw the planar reflections a viewport asks for.</summary>
        internal void CheckReflectiveHardware(Viewport viewport) { }

        /// <summary>The post-processing effects' resources.</summary>
        internal void ReleaseEffects() { }

        /// <summary>The viewports' border textures.</summary>
        internal void InitializeBorder() { }

        /// <summary>A viewport made known to the host window once the control has its handle.</summary>
        internal void RegisterViewport(Viewport viewport) { }

        /// <summary>Whether the viewports' rounded corners are drawn (their corner bitmaps are made with GDI+).</summary>
        internal bool CanDrawRoundedCorners() => true;

        #endregion

        #region Input

        /// <summary>The keys held down.</summary>
        internal KeyboardState KeyboardState { get; } = new KeyboardState();

        /// <summary>The mouse buttons held down, recorded at their press and removed at their release.</summary>
        internal MouseDownList MouseDowns { get; } = new MouseDownList();

        /// <summary>True while the mouse moves the view (a zoom, pan or rotation with its button held).</summary>
        internal bool Moving { get; set; }

        /// <summary>True while a background work batch holds a unit that writes a file asynchronously (actions then wait for it).</summary>
        internal bool IsWorkPending2;

        /// <summary>True while a navigation started by the mouse lasts.</summary>
        internal bool NavigationActive { get; set; }

        /// <summary>True while Ctrl is held.</summary>
        internal bool IsKeyDownControl => (KeyboardState.Modifiers & Forms.Keys.Control) != 0;

        /// <summary>The system events (display and power changes) and the devices' input: nothing to subscribe here.</summary>
        internal void SubscribeSystemEvents() { }

        internal void InitializeInput() { }

        internal void UnsubscribeEvents(bool disposing) { }

        /// <summary>The 3-D mouse's messages and events: no device is opened.</summary>
        internal void addMouse3dMsgHandling() { }

        internal void addMouse3dDllMsgHandling() { }

        internal void DisposeMouse3D() { }

        /// <summary>A WPF mouse button event as the control's mouse event, at its position in pixels.</summary>
        internal static Forms.MouseEventArgs GetMouseEventArgs(WorkspaceBase workspace, MouseButtonEventArgs e)
        {
            return ToMouseEventArgs(workspace, e);
        }

        internal static Forms.MouseEventArgs ToMouseEventArgs(WorkspaceBase workspace, MouseButtonEventArgs e)
        {
            System.Drawing.Point location = ToPixels(workspace, e.GetPosition(workspace));
            return new Forms.MouseEventArgs(ToMouseButtons(e.ChangedButton), e.ClickCount, location.X, location.Y, 0);
        }

        /// <summary>A WPF mouse wheel event as the control's mouse event (no button, the wheel's delta).</summary>
        internal static Forms.MouseEventArgs GetMouseEventArgs(WorkspaceBase workspace, MouseWheelEventArgs e)
        {
            System.Drawing.Point location = ToPixels(workspace, e.GetPosition(workspace));
            return new Forms.MouseEventArgs(Forms.MouseButtons.None, 0, location.X, location.Y, e.Delta);
        }

        /// <summary>A WPF mouse move as the control's mouse event: the buttons held, at its position in pixels.</summary>
        internal static Forms.MouseEventArgs GetMouseEventArgs(WorkspaceBase workspace, MouseEventArgs e)
        {
            Forms.MouseButtons buttons = (e.LeftButton == MouseButtonState.Pressed ? Forms.MouseButtons.Left : Forms.MouseButtons.None)
                | (e.MiddleButton == MouseButtonState.Pressed ? Forms.MouseButtons.Middle : Forms.MouseButtons.None)
                | (e.RightButton == MouseButtonState.Pressed ? Forms.MouseButtons.Right : Forms.MouseButtons.None);
            System.Drawing.Point location = ToPixels(workspace, e.GetPosition(workspace));
            return new Forms.MouseEventArgs(buttons, 0, location.X, location.Y, 0);
        }

        /// <summary>A WPF key event as the control's key event: the key with the modifier keys held.</summary>
        internal static Forms.KeyEventArgs ToKeyEventArgs(KeyEventArgs e)
        {
            Forms.Keys modifiers = ((Keyboard.Modifiers & ModifierKeys.Shift) != 0 ? Forms.Keys.Shift : Forms.Keys.None)
                | ((Keyboard.Modifiers & ModifierKeys.Control) != 0 ? Forms.Keys.Control : Forms.Keys.None)
                | ((Keyboard.Modifiers & ModifierKeys.Alt) != 0 ? Forms.Keys.Alt : Forms.Keys.None);
            return new Forms.KeyEventArgs((Forms.Keys)KeyInterop.VirtualKeyFromKey(e.Key == System.Windows.Input.Key.System ? e.SystemKey : e.Key) | modifiers);
        }

        internal static System.Drawing.Point ToPixels(WorkspaceBase workspace, Point point)
        {
            System.Drawing.SizeF scale = workspace.GetScalingLevel();
            return new System.Drawing.Point((int)(point.X * scale.Width), (int)(point.Y * scale.Height));
        }

        internal static Forms.MouseButtons ToMouseButtons(System.Windows.Input.MouseButton button)
        {
            switch (button)
            {
                case System.Windows.Input.MouseButton.Left: return Forms.MouseButtons.Left;
                case System.Windows.Input.MouseButton.Right: return Forms.MouseButtons.Right;
                case System.Windows.Input.MouseButton.Middle: return Forms.MouseButtons.Middle;
                case System.Windows.Input.MouseButton.XButton1: return Forms.MouseButtons.XButton1;
                case System.Windows.Input.MouseButton.XButton2: return Forms.MouseButtons.XButton2;
                default: return Forms.MouseButtons.None;
            }
        }

        #endregion
    }

    /// <summary>Stand-in for the renderer's window: none is created, so it has no handle.</summary>
    internal sealed class HostWindow
    {
        public IntPtr Handle => IntPtr.Zero;
    }

    /// <summary>The cursors of a WinForms host: one per cursor type, and the one shown.</summary>
    internal sealed class HostAdapter
    {
        private Dictionary<cursorType, Forms.Cursor> cursors;

        /// <summary>The cursor the host built last (the pick box).</summary>
        public Forms.Cursor Cursor { get; set; }

        /// <summary>The cursor shown.</summary>
        public Forms.Cursor CurrentCursor { get; set; }

        public Dictionary<cursorType, Forms.Cursor> GetCursors() => cursors;

        public void SetCursors(Dictionary<cursorType, Forms.Cursor> map)
        {
            cursors = map;
        }

        public void SetCursorType(cursorType type, Forms.Cursor cursor)
        {
            if (cursors == null)
                cursors = new Dictionary<cursorType, Forms.Cursor>();
            cursors[type] = cursor;
        }

        /// <summary>The cursor of a type (the default one when the type has none), which becomes the one shown.</summary>
        public Forms.Cursor GetCursor(cursorType type)
        {
            if (cursors == null || !cursors.TryGetValue(type, out Forms.Cursor cursor) || cursor == null)
                cursor = Forms.Cursors.Default;
            CurrentCursor = cursor;
            return cursor;
        }
    }

    /// <summary>The workspace's cursor per type; with a WinForms host, also the host's cursors.</summary>
    internal sealed class CursorDictionary : Dictionary<cursorType, Cursor>, IDisposable
    {
        private readonly WorkspaceBase owner;
        private Dictionary<cursorType, Forms.Cursor> formsCursors;

        public CursorDictionary(WorkspaceBase owner)
        {
            this.owner = owner;
        }

        /// <summary>Hands the host its own map of WinForms cursors.</summary>
        public void SetFormsCursors(Dictionary<cursorType, Forms.Cursor> cursors)
        {
            formsCursors = cursors;
            owner.GetHostAdapter().SetCursors(cursors);
        }

        /// <summary>Frees the host's cursors (the workspace frees its own) and forgets every entry.</summary>
        public void Dispose()
        {
            if (formsCursors != null)
            {
                foreach (Forms.Cursor cursor in formsCursors.Values)
                    cursor?.Dispose();
                formsCursors.Clear();
            }
            Clear();
        }
    }
}
