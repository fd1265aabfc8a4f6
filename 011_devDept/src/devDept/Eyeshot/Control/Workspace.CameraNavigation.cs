/*
 * Handles camera navigation for the WPF workspace: it decides when a zoom, pan or rotate movement
 * starts and ends, raises the begin, changed and end events, and turns mouse-up and mouse-wheel
 * input into camera changes and repaints. A movement is bracketed by RaiseCameraMoveBegin, which
 * sets IsIdle, and EndCameraMove, which clears it. A burst of wheel events keeps restarting a 300
 * ms UI timer, and that timer's tick ends the movement and repaints. The same partial class also
 * owns the viewport collection and its logical and design-time visual children, the clipping-point
 * and bounding-box updates, and design-time refresh handlers that are combined with a lock-free
 * compare-and-swap loop.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;
using Point = System.Windows.Point;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// Workspace control for integration in WPF applications.
    /// </summary> 
    public abstract partial class Workspace : WorkspaceBase, IWorkspace, IWorkspaceInternal, ISupportWorkManager
    {		
        #region Events

        /// <summary>
        /// Sets Moving and starts a camera movement when needed. Moving is true in two cases: a
        /// Zoom, Pan or Rotate action is current and a matching button is held, or no action is
        /// current and the viewport's IgnoreControlledZPR accepts the held buttons and the Control
        /// key state. The begin event is not raised while the viewport is transitioning, so a
        /// running view transition is never reported as a user movement.
        /// </summary>
        private void UpdateMovingState(Viewport viewport, MouseEventArgs e)
        {
            bool isNavigating = CurrentAction == actionType.Zoom || CurrentAction == actionType.Pan || CurrentAction == actionType.Rotate;
            bool buttonPressed = IsMoveButtonPressed(e);

            Moving = isNavigating && buttonPressed;
            Moving |= CurrentAction == actionType.None && viewport.Navigation.IgnoreControlledZPR(MouseDowns, IsKeyDownControl);

            if (Moving && !viewport.IsTransitioning())
                RaiseCameraMoveBegin(GetActiveViewport());
        }

        /// <summary>
        /// The left button counts only when it is both in the event's button flags and recorded in
        /// MouseDowns. An event that merely reports Left, with no matching earlier press, does not
        /// qualify on the left-button test.
        /// </summary>
        private bool IsMoveButtonPressed(MouseEventArgs e)
        {
            return ((e.Button & System.Windows.Forms.MouseButtons.Left) != 0 && MouseDowns.Contains(System.Windows.Forms.MouseButtons.Left)) || IsNavigationButtonPressed(e);
        }

        /// <summary>
        /// Checks zoom, pan and rotate in that order against the active viewport's bindings. Each
        /// test needs three things: the event's button overlaps the bound button, that button is in
        /// MouseDowns, and the current modifier keys equal the bound modifier exactly. For example,
        /// a pan bound to Middle plus Control does not match when Control and Shift are both held.
        /// The enums are compared as ints because they are different types.
        /// </summary>
        private bool IsNavigationButtonPressed(MouseEventArgs e)
        {
            Viewport viewport = GetActiveViewport();

            if (((int)e.Button & (int)viewport.Zoom.MouseButton.Button) != 0 && MouseDowns.Contains(viewport.Zoom.MouseButton.Button) && (int)System.Windows.Forms.Control.ModifierKeys == (int)viewport.Zoom.MouseButton.ModifierKey)
                return true;

            if (((int)e.Button & (int)viewport.Pan.MouseButton.Button) != 0 && MouseDowns.Contains(viewport.Pan.MouseButton.Button) && (int)System.Windows.Forms.Control.ModifierKeys == (int)viewport.Pan.MouseButton.ModifierKey)
                return true;

            if (((int)e.Button & (int)viewport.Rotate.MouseButton.Button) != 0 && MouseDowns.Contains(viewport.Rotate.MouseButton.Button) && (int)System.Windows.Forms.Control.ModifierKeys == (int)viewport.Rotate.MouseButton.ModifierKey)
                return true;

            // A move with no button held counts as navigation only when at least one of zoom, pan
            // or rotate is bound to no button at all.
            if (e.Button == System.Windows.Forms.MouseButtons.None)
                return viewport.Zoom.MouseButton.Button == mouseButtonsZPR.None || viewport.Pan.MouseButton.Button == mouseButtonsZPR.None || viewport.Rotate.MouseButton.Button == mouseButtonsZPR.None;

            return false;
        }

        /// <summary>
        /// Occurs when a Zoom/Pan/Rotate camera movement begins.
        /// </summary>
        [
        Description("Occurs when a Zoom/Pan/Rotate camera movement begins.")
        ]
        public event CameraMoveEventHandler CameraMoveBegin;

        /// <summary>
        /// Occurs when a Zoom/Pan/Rotate camera movement ends.
        /// </summary>
        [
        Description("Occurs when a Zoom/Pan/Rotate camera movement ends.")
        ]
        public event CameraMoveEventHandler CameraMoveEnd;

        /// <summary>
        /// Occurs when camera changes its position.
        /// </summary>
        [
        Description("Occurs when camera changes its position.")
        ]
        public event CameraMoveEventHandler CameraChanged;

        /// <summary>
        /// Period for CameraChanged notifications during a movement. It is stored in DefaultLimit
        /// and copied to IdleTimer when that timer exists.
        /// </summary>
        [
        Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public int CameraChangedFrequency
        {
            get { return DefaultLimit; }
            set
            {
                DefaultLimit = value;
                if (IdleTimer != null)
                {
                    IdleTimer.Interval = DefaultLimit;

                    // Stopping and starting a running timer restarts its countdown, so the new
                    // interval takes effect at once and not only after the pending tick.
                    if (IdleTimer.Enabled)
                    {
                        IdleTimer.Stop();
                        IdleTimer.Start();
                    }
                }
            }
        }

        /// <summary>
        /// Off the dispatcher thread this tick queues ReapplyState and CameraChanged on the UI
        /// thread and returns. CameraChanged is always raised on the UI thread.
        /// </summary>
        private void OnCameraTimerTick(object sender, EventArgs e)
        {
            // BeginInvoke queues the two calls in this order, so at equal priority the state is
            // reapplied before handlers see the change. On the UI thread only the event is raised,
            // and ReapplyState is not called.
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.BeginInvoke(new Action(ReapplyState));
                Dispatcher.BeginInvoke(new Action(() => RaiseCameraChanged(GetActiveViewport())));
                return;
            }

            RaiseCameraChanged(GetActiveViewport());
        }

        /// <summary>
        /// The progressive counters are reset even when no handler is attached.
        /// </summary>
        internal void RaiseCameraChanged(Viewport viewport)
        {
            ResetProgressiveCounters();
            if (CameraChanged != null)
                CameraChanged.Invoke(this, new CameraMoveEventArgs(viewport));
        }

        /// <summary>
        /// Starts a camera movement at most once. IsIdle is set at the end and cleared only by
        /// EndCameraMove, so repeated calls during one drag or wheel burst return early.
        /// Auto-rotation never starts a movement here.
        /// </summary>
        internal void RaiseCameraMoveBegin(Viewport viewport)
        {
            if (IsAutoRotating)
                return;

            if (IsIdle)
                return;

            ResetProgressiveCounters();

            if (CameraMoveBegin != null)
                CameraMoveBegin.Invoke(this, new CameraMoveEventArgs(viewport));

            // When someone listens to CameraChanged, one notification is raised right away and the
            // periodic timer is started. The Enabled check keeps a timer that is already running
            // from being restarted.
            if (CameraChanged != null && !IdleTimer.Enabled)
            {
                RaiseCameraChanged(GetActiveViewport());
                IdleTimer.Start();
            }

            IsIdle = true;
        }

        internal void EndCameraMove(Viewport viewport) => EndCameraMove(viewport, out _);

        /// <summary>
        /// Ends a movement started by RaiseCameraMoveBegin. If none is in progress, it returns with
        /// update false and raises nothing. Otherwise it records the view change in SavedViews,
        /// raises CameraMoveEnd, and stops the periodic timer. update carries the result of
        /// Mouse3D.EndMove, which OnRefreshTimerTick uses to decide whether to repaint.
        /// </summary>
        internal void EndCameraMove(Viewport viewport, out bool update)
        {
            if (!IsIdle)
            {
                update = false;
                return;
            }

            viewport.SavedViews.Changes();

            if (CameraMoveEnd != null)
                CameraMoveEnd.Invoke(this, new CameraMoveEventArgs(viewport));

            update = Mouse3D.EndMove(viewport);

            if (IdleTimer != null && IdleTimer.Enabled)
                IdleTimer.Stop();

            IsIdle = false;
        }

        /// <summary>
        /// The zoom, pan and rotate overloads below forward to the active viewport. The Vector3D
        /// rotate overloads without an animate argument use AnimateCamera as the default.
        /// </summary>
        public virtual void ZoomCamera (int dy)
        {
            GetActiveViewport().ZoomCamera(dy);
        }

        public virtual void ZoomCamera(int dy, bool animate)
        {
            GetActiveViewport().ZoomCamera(dy, animate);
        }

        public virtual void ZoomCamera(System.Drawing.Point mousePos, int dy)
        {
            GetActiveViewport().ZoomCamera(mousePos, dy);
        }

        public virtual void ZoomCamera(System.Drawing.Point mousePos, int dy, bool animate)
        {
            GetActiveViewport().ZoomCamera(mousePos, dy, animate);
        }

        public virtual void ZoomCamera(int dy, double zoomSpeed)
        {
            GetActiveViewport().ZoomCamera(dy, zoomSpeed);
        }

        public virtual void ZoomCamera(int dy, double zoomSpeed, bool animate)
        {
            GetActiveViewport().ZoomCamera(dy, zoomSpeed, animate);
        }

        public virtual void PanCamera(System.Drawing.Point from, System.Drawing.Point to)
        {
            GetActiveViewport().PanCamera(from, to);
        }

        public virtual void PanCamera(System.Drawing.Point from, System.Drawing.Point to, bool animate)
        {
            GetActiveViewport().PanCamera(from, to, animate);
        }

        internal virtual void RotateCamera(int dx, int dy)
        {
            GetActiveViewport().RotateCamera(dx, dy);
        }

        internal virtual void RotateCamera(int dx, int dy, bool animate)
        {
            GetActiveViewport().RotateCamera(dx, dy, animate);
        }

        internal virtual void RotateCamera(System.Drawing.Point from, System.Drawing.Point to)
        {
            GetActiveViewport().RotateCamera(from, to);
        }

        internal virtual void RotateCamera(Vector3D from, Vector3D to)
        {
            RotateCamera(from, to, AnimateCamera);
        }

        internal virtual void RotateCamera(Vector3D from, Vector3D to, bool animate)
        {
            GetActiveViewport().RotateCamera(from, to, animate);
        }

        internal virtual void RotateCamera(Vector3D axis, double angle, bool isRelative)
        {
            RotateCamera(axis, angle, isRelative, AnimateCamera);
        }

        internal virtual void RotateCamera(Vector3D axis, double angle, bool isRelative, bool animate)
        {
            GetActiveViewport().RotateCamera(axis, angle, isRelative, animate);
        }


        /// <summary>
        /// Checks whether the magnifying glass mode is active while the glass is not shown.
        /// </summary>
        internal bool IsMagnifyingGlassActive()
        {
            return ActionMode == actionType.MagnifyingGlass && !MagnifyingGlass.visible;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Finishes a mouse press. The order of steps matters. Toolbars get the raw event and
        /// HandleMouseUp2 gets the viewport-converted args. The released button is removed from
        /// MouseDowns only after the navigation checks, so those checks still see it as held.
        /// Camera-move end, the magnifier and the repaint come last.
        /// </summary>
        internal void HandleMouseUp(MouseEventArgs e)
        {
            if (Viewports.Count == 0)
                return;

            if (!CanUseSeparateBuffers())
                ClearFlattenedTree(false);

            Viewport viewport;

            MouseEventArgs args = e;
            ConvertMouseArgsToViewport(GetActiveViewport(), ref args);

            viewport = GetActiveViewport();

            bool inputIsForToolbar = false;
            // Every visible toolbar receives the event, even after an earlier one has handled it,
            // because the results are OR-ed rather than stopping at the first hit.
            foreach (ToolBar tb in viewport.ToolBars)
            {
                if (tb.Visible)
                {
                    inputIsForToolbar |= tb.MouseUp(this, e, new ToolBarButton.ClickEventHandler(HandleToolBarButtonClick));
                }
            }

            // During an active zoom, pan or rotate, the release only ends navigation and is not
            // passed on as a normal click.
            if (NavigationActive)
            {
                EndZoomPanRotate(viewport);
            }
            else
            {
                if (!inputIsForToolbar)
                    HandleMouseUp2(args);

                if (viewport.Navigation.IgnoreControlledZPR(MouseDowns, IsKeyDownControl))
                    SetMouseNavigationState(false);
            }

            MouseDowns.Remove(e.Button);

            if (viewport.InteractionHandler != null)
                viewport.InteractionHandler.MouseUp(e, viewport);

            Manipulator.MouseUp(e, viewport);

            // -1 marks the drag start as unset. Mouse-down and last positions are cleared only
            // when the left button is released, so releasing another button keeps a left-button
            // drag's anchor.
            DragStartPosition.X = -1;
            DragStartPosition.Y = -1;

            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                MouseDownPosition.X = -1;
                MouseDownPosition.Y = -1;
                LastMousePosition.X = -1;
                LastMousePosition.Y = -1;
            }

            if (!IsMultiTouchActive)
                DrawAdornersOnSelectActions(System.Drawing.Rectangle.Empty);

            if (!viewport.IsTransitioning())
                HandleMoveEnd(ActiveViewportIndex);

            if (ActionMode == actionType.MagnifyingGlass && MagnifyingGlass.visible)
                MagnifyingGlass.Up(this, e.Location);

            IsTouchEnabled = false;

            // The repaint is skipped while the camera animates or an interactive element was
            // clicked, so those paths can draw the frame themselves.
            if (!viewport.IsCameraAnimating() && !HostController.IsInteractiveElementClicked())
            {
                PaintBackBuffer();
                SwapBuffers();
            }

            DebugSelectInfo();
        }

        /// <summary>
        /// Converts the WPF button event into the WinForms-style args used by the main overload.
        /// </summary>
        internal void HandleMouseUp(MouseButtonEventArgs e)
        {
            HandleMouseUp(WorkspaceBase.GetMouseEventArgs(this, e));
        }

        /// <summary>
        /// Restores the action that was active before navigation started. A view is saved and the
        /// move-end handling runs only when the camera actually moved, or when a zoom-window action
        /// has just completed (current and last action both ZoomWindow). Both are deferred while
        /// the viewport is still transitioning.
        /// </summary>
        protected void EndZoomPanRotate(Viewport viewport)
        {
            ActionMode = PreviousAction;
            NavigationActive = false;

            if (Moving || (CurrentAction == actionType.ZoomWindow && LastAction == actionType.ZoomWindow))
            {
                if (!viewport.IsTransitioning())
                {
                    viewport.SavedViews.Save();
                    HandleMoveEnd(ActiveViewportIndex);
                }
            }
        }

        /// <summary>
        /// IsTimerRunning serves as the shown/hidden flag for the navigation adorners, so the
        /// visibility is changed only when the state actually flips. Repeated calls with the same
        /// value do nothing.
        /// </summary>
        private void SetMouseNavigationState(bool show)
        {
            if (show)
            {
                if (!IsTimerRunning)
                {
                    IsTimerRunning = true;
                    _SetAdornersVisibility(true);
                }
            }
            else
            {
                if (IsTimerRunning)
                {
                    IsTimerRunning = false;
                    _SetAdornersVisibility(false);
                }
            }
        }

        #region Rendering

        /// <summary>
        /// Paints with ViewportIndex set to the given index, then sets it back to -1 after the swap
        /// so the value does not outlive this render.
        /// </summary>
        internal void RenderViewportIndex(int singleViewportIndex)
        {
            ViewportIndex = singleViewportIndex;

            PaintBackBuffer();
            SwapBuffers();

            ViewportIndex = -1;
        }
        #endregion

        protected bool IsSelectAction()
        {
            return IsSelectByPickAction() || IsSelectByBoxAction() || IsSelectByPolygonAction();
        }

        protected bool IsSelectByPickAction()
        {
            return CurrentAction == actionType.SelectByPick || CurrentAction == actionType.SelectVisibleByPick || CurrentAction == actionType.SelectByPickAndDrag || CurrentAction == actionType.SelectVisibleByPickDynamic;
        }

        protected bool IsSelectByBoxAction()
        {
            return CurrentAction == actionType.SelectByBox || CurrentAction == actionType.SelectVisibleByBox || CurrentAction == actionType.SelectByBoxAndDrag;
        }

        protected bool IsSelectByPolygonAction()
        {
            return CurrentAction == actionType.SelectByPolygon || CurrentAction == actionType.SelectVisibleByPolygon || CurrentAction == actionType.SelectByPolygonAndDrag;
        }

        #endregion

        #region Camera saving and restoring

        /// <summary>
        /// Saves current camera position.
        /// </summary>
        /// <param name="saved">Pass previously created Camera object that will be used to save camera position. (To increase performances of rubber band selection pass a Camera object already created and not the output of method RestoreView which is allocated each time. )</param>
        public void SaveView(out devDept.Eyeshot.Camera saved)
        {
            ValidateViewportsExist();

            GetActiveViewport().SaveView(out saved);
        }

        /// <summary>
        /// Restores previously saved camera position.
        /// </summary>
        /// <param name="saved">Pass previously created Camera object</param>
        public void RestoreView(devDept.Eyeshot.Camera saved)
        {
            ValidateViewportsExist();

            GetActiveViewport().RestoreView(saved);
        }
        #endregion

        #region Adornments

        /// <summary>
        /// Creates the 300 ms UI timer lazily, only once. HandleMouseWheel reads UiTimer.Enabled,
        /// so this must have run before wheel input arrives.
        /// </summary>
        private void EnsureRefreshTimer()
        {
            if (UiTimer != null)
                return;
            
            UiTimer = new System.Windows.Forms.Timer();
            UiTimer.Interval = 300;
            UiTimer.Tick += new EventHandler(OnRefreshTimerTick);
        }

        /// <summary>
        /// In design mode the timer is never started and false is returned, so no deferred refresh
        /// happens there.
        /// </summary>
        private bool StartRefreshTimer()
        {
            if (IsDesignMode())
                return false;
            
            UiTimer.Start();

            return true;
        }

        /// <summary>
        /// Runs once, 300 ms after the last wheel event, because each wheel event stops and
        /// restarts the timer and the tick stops it again. Resetting UiTickCount makes the next
        /// wheel event refresh the entity cache. The tick adjusts the clipping planes, renders the
        /// active viewport, and ends the camera movement.
        /// </summary>
        private void OnRefreshTimerTick(object sender, EventArgs e)
        {
            UiTickCount = 0;

            UiTimer.Stop();

            IsTouchEnabled = false;

            if (!CanUseSeparateBuffers())
                ClearFlattenedTree(false);

            AdjustNearAndFarPlanes();
            if (backBufferShouldBeResized)
                RedrawWithDefaultViewport();

            RenderViewportIndex(ActiveViewportIndex);

            bool somethingChanged = false;
            // With dynamic pick selection and no animation, the pick is run again at the current
            // cursor with no button, so the highlighted item follows the new view after zooming. A
            // second repaint happens only if that pick added or removed items, or if EndCameraMove
            // reports an update.
            if (ActionMode == actionType.SelectVisibleByPickDynamic && AnimationSpeed == 0)
            {
                System.Drawing.Point p = GetCursorScreenPosition();
                MouseEventArgs mp = new MouseEventArgs(System.Windows.Forms.MouseButtons.None, 0, p.X, p.Y, 0);
                bool inputIsForToolbar = false;
                ProcessSelectionPick(mp, IsMouseOverToolBarOrIcon(GetActiveViewport(), mp), GetActiveViewport(), ref inputIsForToolbar);

                if (LastSelectionArgs.AddedItems.Count > 0 || LastSelectionArgs.RemovedItems.Count > 0)
                    somethingChanged = true;
            }

            // Dynamic near and far planes are switched on at the first wheel event of a burst and
            // off here, at its end.
            GetActiveViewport().SetDynamicNearAndFarPlanes(false);

            bool update;
            EndCameraMove(GetActiveViewport(), out update);

            somethingChanged |= update;

            if (somethingChanged)
            {
                PaintBackBuffer();
                SwapBuffers();
            }
        }

        /// <summary>
        /// Zooms one step per wheel event. The first event of a burst (UiTickCount was 0) refreshes
        /// the entity cache and turns on dynamic clipping planes. In Space input mode, events that
        /// arrive while the timer is still running are dropped. Events are also ignored during a
        /// mouse-driven movement and during multi-touch, except polygon selection.
        /// </summary>
        internal void HandleMouseWheel(MouseWheelEventArgs e)
        {
            if (Viewports.Count == 0)
                return;

            if (UiTickCount++ == 0)
                UpdateEntityCache();

            MouseEventArgs args = WorkspaceBase.GetMouseEventArgs(this, e);

            if (!ConvertMouseArgsToViewport(GetActiveViewport(), ref args))
                return;

            if (!UiTimer.Enabled)
                GetActiveViewport().SetDynamicNearAndFarPlanes(true);
            else if (MouseInputMode == mouseInputType.Space)
                return;

            if (Moving || (IsMultiTouchActive && !IsSelectByPolygonAction()))
                return;

            Viewport viewport = GetActiveViewport();

            IsTouchEnabled = true;

            // Only the wheel direction is used. A delta of 120 or 240 gives dy = 32, -120 gives
            // -32, and a zero delta gives 0. ReverseMouseWheel flips the sign.
            int dy = Math.Sign(args.Delta) * 32;
            if (viewport.Zoom.ReverseMouseWheel)
                dy = -dy;

            if (viewport.Zoom.Enabled)
            {
                // Zoom is applied without animation so consecutive wheel steps do not queue
                // animations. Zoom styles other than these two cases do not zoom here.
                switch (viewport.Zoom.ZoomStyle)
                {
                    case zoomStyleType.AtViewportCenter:
                        ZoomCamera(dy, false);
                        break;
                    case zoomStyleType.AtCursorLocation:
                        ZoomCamera(args.Location, dy, false);
                        break;
                }
            }

            viewport.UpdateProjection(GetHeight(), designerHandle, true);

            PendingAction = actionType.None;

            RedrawWithDefaultViewport();

            viewport.Camera.InvalidateZRange(true);

            // The movement is begun once per burst, since later calls return early while IsIdle is
            // set. Restarting the timer pushes the end of the movement 300 ms past this event.
            RaiseCameraMoveBegin(GetActiveViewport());

            UiTimer.Stop();
            StartRefreshTimer();

            DebugSelectInfo();
        }

        /// <summary>
        /// Returns the cursor position relative to this control, not to the screen. Native WPF uses
        /// Mouse.GetPosition and truncates, so 10.7 becomes 10. Otherwise the WinForms screen
        /// position is mapped into the render control.
        /// </summary>
        private System.Drawing.Point GetCursorScreenPosition()
        {
            if (IsNativeWpf())
            {
                Point p = Mouse.GetPosition(this);
                return new System.Drawing.Point((int)p.X, (int)p.Y);
            }

            return renderControl.PointToClient(System.Windows.Forms.Control.MousePosition);
        }
        #endregion

        #region Misc
        /// <summary>
        /// Adjusts clipping planes. This method is automatically called when camera moves.
        /// </summary>
        public void AdjustNearAndFarPlanes()
        {
            // The clipping points come from ComputeClippingPoints for the active viewport.
            GetActiveViewport().AdjustNearAndFarPlanes(ComputeClippingPoints(GetActiveViewport()));
        }

        /// <summary>
        /// Builds the points that bound the scene for the clipping planes. It takes the world box
        /// widened by BoundingBoxMargin and the temporary entities' box, merges them into one box,
        /// possibly lowers its minimum along the up axis, and returns that box's corners. For
        /// example, a margin of 1, a world box from (0,0,0) to (10,10,10) and temporary bounds from
        /// (-5,2,3) to (4,4,4) give a box from (-5,-1,-1) to (11,11,11). If both sources are empty
        /// the list is empty.
        /// </summary>
        internal List<Point3D> ComputeClippingPoints(Viewport viewport)
        {
            int capacity = 12 + 1;
            List<Point3D> pts = new List<Point3D>(capacity);

            List<Point3D> crossedPts = new List<Point3D>(2);

            // A WorldMin.X of double.MaxValue marks an empty world box, which then adds no points.
            if (BoundingBoxOptions.WorldMin.X != double.MaxValue)
            {
                crossedPts.Add(new Point3D(BoundingBoxOptions.WorldMin.X - BoundingBoxOptions.BoundingBoxMargin, BoundingBoxOptions.WorldMin.Y - BoundingBoxOptions.BoundingBoxMargin, BoundingBoxOptions.WorldMin.Z - BoundingBoxOptions.BoundingBoxMargin));
                crossedPts.Add(new Point3D(BoundingBoxOptions.WorldMax.X + BoundingBoxOptions.BoundingBoxMargin, BoundingBoxOptions.WorldMax.Y + BoundingBoxOptions.BoundingBoxMargin, BoundingBoxOptions.WorldMax.Z + BoundingBoxOptions.BoundingBoxMargin));
            }

            // If there are temporary entities (<> null and x not max value) ...
            if (TempEntities.Count > 0 && TempEntities.BoundMin != null && TempEntities.BoundMin.X != double.MaxValue)
            {
                crossedPts.Add(TempEntities.BoundMin);
                crossedPts.Add(TempEntities.BoundMax);
            }

            if (crossedPts.Count > 0)
            {
                // ... takes those into account as well.
                Point3D tmin;
                Point3D tmax;
                devDept.Geometry.Utility.ComputeBoundingBox((IList<Point3D>)crossedPts, out tmin, out tmax);

                // With planar reflections, the box is extended downward to the depth of the
                // reflected top corner so the mirrored geometry is not clipped. With hardware
                // acceleration and a non-wireframe mode, it is extended to the depth that
                // ClippingStateHolder gives for the box.
                if (viewport.DisplayMode == displayType.Rendered && RenderedDisplaySettings.PlanarReflections)
                {
                    Plane reflectionPlane = GetReflectionPlane();
                    Point3D r = reflectionPlane.Reflect(tmax);

                    ClampPointToDepth(viewport, tmin, Vector3D.Dot(reflectionPlane.AxisZ, reflectionPlane.Origin + reflectionPlane.DistanceTo(r) * reflectionPlane.AxisZ));
                }
                else if (ControlData.isHardwareAccelerated && viewport.DisplayMode != displayType.Wireframe)
                {
                    ClampPointToDepth(viewport, tmin, ClippingStateHolder.GetZPos(OrientationMode, null, tmin, tmax, NearClip));
                }

                pts.AddRange(devDept.Geometry.Utility.GetBoundingBoxCorners(tmin, tmax));
            }

            return pts;
        }

        /// <summary>
        /// Lowers the up-axis coordinate of min in place, since Point3D is a reference type here
        /// (it is compared with null above). With UpAxisZ, min.Z = 0 and z = -10, min.Z becomes
        /// -10; with z = 5 it stays 0. Other orientations leave min unchanged.
        /// </summary>
        private void ClampPointToDepth(Viewport viewport, Point3D min, double z)
        {
            switch (Orientation)
            {
                case devDept.Graphics.orientationType.UpAxisY:
                    if (z < min.Y)
                        min.Y = z;
                    break;
                case devDept.Graphics.orientationType.UpAxisZ:
                    if (z < min.Z)
                        min.Z = z;
                    break;
            }
        }

        /// <summary>
        /// Brings bounds, clipping and shadows up to date. A Design with more than one parent and
        /// an open sketch is skipped entirely. A dirty bounding box is recomputed under a wait
        /// cursor when WaitCursorStyle is On or Last. Then the temporary-entity bounds are reset,
        /// clipping planes are adjusted in every viewport, and the planar shadow is rendered if
        /// needed.
        /// </summary>
        internal void UpdateScene()
        {
            Design design = this as Design;
            if (design != null)
            {
                if (design.Parents.Count > 1 && design.CurrentSketch != null)
                    return;
            }


            if (Document.isBoundingBoxDirty)
            {
                CursorContainer holdCursor = SnapshotCursors();
                waitCursorType tempWaitCursor = WaitCursorStyle;
                if (tempWaitCursor == waitCursorType.On || tempWaitCursor == waitCursorType.Last)
                    ApplyCursorType(cursorType.Wait);

                if (TempEntities.BoundsCanBeComputed)
                    TempEntities.ResetBoundingBox();

                UpdateBoundingBox();

                // WaitCursorStyle is read again here, so the saved cursors are restored only if
                // the style still calls for a wait cursor.
                tempWaitCursor = WaitCursorStyle;
                if (tempWaitCursor == waitCursorType.On || tempWaitCursor == waitCursorType.Last)
                    ReleaseCursorContainer(holdCursor);
            }


            if (TempEntities.BoundsCanBeComputed)
            {
                TempEntities.ResetBoundingBox();

                for (int i = 0; i < Viewports.Count; i++)
                {
                    Viewports[i].AdjustNearAndFarPlanes();
                }
            }

            RenderIfNeeded();
        }
        #endregion

        #region Viewports/Layers

        /// <summary>
        /// Gets or sets viewports collection.
        /// </summary>
        [
        DebuggerBrowsable(DebuggerBrowsableState.Never),
        NotifyParentProperty(true)
        ]
        internal ViewportList Viewports
        {
            get { return ViewportCollection; }
            // Swapping the collection detaches the old one before anything else: it is
            // unsubscribed, and each old viewport loses its parent and its child links.
            // InitializeViewports runs only when an existing empty collection is replaced by a
            // non-empty one. The change handler is attached last, so the setup above does not
            // trigger it.
            set
            {
                if (ViewportCollection != value)
                {
                    if (ViewportCollection != null)
                    {
                        RemoveLogicalChild(ViewportCollection);

                        ViewportCollection.CollectionChanged -= new NotifyCollectionChangedEventHandler(OnViewportsChanged);
                        foreach (Viewport oldViewport in ViewportCollection)
                        {
                            oldViewport.parentWorkspace = null;
                            RemoveViewportChild(oldViewport);
                        }
                    }

                    AddLogicalChild(value);

                    bool initialize = ViewportCollection != null && value != null && ViewportCollection.Count == 0 && value.Count > 0;
                    ViewportCollection = value;
                    if (initialize)
                        InitializeViewports();

                    ViewportCollection.SaveParent(this);
                    foreach (Viewport viewport in ViewportCollection)
                    {
                        ViewportCollection.SaveConnection(viewport);
                        AddViewportChild(viewport);
                    }

                    ViewportCollection.CollectionChanged += new NotifyCollectionChangedEventHandler(OnViewportsChanged);
                }
            }
        }

        /// <summary>
        /// Keeps child links in step with the collection. Added non-null viewports are connected
        /// and made children, and removed ones are unparented and detached. Other actions, such as
        /// Replace or Reset, change no links, and only Add and Remove trigger EnsureLayout.
        /// </summary>
        private void OnViewportsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (Viewport i in e.NewItems)
                        if (i != null)
                        {
                            ViewportCollection.SaveConnection(i);
                            AddViewportChild(i);
                        }
                    break;

                case NotifyCollectionChangedAction.Remove:
                    foreach (Viewport i in e.OldItems)
                    {
                        i.parentWorkspace = null;
                        RemoveViewportChild(i);
                    }
                    break;
            }

            if (!IsCursorVisible)
            {
                if (IsDesignMode() && designerHandle == null)
                    OnLoaded(this, null);

                if (e.Action == NotifyCollectionChangedAction.Add || e.Action == NotifyCollectionChangedAction.Remove)
                    EnsureLayout();
            }
        }

        /// <summary>
        /// Every viewport is a logical child. In design mode it is also kept in ElementRegistry and
        /// added as a visual child, which VisualChildrenCount and GetVisualChild read, so the
        /// registry and the visual tree must change together.
        /// </summary>
        internal void AddViewportChild(FrameworkElement element)
        {
            AddLogicalChild(element);

            
            if (element != null && IsDesignMode())
            {
                ElementRegistry.Add(element);

                AddVisualChild(element);
            }
        }

        /// <summary>
        /// Mirrors AddViewportChild, so the design-mode registry and the visual children stay in
        /// step.
        /// </summary>
        internal void RemoveViewportChild(FrameworkElement element)
        {
            RemoveLogicalChild(element);

            
            if (element != null && IsDesignMode())
            {
                ElementRegistry.Remove(element);

                RemoveVisualChild(element);
            }
        }

        //
        // Summary:
        //     Gets the number of visual child elements within this element.
        //
        // Returns:
        //     The number of visual child elements for this element.
        protected override int VisualChildrenCount
        {
            get
            {
                if (IsDesignMode())
                    return ElementRegistry.Count;

                return base.VisualChildrenCount;
            }
        }

        //
        // Summary:
        //     Overrides System.Windows.Media.Visual.GetVisualChild(System.Int32), and returns
        //     a child at the specified index from a collection of child elements.
        //
        // Parameters:
        //   index:
        //     The zero-based index of the requested child element in the collection.
        //
        // Returns:
        //     The requested child element. This should not return null; if the provided index
        //     is out of range, an exception is thrown.
        protected override Visual GetVisualChild(int index)
        {
            if (IsDesignMode())
                return ElementRegistry.ElementAt(index);

            return base.GetVisualChild(index);
        }

        //
        // Summary:
        //     Participates in rendering operations that are directed by the layout system.
        //     The rendering instructions that this element issues are used by the rendering
        //     thread to composite this element.
        //
        // Parameters:
        //   drawingContext:
        //     The drawing instructions for a specific element. This context is provided to
        //     the layout system.
        protected override void OnRender(System.Windows.Media.DrawingContext drawingContext)
        {
            // In design mode the background image is drawn stretched over the whole control, but
            // only when both sides are larger than 2 units.
            base.OnRender(drawingContext);

            if (IsDesignMode())
            {
                if (bkgImageSourceImage?.Source != null)
                {
                    if (this.ActualWidth > 2 && this.ActualHeight > 2)
                        drawingContext.DrawImage(bkgImageSourceImage.Source, new Rect(new System.Windows.Size(this.ActualWidth, this.ActualHeight)));
                }
            }
        }

        private bool CanProcessInput()
        {
            return true;
        }

        /// <summary>
        /// Clears the collection, rebuilds the default viewports, then refreshes the design-time
        /// view.
        /// </summary>
        private void ResetViewports()
        {
            Viewports.Clear();
            InitializeViewports();
            RefreshWorkspace();
        }

        [
        DebuggerBrowsable(DebuggerBrowsableState.Never),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        internal int ActiveViewportIndex
        {
            get { return activeViewportIndex; }
            // The range check applies only when a collection exists and IsCursorVisible is false.
            // With three viewports, 3 and -1 throw while 0 to 2 are accepted.
            set
            {
                if (ViewportCollection != null && !IsCursorVisible)
                {
                    if ((value >= Viewports.Count) || (value < 0))
                        throw new EyeshotException(ResourceDecoder.Lookup(665452546));
                }

                activeViewportIndex = value;
            }
        }

        /// <summary>
        /// Indexes the collection directly with the stored index, with no range check.
        /// </summary>
        internal Viewport GetActiveViewport()
        {
            return Viewports[activeViewportIndex];
        }

        /// <summary>
        /// Adds the handler only while no setter handler is registered.
        /// </summary>
        internal void SetViewportsForDesignTime(DesignTimeFuncHandler func)
        {
            if (DesignTimeFuncProvider == null)
                AddDesignTimeSetter(func);
        }

        internal void RestoreViewportsForDesignTime(DesignTimeFuncHandler func)
        {
            if (DesignTimeFuncFallback == null)
                AddDesignTimeRestorer(func);
        }

        /// <summary>
        /// Lock-free add: it reads the current delegate, combines it with func, and publishes the
        /// result only if the field still holds what was read. If another thread changed the field
        /// in between, CompareExchange returns the newer value and the loop retries with it, so no
        /// concurrent change is lost. The three methods below use the same pattern, with Remove or
        /// the fallback field.
        /// </summary>
        private void AddDesignTimeSetter(DesignTimeFuncHandler func)
        {
            DesignTimeFuncHandler tempHandler = DesignTimeFuncProvider;
            DesignTimeFuncHandler newHandler;
            do
            {
                newHandler = tempHandler;
                DesignTimeFuncHandler newHandlerTemp = (DesignTimeFuncHandler)Delegate.Combine(newHandler, func);
                tempHandler = Interlocked.CompareExchange(ref DesignTimeFuncProvider, newHandlerTemp, newHandler);
            } while (tempHandler != newHandler);
        }
        private void RemoveDesignTimeSetter(DesignTimeFuncHandler func)
        {
            DesignTimeFuncHandler tempHandler = DesignTimeFuncProvider;
            DesignTimeFuncHandler newHandler;
            do
            {
                newHandler = tempHandler;
                DesignTimeFuncHandler newHandlerTemp = (DesignTimeFuncHandler)Delegate.Remove(newHandler, func);
                tempHandler = Interlocked.CompareExchange(ref DesignTimeFuncProvider, newHandlerTemp, newHandler);
            } while (tempHandler != newHandler);
        }

        private void AddDesignTimeRestorer(DesignTimeFuncHandler func)
        {
            DesignTimeFuncHandler tempHandler = DesignTimeFuncFallback;
            DesignTimeFuncHandler newHandler;
            do
            {
                newHandler = tempHandler;
                DesignTimeFuncHandler newHandlerTemp = (DesignTimeFuncHandler)Delegate.Combine(newHandler, func);
                tempHandler = Interlocked.CompareExchange(ref DesignTimeFuncFallback, newHandlerTemp, newHandler);
            } while (tempHandler != newHandler);
        }
        private void RemoveDesignTimeRestorer(DesignTimeFuncHandler func)
        {
            DesignTimeFuncHandler tempHandler = DesignTimeFuncFallback;
            DesignTimeFuncHandler newHandler;
            do
            {
                newHandler = tempHandler;
                DesignTimeFuncHandler newHandlerTemp = (DesignTimeFuncHandler)Delegate.Remove(newHandler, func);
                tempHandler = Interlocked.CompareExchange(ref DesignTimeFuncFallback, newHandlerTemp, newHandler);
            } while (tempHandler != newHandler);
        }

        void IWorkspaceInternal.SuspendUpdate(bool value)
        {
            SetSuspended(value);
        }

        /// <summary>
        /// Logs the old and new values, then stores the flag. While IsDesignTime is true,
        /// RefreshWorkspace returns without doing anything.
        /// </summary>
        internal void SetSuspended(bool value)
        {
            devDept.Diagnostic.Logger.Instance.Warn(InstanceId, $"{ResourceDecoder.Lookup(665452593)}{IsDesignTime}{ResourceDecoder.Lookup(665452665)}{value}{ResourceDecoder.Lookup(665452658)}", null);
            IsDesignTime = value;
        }

        void IWorkspaceInternal.UpdateWorkspace()
        {
            RefreshWorkspace();
        }

        /// <summary>
        /// Acts only in design mode with a designer handle. The setter handlers run first, then the
        /// clipping planes are adjusted if the active index is valid, then the fallback handlers
        /// run, and finally the control is invalidated.
        /// </summary>
        internal void RefreshWorkspace()
        {
            if (IsDesignTime)
                return;
            
            if (designerHandle != null && IsDesignMode())
            {
                DesignTimeFuncProvider?.Invoke();

                if (ActiveViewportIndex >= 0 && ActiveViewportIndex < Viewports.Count)
                    AdjustNearAndFarPlanes();
                
                DesignTimeFuncFallback?.Invoke();
                Invalidate();
            }
        }

        /// <summary>
        /// Renders the planar shadow at most once per ready frame. It requires a designer handle,
        /// at least one viewport, a ready frame, a shadowed viewport, a significant extent and some
        /// visible entities. IsFrameReady is cleared only after a successful render. A failure is
        /// reported and passed to ErrorRaisedHandler, not rethrown, and the flag stays set.
        /// </summary>
        private protected void RenderIfNeeded()
        {
            if (Viewports.Count == 0 || designerHandle == null)
                return;

            if (IsFrameReady && HasShadowedViewport() && IsExtentSignificant())
            {
                IList<Entity> allEntities = GetVisibleEntities();
                if (allEntities.Count > 0)
                {
                    try
                    {
                        ClippingStateHolder.RenderPlanarShadow(RendererVersion, allEntities, BoundingBoxOptions.WorldMin, BoundingBoxOptions.WorldMax, this);
                        IsFrameReady = false;
                        CheckGlError();
                    }
                    catch (Exception ex)
                    {
                        ReportError(ex.ToString());

                        ErrorRaisedHandler?.Invoke(this, new ErrorOccurredEventArgs(ex.ToString(), ex.StackTrace, designerHandle.GraphicsDataWithError));

                    }
                }
            }
        }

        /// <summary>
        /// Used by members that read the active viewport, so an empty workspace throws this
        /// library's exception before the collection is indexed.
        /// </summary>
        private protected void ValidateViewportsExist()
        {
            if (Viewports.Count == 0)
                throw new EyeshotException(ResourceDecoder.Lookup(665452729));
        }
        #endregion

        #region Background

        /// <summary>
        /// Gets background settings of current viewport.
        /// </summary>
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BackgroundSettings Background
        {
            // Returns the active viewport's settings and throws when there are no viewports.
            get
            {
                ValidateViewportsExist();

                return GetActiveViewport().Background;
            }
        }
        #endregion

        #region Bounding box
        [DebuggerBrowsable(DebuggerBrowsableState.Never),
        Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal BoundingBoxSettings BoundingBox
        {
            // The setter uses SetCurrentValue, so the stored value changes without replacing any
            // existing binding on the property.
            get { return (BoundingBoxSettings)GetValue(BoundingBoxProperty); }
            set
            {
                SetCurrentValue(BoundingBoxProperty, value);
            }
        }

        /// <summary>
        /// Handles a change of bounding-box settings. The old object is unparented, detached and
        /// disposed. A null new value is replaced by a default object, so the workspace never keeps
        /// null settings. A non-null value becomes a child, becomes the active BoundingBoxOptions,
        /// and marks the document's box dirty so the next UpdateScene recomputes it.
        /// </summary>
        private static void OnBoundingBoxChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Workspace w = (Workspace)d;

            BoundingBoxSettings newSet = (BoundingBoxSettings)e.NewValue;
            BoundingBoxSettings oldSet = (BoundingBoxSettings)e.OldValue;

            if (oldSet != null)
            {
                oldSet.ParentWorkspace = null;

                w.RemoveViewportChild(oldSet);

                oldSet.Dispose();
            }

            if (newSet == null)
            {
                w.BoundingBox = CreateDefaultBoundingBox();
            }
            else
            {
                w.AddViewportChild(newSet);
                newSet.ParentWorkspace = w;
                w.BoundingBoxOptions = newSet;

                w.Document.isBoundingBoxDirty = true;

                w.Invalidate();
            }
        }

        internal static BoundingBoxSettings CreateDefaultBoundingBox()
        {
            return new BoundingBoxSettings();
        }
        #endregion

        #region Legend

        /// <summary>
        /// Gets legend settings of current viewport.
        /// </summary>
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Legend Legend
        {
            // Returns the active viewport's legend and throws when the workspace has no viewports.
            get
            {
                ValidateViewportsExist();

                return GetActiveViewport().Legend;
            }
        }
        #endregion
    }
}
