/*
 * Turns touch input from either a WPF host or a native touch handler into camera rotation, pan and
 * zoom on the workspace's active viewport, plus a long-press right click. Both event sources
 * funnel into ProcessTouchDown, TouchMove and TouchUp, which record each contact's previous and
 * current viewport position in two TouchPath values: the primary contact in moveDataSecond and any
 * other contact in moveDataFirst. TouchMove feeds the manipulation processor, whose
 * ManipulationDelta event reaches ManipulateUsingDelta; that method reads the stored positions,
 * moves the camera, then shifts current positions into the previous slots. In presentation mode a
 * GestureTracker times the primary contact and cancels on a second finger or too much travel, and
 * TouchUp turns a long enough press into a synthesized right click. Native handlers in
 * presentation mode are shared between controllers through a static dictionary keyed by viewport
 * handle, which the constructor and ReleaseTouchResources keep pruned.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using devDept;
using devDept.Diagnostic;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Control.MultiTouch;
using devDept.Eyeshot.Control.MultiTouch.Manipulation;
using devDept.Eyeshot.Control.MultiTouch.Win32Helper;
using devDept.Geometry;
using Point = System.Drawing.Point;
using TouchEventArgs = devDept.Eyeshot.Control.MultiTouch.TouchEventArgs;
using ManipulationDeltaEventArgs = devDept.Eyeshot.Control.MultiTouch.Manipulation.ManipulationDeltaEventArgs;

internal sealed class TouchInputController
{
    #region struct TouchPath
    /// <summary>
    /// Stores one contact's positions in viewport coordinates: Position2 is the start or previously
    /// consumed point and Position1 the latest unconsumed move, with Point.Empty in either meaning
    /// no data.
    /// </summary>
    private struct TouchPath
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Point Position2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Point Position1;
        public TouchPath(Point p1, Point p2)
        {
            Position1 = p1;
            Position2 = p2;
        }
    }
    #endregion
    #region class GestureTracker
    /// <summary>
    /// Detects a long press on the primary contact using a stopwatch started at touch down and the
    /// travel distance accumulated since.
    /// </summary>
    internal sealed class GestureTracker
    {
        private Point initPosition;
        private double currLength;
        private readonly System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
        /// <summary>
        /// Tells if the tracked touch has lasted longer than the long press threshold.
        /// </summary>
        /// <returns></returns>
        public bool HasElapsedThreshold()
        {
            bool result;
            // The threshold is 0.75 seconds; the stopwatch is not stopped on lift, so this reads
            // the time since the press started, or zero after a Reset.
            result = this.stopwatch.Elapsed > TimeSpan.FromSeconds(0.75);
            return result;
        }
        internal void SetTracking(bool primary, Point position)
        {
            // A primary contact starts fresh timing and a fresh travel count from its position;
            // any other contact stops and zeroes the stopwatch, so a multi-finger gesture cannot
            // end in a long press.
            if (primary)
            {
                stopwatch.Restart();
                Point point;
                point = position;
                initPosition = point;
                currLength = 0d;
                return;
            }
            stopwatch.Reset();
        }
        internal void AccumulateMovement(int contact, Point position, actionType actionMode)
        {
            // Only a lone finger with a running stopwatch accumulates travel, and the start point
            // moves along with it, so the sum is the path length rather than the straight
            // distance.
            if ((contact == 1) && stopwatch.IsRunning)
            {
                currLength += GetLength(initPosition, position);
                initPosition = position;
                // Past 40 pixels of travel an active action mode only restarts the timer, while
                // with no action the press is cancelled; because the total is not reset, each
                // later move restarts the timer again. Example: moves of 30 and then 15 pixels
                // give 45 and cross the limit.
                if (currLength > 40d)
                {
                    if (actionMode != actionType.None)
                    {
                        stopwatch.Restart();
                        return;
                    }
                    stopwatch.Reset();
                }
            }
        }
        private static float GetLength(Point p1, Point p2)
        {
            float result;
            result = GetLength((double)p1.X, (double)p1.Y, (double)p2.X, (double)p2.Y);
            return result;
        }
        internal static float GetLength(System.Windows.Point p1, System.Windows.Point p2)
        {
            float result;
            result = GetLength(p1.X, p1.Y, p2.X, p2.Y);
            return result;
        }
        /// <summary>
        /// Euclidean distance computed from float differences, so (0,0) to (3,4) gives 5.
        /// </summary>
        private static float GetLength(double X1, double Y1, double X2, double Y2)
        {
            float dx;
            float dy;
            dx = (float)(X1 - X2);
            dy = (float)(Y1 - Y2);
            double result;
            result = Math.Sqrt((dx * dx) + (dy * dy));
            return (float)result;
        }
    }
    #endregion
    #region Fields
    /// <summary>
    /// Native handler owned by this controller, created only outside presentation mode with
    /// multitouch enabled; in presentation mode the shared entry in TouchHandlers is used instead.
    /// </summary>
    TouchHandler touchHandler;
    /// <summary>
    /// Null unless multitouch is enabled on a capable system, which is why every call on it is
    /// null-checked.
    /// </summary>
    ManipulationProcessor manipulationProcessor;
    /// <summary>
    /// In process move keeps track of movements on the secondary touch contact.
    /// </summary>
    TouchPath moveDataFirst;
    /// <summary>
    /// In process move keeps track of movements on the primary touch contact.
    /// </summary>
    TouchPath moveDataSecond;
    private readonly Workspace parent;
    internal Window OwnerWindow;
    /// <summary>
    /// True when the OS and digitizer support multitouch, even if the workspace has multitouch
    /// disabled.
    /// </summary>
    private bool multitouch;
    /// <summary>
    /// Number of contacts currently down; incremented in ProcessTouchDown and decremented in
    /// TouchUp.
    /// </summary>
    internal int ActiveTouchCount;
    /// <summary>
    /// Set once a camera move has begun during touching, so RaiseCameraMoveBegin is called once and
    /// EndCameraMove only when the last finger lifts.
    /// </summary>
    private bool isProgramTouch;
    /// <summary>
    /// Id of the WPF touch device treated as primary, or -1 when no finger is down.
    /// </summary>
    private int primaryTouchContact = -1;
    private readonly GestureTracker longPressRecognition = new GestureTracker();
    /// <summary>
    /// Result of GetViewportAtPoint at touch down, or -1 when no touch is in progress; only the
    /// generic move handler checks it.
    /// </summary>
    private int lastViewportPixel = -1;
    #endregion
    #region Constructor
    /// <summary>
    /// Sets up touch handling for the given workspace; in presentation mode it needs a resolvable
    /// owner window and throws otherwise.
    /// </summary>
    public TouchInputController(Workspace parent)
    {
        this.parent = parent;
        if (parent.PresentationMode)
        {
            // A hosted element gets no owner window here, so construction in presentation mode
            // succeeds only when the workspace is not element hosted and has a parent window.
            OwnerWindow = parent.IsElementHosted ? null : parent.ParentWindow;
            if ((((OwnerWindow) == null)))
            {
                String error;
                Exception exception;
                error = ResourceDecoder.Lookup(665462349);
                // The exception wraps the current stack trace so the log shows where construction
                // was attempted.
                exception = new Exception(new StackTrace().ToString());
                Logger.Instance.Error(parent.InstanceId, error, exception);
                throw new EyeshotException(error, exception);
            }
        }
        OperatingSystem operatingSystem;
        operatingSystem = Environment.OSVersion;
        // Multitouch requires Windows NT version 6 or later and a multitouch-ready digitizer.
        if (((operatingSystem.Platform == PlatformID.Win32NT) && (operatingSystem.Version.Major >= 6))
                    && Handler.DigitizerCapabilities.IsMultiTouchReady)
        {
            if (parent.MultiTouchEnabled)
            {
                manipulationProcessor = new ManipulationProcessor(ProcessorManipulations.ALL);
                if (parent.PresentationMode)
                {
                    // Controllers sharing a viewport handle share one handler, which tracks its
                    // workspaces through weak references.
                    if (!TouchHandlers.ContainsKey(parent.HandleViewport))
                    {
                        TouchHandlers.Add(parent.HandleViewport, Factory.CreateHandler<TouchHandler>
                            (parent.HandleViewport));
                    }
                    TouchHandler th;
                    th = TouchHandlers[parent.HandleViewport];
                    th.Parents.Add(new WeakReference<Workspace>(parent));
                    th.WpfNative = true;
                    List<IntPtr> toBeRemoved;
                    toBeRemoved = new List<IntPtr>();
                    // Drops handlers whose every workspace has been collected; removal is deferred
                    // to a second loop because the dictionary cannot change while it is being
                    // enumerated.
                    foreach (KeyValuePair<IntPtr, TouchHandler> item in TouchHandlers)
                    {
                        if ((!item.Value.Parents.Any(r => r.TryGetTarget(out _))))
                        {
                            toBeRemoved.Add(item.Key);
                        }
                    }
                    foreach (IntPtr itemToRemove in toBeRemoved)
                    {
                        TouchHandlers.Remove(itemToRemove);
                    }
                }
                else
                {
                    // Outside presentation mode each controller owns its own handler, released in
                    // ReleaseTouchResources.
                    touchHandler = Factory.CreateHandler<TouchHandler>(parent.HandleViewport);
                    touchHandler.ParentWF = parent;
                }
                parent.SubscribeMultiTouchEvents();
                manipulationProcessor.ManipulationDelta += HandleManipulationDelta;
                manipulationProcessor.PivotRadius = 2f;
            }
            multitouch = true;
        }
        // Both paths start empty, which ManipulateUsingDelta reads as no contact.
        moveDataSecond = moveDataFirst = new TouchPath(Point.Empty, Point.Empty);
    }
    #endregion
    #region Methods
    /// <summary>
    /// Shared by every controller in the process and keyed by viewport handle.
    /// </summary>
    internal static Dictionary<IntPtr, TouchHandler> TouchHandlers = new Dictionary<IntPtr, TouchHandler>();
    /// <summary>
    /// Gets workspace parent visibility state.
    /// </summary>
    internal bool IsHostVisible() { return ((UIElement)parent).IsVisible; }
    /// <summary>
    /// Indicates if the Manipulation is working
    /// </summary>
    internal bool IsMultiTouchActive() { return multitouch; }
    /// <summary>
    /// The native event reports its own primary flag, whereas the WPF overload below compares
    /// against the recorded primary id.
    /// </summary>
    internal bool IsPrimaryContact(TouchEventArgs args)
    {
        bool result;
        result = args.IsPrimaryContact;
        return result;
    }
    internal bool IsPrimaryContact(System.Windows.Input.TouchEventArgs args)
    {
        bool result;
        result = args.TouchDevice.Id == primaryTouchContact;
        return result;
    }
    internal bool IsCurrentTouchDevice(int contact)
    {
        bool result;
        result = contact == primaryTouchContact;
        return result;
    }
    public bool HasActiveTouch()
    {
        bool result;
        result = !(lastViewportPixel == -1);
        return result;
    }
    /// <summary>
    /// Always returns false after processing.
    /// </summary>
    internal bool HandleTouchDown(object source, TouchEventArgs args)
    {
        bool result;
        result = false;
        ProcessTouchDown(args.Id, IsPrimaryContact(args), args.Location);
        return result;
    }
    internal void HandleTouchDown(WorkspaceBase source, System.Windows.Input.TouchEventArgs args)
    {
        // Capturing keeps this device's move and up events on the workspace even when the finger
        // leaves it.
        args.TouchDevice.Capture(this.parent);
        int contact;
        contact = args.TouchDevice.Id;
        // The first finger down while none are active becomes the primary contact until all
        // fingers lift.
        if ((primaryTouchContact == -1))
        {
            primaryTouchContact = contact;
        }
        Point location;
        location = GetScaledTouchLocation(source, args);
        ProcessTouchDown(contact, IsCurrentTouchDevice(contact), location);
    }
    /// <summary>
    /// Touch begin.
    /// Location must be 'System.Drawing.Point' because the method is called by the generic
    /// handler too
    /// </summary>
    /// <param name="id">Id of the touch contact.</param>
    /// <param name="primary">If this is a primary contact.</param>
    /// <param name="location">'System.Drawing.Point' location of the contact.</param>
    internal void ProcessTouchDown(int id, bool primary, Point location)
    {
        Point newLocation;
        // Client coordinates are needed both for the viewport lookup and for the manipulation
        // processor.
        newLocation = ConvertToClientPoint(location);
        lastViewportPixel = parent.GetViewportAtPoint(newLocation);

        var viewport = parent.ActiveViewport;
        // Stores the starting values of the touch for pan, zoom or rotate
        Point viewportPoint = viewport.ScreenToViewport(newLocation);
        // The primary contact's start point goes into moveDataSecond and also begins a mouse-style
        // drag in the viewport; other contacts only record theirs in moveDataFirst, so a third
        // finger overwrites the second's.
        if (primary)
        {
            moveDataSecond.Position2 = new Point(viewportPoint.X, viewportPoint.Y);
            viewport.OnMouseDown(viewportPoint, parent.MultiTouchActionMode, viewport.Rotate.RotationMode);
        }
        else
        {
            moveDataFirst.Position2 = new Point(viewportPoint.X, viewportPoint.Y);
        }
        manipulationProcessor?.ProcessDown((uint)id, newLocation);
        ActiveTouchCount++;
        // In presentation mode a new touch closes any open context menu and starts or cancels
        // long-press timing with the unconverted location, the same kind of point later passed to
        // AccumulateMovement.
        if (parent.PresentationMode)
        {
            if ((parent.ContextMenu != null))
            {
                parent.ContextMenu.IsOpen = false;
            }
            longPressRecognition.SetTracking(primary, location);
        }
        // Each touch down records one usage entry.
        Telemetry.Instance.AddUsage(ResourceDecoder.Lookup(665462419), Telemetry.moduleType.api);
    }
    internal void HandleTouchMove(object source, TouchEventArgs args)
    {
        // Moves arriving with no recorded touch down, or after any finger has lifted, are ignored
        // on this path.
        if ((!HasActiveTouch()))
        {
            return;
        }
        int id;
        id = args.Id;
        Point location;
        location = args.Location;
        TouchMove(id, IsPrimaryContact(args), location);
    }
    internal void HandleTouchMove(WorkspaceBase source, System.Windows.Input.TouchEventArgs args)
    {
        Point location;
        location = GetScaledTouchLocation(source, args);
        TouchMove(args.TouchDevice.Id, IsPrimaryContact(args), location);
    }
    /// <summary>
    /// Move occurrs when the mouse or the fingers change position.
    /// Location must be 'System.Drawing.Point' because the method is called by the generic
    /// handler too
    /// </summary>
    /// <param name="id"></param>
    /// <param name="primary"></param>
    /// <param name="location"></param>
    private void TouchMove(int id, bool primary, Point location)
    {
        // Transforms physical screen coordinates of the Touch into viewport 'screen centric' coordinates.
        Point newLocation;
        newLocation = ConvertToClientPoint(location);
        parent.GetViewportAtPoint(newLocation);
        Point viewportPoint;
        viewportPoint = parent.ActiveViewport.ScreenToViewport(newLocation);

        if (primary)
        {
            // The current point goes into Position1 before ProcessMove, because the
            // ManipulationDelta handler may run inside that call and it reads, then clears, these
            // values.
            moveDataSecond.Position1 = new Point(viewportPoint.X, viewportPoint.Y);
        }
        else
        {
            moveDataFirst.Position1 = new Point(viewportPoint.X, viewportPoint.Y);
        }
        // Give the manipulation processor our current data. It will execute the main calculation and invoke 
        // the event handler for any interesting events.
        manipulationProcessor?.ProcessMove((uint)id, newLocation);
        if (parent.PresentationMode)
        {
            // Travel only counts toward cancelling the long press while a single finger is down.
            longPressRecognition.AccumulateMovement(ActiveTouchCount, location, parent.ActionMode);
        }
        // A camera move starts only with no action mode active, and only once per touch sequence.
        if (!isProgramTouch && (parent.ActionMode == actionType.None))
        {
            bool moving;
            // One finger moves the camera when rotation is allowed, two or more when pan or zoom
            // is. Example: two fingers with Pan off and Zoom on still count as moving.
            moving = ActiveTouchCount == 1 && parent.MultiTouch.Rotate;
            moving = moving || (ActiveTouchCount > 1 &&
                                (parent.MultiTouch.Pan || parent.MultiTouch.Zoom));
            parent.Moving = moving;

            if (moving)
            {
                // Set the Screen buffer because in the OnPaint method could be necessary to recalculate the Z buffer coordinates or other
                parent.RaiseCameraMoveBegin(parent.ActiveViewport);
                isProgramTouch = true;
            }
        }
    }
    internal Point ConvertToClientPoint(Point p)
    {
        // Only in WPF with multitouch enabled and a visible host is the workspace's offset within
        // the owner window removed, scaled to pixels by the DPI factor; otherwise the point is
        // returned unchanged. Example: offset (100,50) at factor 1.5 turns (400,300) into
        // (250,225).
        if ((parent.PresentationMode && parent.MultiTouchEnabled && IsHostVisible()))
        {
            System.Windows.Point offset;
            var viewportToAncestor = ((System.Windows.Media.Visual)parent).TransformToAncestor((System.Windows.Media.Visual)OwnerWindow);
            offset = viewportToAncestor.Transform(new System.Windows.Point(0.0d, 0.0d));
            SizeF factor;
            factor = parent.GetScalingLevel();
            return new Point((int)(p.X - (offset.X * factor.Width)), (int)(p.Y - (offset.Y * factor.Height)));
        }
        return p;
    }
    internal Point GetScaledTouchLocation(WorkspaceBase source, System.Windows.Input.TouchEventArgs args)
    {
        TouchPoint touchPoint;
        // WPF reports the point in device-independent units relative to the source; multiplying by
        // the scaling level gives pixels, truncated toward zero. Example: (10.6,20) at factor 1.25
        // becomes (13,25).
        touchPoint = args.GetTouchPoint(source);
        SizeF factor;
        factor = source.GetScalingLevel();
        Point result;
        result = new Point((int)(touchPoint.Position.X * factor.Width), (int)(touchPoint.Position.Y * factor.Height));
        return result;
    }
    internal void HandleTouchUp(object source, TouchEventArgs args)
    {
        Point loc;
        loc = args.Location;
        int id;
        id = args.Id;
        TouchUp(id, loc);
    }
    internal void HandleTouchUp(WorkspaceBase source, System.Windows.Input.TouchEventArgs args)
    {
        int contact;
        contact = args.TouchDevice.Id;
        Point location;
        location = GetScaledTouchLocation(source, args);
        TouchUp(contact, location);
        // Capture is released only if the workspace still holds it.
        if (Equals(args.TouchDevice.Captured, parent))
        {
            parent.ReleaseTouchCapture(args.TouchDevice);
        }
    }
    /// <summary>
    /// Touch end
    /// Location must be 'System.Drawing.Point' because the method is called by the generic
    /// handler too
    /// </summary>
    private void TouchUp(int id, Point location)
    {
        Point newLocation;
        newLocation = ConvertToClientPoint(location);
        parent.GetViewportAtPoint(newLocation);

        // Reset move data
        moveDataFirst = new TouchPath(Point.Empty, Point.Empty);
        // Only the secondary path is cleared here; the primary path's last point is kept, and
        // HandleLongPress later reads it.
        if(manipulationProcessor != null) manipulationProcessor.ProcessUp((uint)id, newLocation);
        ActiveTouchCount--;
        if (parent.PresentationMode)
        {
            // When the last finger lifts, the primary id is cleared so the next touch becomes
            // primary.
            if ((ActiveTouchCount == 0))
            {
                primaryTouchContact = -1;
            }
            // A press that stayed down longer than the threshold without being cancelled becomes a
            // right click: the context menu opens and right-click mouse events are raised at the
            // lift location.
            if (longPressRecognition.HasElapsedThreshold())
            {
                if ((parent.ContextMenu != null))
                {
                    parent.ContextMenu.IsOpen = true;
                }
                System.Windows.Forms.MouseEventArgs eArgs;
                eArgs = new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Right, 1, location.X, location.Y, 0);
                parent.RaiseMouseClickEvent(this, eArgs);
                parent.OnMouseActivate(eArgs);
                parent.Mouse_RightButtonDown(new MouseButtonEventArgs(Mouse.PrimaryDevice, Environment.TickCount, System.Windows.Input.MouseButton.Right));
            }
        }
        // re-enables cursor capture and repainting when no finger is on the screen
        if (isProgramTouch)
        {
            // The layout ends only once the last finger has lifted.
            if (ActiveTouchCount <= 0)
            {
                parent.Moving = false;
                // Reset the Screen buffer to the default value
                parent.EndCameraMove(parent.ActiveViewport);
                isProgramTouch = false;
            }
        }
        // Cleared on every lift, even while other fingers remain down.
        lastViewportPixel = -1;
    }
    internal void HandleManipulationDelta(object source, ManipulationDeltaEventArgs e)
    {
        // The native processor reports rotation in radians, which are converted here to degrees to
        // match the WPF values.
        ManipulateUsingDelta(devDept.Geometry.Utility.RadToDeg(e.RotationDelta), e.TranslationDelta.Width, e.TranslationDelta.Height);
    }
    internal void HandleManipulationDelta(System.Windows.Input.ManipulationDeltaEventArgs e)
    {
        ManipulateUsingDelta(e.DeltaManipulation.Rotation, e.DeltaManipulation.Translation.X, e.DeltaManipulation.Translation.Y);
        // Marks the WPF event handled once it has been applied.
        e.Handled = true;
    }
    /// <summary>
    /// Applies one manipulation step from the contact positions stored by TouchMove; the angle is
    /// in degrees and the translation in pixels.
    /// </summary>
    private void ManipulateUsingDelta(double angle, double xTranslation, double zTranslation)
    {
        // Nothing happens while an action mode is active, and in that case the stored positions
        // are not shifted either.
        if (parent.ActionMode != actionType.None)
        {
            return;
        }

        // Assigns a local reference to the active viewport, used for ease of coding.
        Viewport viewport = parent.ActiveViewport;

        // Gets a snapshot of the current coordinate frame of the camera of the viewport of interest. We
        // require this snapshot to be able to create new modified coordinate frames that will form the target
        // of the real-time animation. Note that this camera frame isn't changed until the fingers are 
        // removed from the screen.
        Point3D position;
        Vector3D direction, upVector, rightVector;
        // Retrieves the current frame of the camera of the specified viewport.
        viewport.Camera.GetFrame(out position, out rightVector, out upVector, out direction);

        bool redraw;
        redraw = false;
        // A step needs both the previous and current primary positions. With the secondary path
        // fully empty it is a one-finger rotation, and with it fully set it is a two-finger
        // gesture. A half-filled secondary path does nothing.
        if (!moveDataSecond.Position2.IsEmpty && !moveDataSecond.Position1.IsEmpty)
        {
            if (moveDataFirst.Position2.IsEmpty && moveDataFirst.Position1.IsEmpty)
            {
                // Only one contact point
                if (parent.MultiTouch.Rotate && viewport.Rotate.Enabled && moveDataSecond.Position2 != moveDataSecond.Position1)
                {
                    // Rotate2D takes the pixel delta of previous minus current; other modes rotate
                    // about the camera's right and up axes. Example: previous (100,100) and
                    // current (110,95) give (-10,5) in 2D, or -5 about the right axis and 10 about
                    // the up axis.
                    if (viewport.Rotate.RotationMode == rotationType.Rotate2D)
                        parent.RotateCamera(-moveDataSecond.Position1.X + moveDataSecond.Position2.X, -moveDataSecond.Position1.Y + moveDataSecond.Position2.Y, false);
                    else
                    {
                        parent.RotateCamera(rightVector, moveDataSecond.Position1.Y - moveDataSecond.Position2.Y, false, false);
                        parent.RotateCamera(upVector, moveDataSecond.Position1.X - moveDataSecond.Position2.X, false, false);
                    }

                    redraw = true;
                }
            }
            else if (!moveDataFirst.Position2.IsEmpty && !moveDataFirst.Position1.IsEmpty)
            {
                // At least one finger must have moved since the last step.
                if ((moveDataSecond.Position2 != moveDataSecond.Position1) || (moveDataFirst.Position2 != moveDataFirst.Position1))
                {
                    // Position1 -> Position2
                    Segment2D pan = new Segment2D(moveDataSecond.Position2.X, moveDataSecond.Position2.Y, moveDataFirst.Position2.X, moveDataFirst.Position2.Y);
                    // The pan segment joins both fingers' previous points and its midpoint anchors
                    // pan and zoom; wp joins their current points.
                    Point2D panCenter = new Point2D((pan.P0.X + pan.P1.X) / 2, (pan.P0.Y + pan.P1.Y) / 2);

                    // PositionWP1 -> PositionWP2
                    Segment2D wp = new Segment2D(moveDataSecond.Position1.X, moveDataSecond.Position1.Y, moveDataFirst.Position1.X, moveDataFirst.Position1.Y);

                    // The twist turns the camera about its view direction by the processor's
                    // angle, temporarily forcing the drawing center as pivot and then restoring
                    // the viewport's setting.
                    if (parent.MultiTouch.Rotate && viewport.Rotate.Enabled && viewport.Rotate.RotationMode != rotationType.Rotate2D)
                    {
                        // RotateCamera doesn't use angleDelta parameter for Rotate2D mode
                        var oldRotationCenterType = viewport.Rotate.RotationCenter;
                        viewport.Rotate.RotationCenter = rotationCenterType.DrawingCenter;
                        parent.RotateCamera(direction, -angle, false, false);
                        viewport.Rotate.RotationCenter = oldRotationCenterType;

                        redraw = true;
                    }

                    // Pans from the previous midpoint by the processor's translation, truncated to
                    // whole pixels.
                    if (parent.MultiTouch.Pan && viewport.Pan.Enabled)
                    {
                        // Pan based on middle segment
                        parent.PanCamera(new Point((int)panCenter.X, (int)panCenter.Y), new Point((int)(panCenter.X + xTranslation), (int)(panCenter.Y + zTranslation)), false);

                        redraw = true;
                    }

                    if (parent.MultiTouch.Zoom && viewport.Zoom.Enabled)
                    {
                        // Zoom based on length of the 2 segments
                        double diff = wp.Length - pan.Length;
                        // Zoom uses the change in finger spacing and ignores changes of 2 pixels
                        // or less. Example: fingers 100 pixels apart moving to 110 give diff 10,
                        // zooming by 10 at the previous midpoint.
                        if (Math.Abs(diff) > 2)
                        {
                            parent.ZoomCamera(new Point((int)panCenter.X, (int)panCenter.Y), (int)diff, false);

                            redraw = true;
                        }
                    }
                }
            }
        }

        // This code enables the viewport to be refreshed if it is necessary to reflect the change
        // made.
        if (redraw)
        {
            parent.Invalidate();
        }

        // Current move data becomes old data
        moveDataSecond.Position2 = moveDataSecond.Position1;
        // Current points become the previous ones and the current slots are emptied, so each move
        // is used by at most one step.
        moveDataFirst.Position2 = moveDataFirst.Position1;

        moveDataSecond.Position1 = Point.Empty;
        moveDataFirst.Position1 = Point.Empty;
    }
    /// <summary>
    /// Selects what lies under the primary contact's last stored point by briefly switching to pick
    /// selection.
    /// </summary>
    public void HandleLongPress(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        parent.Focus();
        if (moveDataSecond.Position2.IsEmpty == false)
        {
            Point newPt;
            parent.ActiveViewport.ScreenToClient(moveDataSecond.Position2, out newPt); // viewport coordinates

            // The action mode is saved and restored around a highlight of a 30-pixel square
            // centered on the point. Example: (200,150) gives the rectangle from (185,135), 30 by
            // 30.
            actionType myAM = parent.ActionMode;
            parent.ClearCurrentAction();
            parent.ActionMode = actionType.SelectVisibleByPick;
            parent.HighlightByMouseMove(System.Windows.Forms.MouseButtons.Left, new System.Drawing.Rectangle(newPt.X - 15, newPt.Y - 15, 30, 30));
            parent.ActionMode = myAM;
            parent.SetDefaultAction();
        }
    }
    public void HandleIgnoredMouseEvent(object sender, System.Windows.Forms.MouseEventArgs e)
    {
    }
    internal void ReleaseTouchResources()
    {
        // Stops event delivery before the processor is disposed.
        parent.UnsubscribeMultiTouchEvents();
        if (manipulationProcessor != null)
        {
            manipulationProcessor.Dispose();
            manipulationProcessor = null;
        }
        /**
         * Ad hoc cleanup task, needed to consentially use the same TouchHandler instance by multiple Eyeshot late-bound elements.
         */
        if (parent.PresentationMode)
        {
            IntPtr localScopedHandle;
            localScopedHandle = parent.HandleViewport;
            if (TouchHandlers.ContainsKey(localScopedHandle))
            {
                // No longer used by the environment (last WPF control displaying is closed)
                TouchHandler th;
                th = TouchHandlers[localScopedHandle];
                // Removes this workspace and any collected ones from the shared handler, dropping
                // the entry when no live workspace remains.
                th.Parents.RemoveAll(toFind => !toFind.TryGetTarget(out Workspace zw) || (zw == parent));
                if ((!th.Parents.Any(r => r.TryGetTarget(out _))))
                {
                    TouchHandlers.Remove(localScopedHandle);
                }
            }
        }
        this.OwnerWindow = null;
        // Only the handler owned outside presentation mode is destroyed here.
        if ((touchHandler != null))
        {
            Handler.OnDestroy(touchHandler);
        }
    }
    #endregion
}
