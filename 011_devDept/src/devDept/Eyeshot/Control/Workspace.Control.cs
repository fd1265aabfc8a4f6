using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;
using Cursor = System.Windows.Input.Cursor;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// The control's input, cursors and settings as the pieces read them: the names they use for the workspace's own
    /// state joined to the members that hold it, the mouse-down and mouse-move bookkeeping, the cursors per action and
    /// the pick box's cursor.
    /// </summary>
    public abstract partial class Workspace
    {
        /// <summary>The built-in cursors, which the workspace shares with every other window and never frees.</summary>
        internal static HashSet<Cursor> SharedCursors => StandardCursors;

        /// <summary>The settings of a display mode (the hidden-lines and lines modes draw as their own settings and the wireframe say).</summary>
        internal DisplayModeSettings GetDisplayModeSettings(displayType displayMode)
        {
            switch (displayMode)
            {
                case displayType.Shaded: return ShadedDisplaySettings;
                case displayType.Rendered: return RenderedDisplaySettings;
                case displayType.Flat: return FlatDisplaySettings;
                case displayType.HiddenLines: return HiddenLines;
                default: return WireframeDisplaySettings;
            }
        }

        /// <summary>The shaded mode's settings, under the name the telemetry reads them by.</summary>
        internal DisplayModeSettingsShaded ShadedSettings => ShadedDisplaySettings;

        /// <summary>
        /// The progressive drawing's frame rate, in frames per second (0: the scene is drawn whole in one frame, which is
        /// the default here, a guess), and the screen size under which an entity is left out of a frame (0: none is).
        /// </summary>
        internal int progressiveFrameRate;

        internal double simplifyThreshold;

        /// <summary>The pieces' names for the workspace's own steps and state.</summary>
        internal int GetViewportIndex(Viewport viewport) => Viewports.IndexOf(viewport);

        /// <summary>The camera's move on a viewport ends.</summary>
        internal void HandleMoveEnd(int viewportIndex) => EndCameraMove(Viewports[viewportIndex]);

        /// <summary>The background work, as the obsolete StartWork and the list overloads ask for it.</summary>
        internal Task DoWorkAsyncInternal(Progress<WorkUnit.ProgressChangedEventArgs> progress, IReadOnlyList<WorkUnit> workUnits) => DoWorkAsync(workUnits, progress);

        /// <summary>Runs the unit in the background; as it ends, WorkCompleted, WorkCancelled or WorkFailed is raised on the calling thread.</summary>
        internal async void StartWorkTask(WorkUnit workUnit)
        {
            try
            {
                await DoWorkAsync(workUnit);
            }
            catch (Exception)
            {
                // the unit's status says it failed, and WorkFailed tells it
            }

            if (workUnit.Status == workUnitStatus.Completed)
                FireWorkCompleted(new WorkCompletedEventArgs(workUnit));
            else if (workUnit.Status == workUnitStatus.Cancelled)
                FireWorkCancelled(new WorkUnitEventArgs(workUnit));
            else
                FireWorkFailed(new WorkFailedEventArgs(workUnit));
        }

        /// <summary>The workspace takes input again after its background work and shows its result.</summary>
        internal void ResumeAfterWork()
        {
            Invalidate();
        }

        /// <summary>A setting changed: the scene is painted again when the workspace refreshes by itself.</summary>
        internal void ValidateProperty()
        {
            if (ShouldAutoRefresh())
                Invalidate();
        }

        /// <summary>Paints the scene again now (the back buffer at the control's size).</summary>
        internal void RedrawWithDefaultViewport()
        {
            backBufferShouldBeResized = false;
            PaintBackBuffer();
            SwapBuffers();
        }

        /// <summary>True while the mouse moves the view or drags with a button held.</summary>
        internal bool IsMovingOrDragging() => Moving || MouseDowns.Count > 0;

        /// <summary>The color around the viewports: the host window's background.</summary>
        internal System.Drawing.Color GetBackgroundColor() => System.Drawing.SystemColors.Control;

        #region Touch and 3-D mouse

        /// <summary>True when the workspace is a WPF element (its touches come as WPF events and through its window).</summary>
        internal bool PresentationMode => IsNativeWpf();

        /// <summary>True when the workspace is hosted in a WinForms control (it then has no WPF window of its own).</summary>
        internal bool IsElementHosted => !IsNativeWpf();

        /// <summary>The WPF window that holds the workspace.</summary>
        internal System.Windows.Window ParentWindow => System.Windows.Window.GetWindow(this);

        internal bool MultiTouchEnabled => MultiTouch.Enabled;

        /// <summary>The window the viewports are drawn in.</summary>
        internal IntPtr HandleViewport => ControlHandle;

        /// <summary>The action a finger starts on a viewport: the rotation, when touch may rotate.</summary>
        internal actionType MultiTouchActionMode => MultiTouch.Rotate ? actionType.Rotate : actionType.None;

        /// <summary>Makes the viewport under a point (in the control's pixels) the active one; its index, or -1 when none is there.</summary>
        internal int GetViewportAtPoint(System.Drawing.Point location)
        {
            for (int i = 0; i < Viewports.Count; i++)
            {
                Viewport viewport = Viewports[i];
                if (location.X >= viewport.Location.X && location.X < viewport.Location.X + viewport.Size.Width
                    && location.Y >= viewport.Location.Y && location.Y < viewport.Location.Y + viewport.Size.Height)
                {
                    ActiveViewportIndex = i;
                    return i;
                }
            }
            return -1;
        }

        /// <summary>A long press is a click of the right button.</summary>
        internal void RaiseMouseClickEvent(object sender, MouseEventArgs e) => RaiseMultiTouchClick(e);

        /// <summary>The control takes the focus at a click.</summary>
        internal void OnMouseActivate(MouseEventArgs e)
        {
            Focus();
        }

        /// <summary>A right button press sent to the workspace as WPF's right button down event.</summary>
        internal void Mouse_RightButtonDown(System.Windows.Input.MouseButtonEventArgs e)
        {
            e.RoutedEvent = System.Windows.UIElement.MouseRightButtonDownEvent;
            RaiseEvent(e);
        }

        /// <summary>The action in progress ends (no action is active until the default one is set back).</summary>
        internal void ClearCurrentAction()
        {
            ActionMode = actionType.None;
        }

        /// <summary>The workspace shows the cursor of its action again.</summary>
        internal void SetDefaultAction()
        {
            SetCursorType(GetActionCursorType());
        }

        /// <summary>The 3-D mouse's reports raised as the workspace's events.</summary>
        internal void ButtonDown(object sender, Mouse3D.ButtonEventArgs e) => ButtonPressedHandler?.Invoke(sender, e);

        internal void ButtonPressed(object sender, Mouse3D.ButtonEventArgs e) => ButtonPressedHandler?.Invoke(sender, e);

        internal void MoveMouse(object sender, Mouse3D.MoveEventArgs e) => MouseMoveHandler?.Invoke(sender, e);

        /// <summary>The workspace handles its own 3-D mouse events (UnhookMouse3DEvents takes them off).</summary>
        internal void SubscribeMouse3DEvents()
        {
            Mouse3DMove += OnMouse3DMove;
            Mouse3DButtonDown += OnMouse3DButtonDown;
            Mouse3DButtonUp += OnMouse3DButtonUp;
            ContextMenuOpening += UpdateMouse3DContextMenu;
        }

        #endregion

        /// <summary>The keyboard's and the mouse's navigation state (made when the control gets its handle).</summary>
        private NavigationState navigationState;

        private MouseNavigationState mouseNavigationState;

        /// <summary>
        /// The settings a new workspace starts with, before the constructor sets the rest: the display modes' settings
        /// from their factories, the hidden lines, the selection, the backfaces (none drawn), eight lights (the front,
        /// back-left, back-right and top lights on, then the four white presets), six clipping planes, and the empty
        /// stacks of open blocks, actions and block references; the workspace's own and pending block collections (empty),
        /// the animation's lock, the control's data, the wires' attributes and the selection box's and magnifying glass's
        /// settings.
        /// </summary>
        private void InitializeDefaults()
        {
            DisplayMode = CreateWireframeDisplaySettings();
            ShadedDisplay = CreateShadedDisplaySettings();
            FlatDisplay = CreateFlatDisplaySettings();
            RenderedDisplay = CreateRenderedDisplaySettings();
            HiddenLineOptions = CreateHiddenLinesSettings();
            SelectionOptions = new SelectionSettings();
            backfaceSettings = new BackfaceSettings(backfaceColorMethodType.None, System.Drawing.Color.Gray);
            Lights = new LightSettings[]
            {
                CreateFrontLight(), CreateBackLeftLight(), CreateBackRightLight(), CreateTopLight(),
                CreateWhiteLight(), CreateWhiteLightPreset2(), CreateWhiteLightPreset3(), CreateWhiteLightPreset4()
            };
            ClippingPlanes = new ClippingPlaneBase[6];
            for (int i = 0; i < ClippingPlanes.Length; i++)
                ClippingPlanes[i] = new ClippingPlane();
            OpenBlocks = new Stack<OpenBlockData>();
            ActionHistory = new Stack<actionType>();
            BlockStack = new Stack<BlockReference>();
            ChildWorkspaces = new List<Workspace>();
            FrameStopwatch = new System.Diagnostics.Stopwatch();
            BlockCollection = new BlockKeyedCollection();
            PendingBlocks = new BlockKeyedCollection();
            WorkState = new object();
            WireAttributes = new GfxAttributesWire(null);
            SelectionBoxColors = new SelectionBoxColorsSettings();
            MagnifierOptions = new MagnifyingGlassSettings();
        }

        /// <summary>The host's anti-aliasing switch follows the workspace's (the host's; nothing here).</summary>
        internal virtual void OnSyncAntiAliasingControl() { }

        /// <summary>The controls the workspace holds on top of its viewports (the progress bar).</summary>
        private readonly List<object> topLevelControls = new List<object>();

        internal void AddTopLevelControl(object control)
        {
            if (!topLevelControls.Contains(control))
                topLevelControls.Add(control);
        }

        internal void RemoveTopLevelControl(object control) => topLevelControls.Remove(control);

        /// <summary>True when the renderer told its vendor.</summary>
        internal bool HasVendorInfo() => !string.IsNullOrEmpty(RendererVendor);

        /// <summary>The container of the workspace's components (its timers and menus).</summary>
        private void InitializeComponents()
        {
            Components = new System.ComponentModel.Container();
        }

        /// <summary>True when the mouse (at the control's pixels) is over one of the viewport's visible toolbars (the icons have no bounds here).</summary>
        internal bool IsMouseOverToolBarOrIcon(Viewport viewport, MouseEventArgs e)
        {
            System.Drawing.Point location = new System.Drawing.Point(e.X - viewport.Location.X, e.Y - viewport.Location.Y);
            foreach (ToolBar toolBar in viewport.ToolBars)
                if (toolBar.Contains(location))
                    return true;
            return false;
        }

        #region Mouse

        /// <summary>
        /// A mouse button is pressed: it is recorded as held down, with where it went down; a button bound to the zoom,
        /// pan or rotation (with its modifier keys) starts that navigation, which the button's release ends.
        /// </summary>
        internal void HandleMouseDown(MouseEventArgs e)
        {
            MouseDowns.Add(e.Button);
            DragStartPosition = e.Location;
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                MouseDownPosition = e.Location;
                LastMousePosition = e.Location;
            }
            if (Viewports.Count > 0)
            {
                actionType navigation = GetMouseNavigation(GetActiveViewport(), e);
                if (navigation != actionType.None && !NavigationActive)
                {
                    PreviousAction = ActionMode;
                    NavigationActive = true;
                    ActionMode = navigation;
                }
                UpdateMovingState(GetActiveViewport(), e);
            }
        }

        /// <summary>The navigation whose binding the pressed button and the modifier keys held match (none when no enabled one does).</summary>
        private actionType GetMouseNavigation(Viewport viewport, MouseEventArgs e)
        {
            bool Matches(MouseButton binding) => ((int)e.Button & (int)binding.Button) != 0 && (int)System.Windows.Forms.Control.ModifierKeys == (int)binding.ModifierKey;
            if (viewport.Zoom.Enabled && Matches(viewport.Zoom.MouseButton))
                return actionType.Zoom;
            if (viewport.Pan.Enabled && Matches(viewport.Pan.MouseButton))
                return actionType.Pan;
            if (viewport.Rotate.Enabled && Matches(viewport.Rotate.MouseButton))
                return actionType.Rotate;
            return actionType.None;
        }

        /// <summary>
        /// The mouse moves: whether it moves the view is updated and, while it does, the camera zooms (a pixel up, a
        /// percent in), pans or turns by the move; its position is kept.
        /// </summary>
        internal void HandleMouseMove(MouseEventArgs e)
        {
            if (Viewports.Count > 0 && MouseDowns.Count > 0)
            {
                UpdateMovingState(GetActiveViewport(), e);
                if (Moving && LastMousePosition.X >= 0 && LastMousePosition != e.Location)
                {
                    Viewport viewport = GetActiveViewport();
                    System.Drawing.Point from = viewport.ScreenToViewport(LastMousePosition), to = viewport.ScreenToViewport(e.Location);
                    if (CurrentAction == actionType.Zoom)
                        ZoomCamera(from.Y - to.Y);
                    else if (CurrentAction == actionType.Pan)
                        PanCamera(from, to);
                    else if (CurrentAction == actionType.Rotate)
                        RotateCamera(from, to);
                    Invalidate();
                }
            }
            LastMousePosition = e.Location;
        }

        /// <summary>The WPF input reaches the workspace's handlers: the mouse in the control's pixels, the keys as the control's keys.</summary>
        protected override void OnMouseDown(System.Windows.Input.MouseButtonEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            HandleMouseDown(GetMouseEventArgs(this, e));
        }

        protected override void OnMouseUp(System.Windows.Input.MouseButtonEventArgs e)
        {
            base.OnMouseUp(e);
            HandleMouseUp(e);
        }

        protected override void OnMouseMove(System.Windows.Input.MouseEventArgs e)
        {
            base.OnMouseMove(e);
            HandleMouseMove(GetMouseEventArgs(this, e));
        }

        protected override void OnMouseWheel(System.Windows.Input.MouseWheelEventArgs e)
        {
            base.OnMouseWheel(e);
            // the wheel's steps end on the refresh timer, which the first update of the scene's box makes otherwise
            EnsureRefreshTimer();
            HandleMouseWheel(e);
        }

        protected override void OnKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            base.OnKeyDown(e);
            System.Windows.Forms.KeyEventArgs args = ToKeyEventArgs(e);
            ProcessKeyDown(args);
            e.Handled |= args.Handled;
        }

        protected override void OnKeyUp(System.Windows.Input.KeyEventArgs e)
        {
            base.OnKeyUp(e);
            ProcessKeyUp(ToKeyEventArgs(e));
        }

        /// <summary>The viewports placed over the control's size (above 2 pixels) as the layout divides it.</summary>
        private void LayoutViewports()
        {
            System.Drawing.Size size = Size;
            if (size.Width <= 2 || size.Height <= 2)
                return;
            for (int i = 0; i < Viewports.Count; i++)
            {
                System.Drawing.RectangleF cell = GetViewportCell(ViewportLayout, i, Viewports.Count);
                var location = new System.Drawing.Point((int)(cell.Left * size.Width), (int)(cell.Top * size.Height));
                Viewports[i].Location = location;
                Viewports[i].Size = new System.Drawing.Size((int)(cell.Right * size.Width) - location.X, (int)(cell.Bottom * size.Height) - location.Y);
            }
        }

        /// <summary>The part of the control (fractions of its size) that a layout gives the viewport of the index.</summary>
        private static System.Drawing.RectangleF GetViewportCell(viewportLayoutType layout, int index, int count)
        {
            const float h = 0.5f;
            switch (layout)
            {
                case viewportLayoutType.TwoViewportsVertical: return new System.Drawing.RectangleF(index * h, 0, h, 1);
                case viewportLayoutType.TwoViewportsHorizontal: return new System.Drawing.RectangleF(0, index * h, 1, h);
                case viewportLayoutType.ThreeViewportsWithOneOnTop: return index == 0 ? new System.Drawing.RectangleF(0, 0, 1, h) : new System.Drawing.RectangleF((index - 1) * h, h, h, h);
                case viewportLayoutType.ThreeViewportsWithOneOnBottom: return index == 2 ? new System.Drawing.RectangleF(0, h, 1, h) : new System.Drawing.RectangleF(index * h, 0, h, h);
                case viewportLayoutType.ThreeViewportsWithOneOnLeft: return index == 0 ? new System.Drawing.RectangleF(0, 0, h, 1) : new System.Drawing.RectangleF(h, (index - 1) * h, h, h);
                case viewportLayoutType.ThreeViewportsWithOneOnRight: return index == 2 ? new System.Drawing.RectangleF(h, 0, h, 1) : new System.Drawing.RectangleF(0, index * h, h, h);
                case viewportLayoutType.FourViewports: return new System.Drawing.RectangleF(index % 2 * h, index / 2 * h, h, h);
                case viewportLayoutType.Stacked: return new System.Drawing.RectangleF(0, index / (float)count, 1, 1f / count);
                default: return new System.Drawing.RectangleF(0, 0, 1, 1);
            }
        }

        /// <summary>A mouse event at the control's pixels made relative to the viewport's corner; false when the point lies outside the viewport.</summary>
        internal bool ConvertMouseArgsToViewport(Viewport viewport, ref MouseEventArgs args)
        {
            System.Drawing.Point location = args.Location;
            bool inside = location.X >= viewport.Location.X && location.X < viewport.Location.X + viewport.Size.Width
                          && location.Y >= viewport.Location.Y && location.Y < viewport.Location.Y + viewport.Size.Height;
            args = new MouseEventArgs(args.Button, args.Clicks, location.X - viewport.Location.X, location.Y - viewport.Location.Y, args.Delta);
            return inside;
        }

        #endregion

        #region Cursors

        /// <summary>The cursor of the pick box, built at the pick box's size.</summary>
        internal Cursor PickCursor;

        /// <summary>The cursors the workspace made for its other actions (none: the renderer's cursor images are not loaded).</summary>
        private Cursor cursorAddRemove;
        private Cursor basicSelectionCursor;
        private Cursor cutCenterCursor;
        private Cursor defaultCursor;
        private Cursor panCursor;

        /// <summary>The navigation's cursors: the built-in ones closest to each action.</summary>
        internal Cursor ZoomWindowCursor => System.Windows.Input.Cursors.Cross;
        internal Cursor ZoomCursor => System.Windows.Input.Cursors.SizeNS;
        internal Cursor PanCursor => System.Windows.Input.Cursors.SizeAll;
        internal Cursor RotateCursor => System.Windows.Input.Cursors.Hand;

        /// <summary>The cursor type of the action in progress.</summary>
        internal cursorType GetActionCursorType()
        {
            switch (CurrentAction)
            {
                case actionType.Zoom: return cursorType.Zoom;
                case actionType.ZoomWindow: return cursorType.ZoomWindow;
                case actionType.Pan: return cursorType.Pan;
                case actionType.Rotate: return cursorType.Rotate;
            }
            if (IsSelectByPickAction())
                return cursorType.Pick;
            if (IsSelectByBoxAction() || IsSelectByPolygonAction())
                return cursorType.Cross;
            return cursorType.Default;
        }

        /// <summary>The cursor the workspace shows for the action in progress.</summary>
        internal Cursor GetDefaultCursor() => GetCursorOrDefault(GetActionCursorType()) as Cursor;

        /// <summary>Shows the cursor of a type.</summary>
        internal void SetCursorType(cursorType type)
        {
            ApplyCursorType(type);
        }

        /// <summary>Shows a cursor on the workspace.</summary>
        public void SetCursor(Cursor cursor)
        {
            base.Cursor = cursor;
        }

        /// <summary>The cursors shown now (the workspace's and its WinForms host's), to be restored later.</summary>
        internal CursorContainer SnapshotCursors() => new CursorContainer(base.Cursor, HostControl?.Cursor);

        internal void RestoreCursors(CursorContainer container)
        {
            base.Cursor = container.Cursor;
            if (HostControl != null && container.CursorWF != null)
                HostControl.Cursor = container.CursorWF;
        }

        /// <summary>
        /// The pick box's cursor as a cursor file (32x32, 32 bits): a square outline of the pick box's size around the
        /// hot spot in the middle.
        /// </summary>
        internal Stream CreatePickCursorStream()
        {
            const int size = 32;
            int half = Math.Min(PickBoxSize, size - 2) / 2;
            int c = size / 2;
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            // file header: reserved, type 2 (cursor), one image
            w.Write((short)0); w.Write((short)2); w.Write((short)1);
            // directory entry: size, colors, reserved, hot spot, data size and offset
            int xorSize = size * size * 4, andSize = size * size / 8, dataSize = 40 + xorSize + andSize;
            w.Write((byte)size); w.Write((byte)size); w.Write((byte)0); w.Write((byte)0);
            w.Write((short)c); w.Write((short)c); w.Write(dataSize); w.Write(22);
            // bitmap header (the height counts the color and the mask rows)
            w.Write(40); w.Write(size); w.Write(size * 2); w.Write((short)1); w.Write((short)32);
            w.Write(0); w.Write(xorSize + andSize); w.Write(0); w.Write(0); w.Write(0); w.Write(0);
            // colors, bottom row first: black outline, transparent elsewhere
            for (int y = size - 1; y >= 0; y--)
                for (int x = 0; x < size; x++)
                {
                    bool edge = (Math.Abs(x - c) == half && Math.Abs(y - c) <= half) || (Math.Abs(y - c) == half && Math.Abs(x - c) <= half);
                    w.Write(edge ? unchecked((int)0xFF000000) : 0);
                }
            // the mask: all transparent where the colors are (the alpha decides)
            for (int i = 0; i < andSize; i++)
                w.Write((byte)0);
            w.Flush();
            stream.Position = 0;
            return stream;
        }

        #endregion

        /// <summary>The handlers the pieces keep once, made by the workspace's lambdas.</summary>
        private sealed class CachedDelegates
        {
            internal static readonly CachedDelegates Instance = new CachedDelegates();

            internal static Func<Entity, bool> entityFilter;

            internal static Func<Entity, double> getScreenSize;

            internal void NoOp(Entity entity) { }

            internal void ClearCurveSelection(Entity entity)
            {
                if (entity is CompositeCurve curve)
                    SelectionInfoSubItems.ClearSelectionCore(selectionStatusType.Permanent, curve, curve.SubCurvesSelectionInfo);
            }

            internal void ClearRegionSelection(Entity entity)
            {
                if (entity is Region region)
                    SelectionInfoSubItems.ClearSelectionCore(selectionStatusType.Permanent, region, region.SubContoursSelectionInfo);
            }

            internal void ClearSketchSelection(Entity entity)
            {
                if (entity is SketchEntity sketch)
                    SelectionInfoSubItems.ClearSelectionCore(selectionStatusType.Permanent, sketch, sketch.SketchCurvesSelectionInfo);
            }

            internal void ClearFaceSelection(Entity entity)
            {
                entity.ClearSelectionFaces(selectionStatusType.Permanent);
            }

            internal void ClearBrepEdgeSelection(Entity entity)
            {
                if (entity is Brep brep)
                    brep.ClearEdgesSelection(selectionStatusType.Permanent);
            }

            internal void ClearBrepVertexSelection(Entity entity)
            {
                if (entity is Brep brep)
                    brep.ClearVerticesSelection(selectionStatusType.Permanent);
            }

            internal bool IsDirtyForFlattenTree(Entity entity) => entity.isDirtyForFlattenTree;

            internal double GetScreenSize(Entity entity) => entity.screenSize;

            /// <summary>Whether an entity lies wholly inside the selection's frustum.</summary>
            internal bool AllVerticesInFrustum2(Entity entity, FrustumParams frustumParams) => entity.AllVerticesInFrustum(frustumParams);
        }
    }

    /// <summary>The keyboard navigation's state (the walk and fly keys repeat through the workspace's navigation timer).</summary>
    internal sealed class NavigationState
    {
    }

    /// <summary>
    /// The timeline of a machining simulation (the workspace's parent when it simulates a manufacture). A fresh
    /// timeline holds nothing to save.
    /// </summary>
    internal sealed class SimulationTimeLine
    {
        internal Workspace ParentWorkspace;

        internal bool ShouldSerialize() => false;
    }
}

/// <summary>
/// Stand-in for the 3-D mouse's rotation receiver: the device's rotation and the camera's center and rotation it was
/// last told about are kept; no device is driven.
/// </summary>
internal sealed class ControlRenderer
{
    private readonly devDept.Eyeshot.Control.Workspace owner;

    internal ControlRenderer(devDept.Eyeshot.Control.Workspace owner)
    {
        this.owner = owner;
    }

    internal devDept.Eyeshot.Control.Mouse3D.RotationVector LastRotation { get; private set; }

    internal devDept.Geometry.Point3D RotationCenter { get; private set; }

    internal devDept.Geometry.Quaternion CameraRotation { get; private set; }

    internal void RotationEvent(devDept.Eyeshot.Control.Mouse3D.RotationVector rotation)
    {
        LastRotation = rotation;
    }

    internal void RotationEvent(devDept.Geometry.Point3D center, devDept.Geometry.Quaternion rotation)
    {
        RotationCenter = center;
        CameraRotation = rotation;
    }
}
