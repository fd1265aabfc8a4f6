/*
 * Declares the per-instance state of the abstract Workspace viewport control as plain fields,
 * along with one abstract initialization hook and two Win32 GDI imports. The fields mix WPF
 * objects (menu items, cursors, framework elements), Windows Forms handlers and timers, GDI+
 * bitmaps, native handles and rendering objects, so one control carries state from several UI and
 * graphics stacks. Nearly every field is hidden from debugger variable windows by
 * DebuggerBrowsable(Never); the few protected fields without it stay visible and are part of what
 * derived classes work with. ControlData and HostController are created along with each instance,
 * and the three readonly fields can only be assigned during construction. Every other field starts
 * at its type default (null, false or zero) until other code assigns it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// Implements the control representing the viewport where the 3D environment is rendered.
    /// </summary>
    public abstract partial class Workspace : WorkspaceBase, devDept.Eyeshot.IWorkspace, devDept.Eyeshot.IWorkspaceInternal, devDept.ISupportWorkManager
    {
        /// <summary>
        /// Internal, so any type in this assembly can read and set it directly. The
        /// DebuggerBrowsable attribute used throughout only hides a field from debugger views and
        /// has no effect at run time.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal mouseInputType MouseInputMode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Mouse3DSettings Mouse3DOptions;
        /// <summary>
        /// The global:: qualifier resolves RawInputMouse3D from the global namespace, so a
        /// same-named type inside the devDept namespaces cannot take its place.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal global::RawInputMouse3D ExtraControlState;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal global::ControlRenderer ControlHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int MouseButtonCount;
        /// <summary>
        /// These WPF menu items, and the separator below, are DispatcherObjects: only the thread
        /// that created them may access them. Code reached from the System.Threading timers further
        /// down must marshal to that thread before it touches them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Windows.Controls.MenuItem FrontViewMenuItem;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Windows.Controls.MenuItem BackViewMenuItem;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Windows.Controls.MenuItem TopViewMenuItem;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Windows.Controls.MenuItem BottomViewMenuItem;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Windows.Controls.MenuItem LeftViewMenuItem;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Windows.Controls.MenuItem RightViewMenuItem;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Windows.Controls.MenuItem IsometricViewMenuItem;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Windows.Controls.MenuItem FitAllMenuItem;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Windows.Controls.MenuItem ZoomWindowMenuItem;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Windows.Controls.MenuItem ShadedMenuItem;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Windows.Controls.MenuItem WireframeMenuItem;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Windows.Controls.Separator MenuSeparator;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private MultiTouchSettings TouchOptions;
        /// <summary>
        /// Keeping each handler instance in a field lets the exact same delegate be detached later
        /// with -=. Removal succeeds only for a delegate equal to the one that was added, meaning
        /// the same target and method.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EventHandler<System.Windows.Input.StylusSystemGestureEventArgs> StylusGestureHandler;
        /// <summary>
        /// This is WPF's mouse-button handler type, while MouseDownHandler and MouseUpHandler below
        /// use the Windows Forms MouseEventHandler, so both input stacks have handlers here.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EventHandler<System.Windows.Input.MouseButtonEventArgs> MouseButtonHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.Eyeshot.Control.MultiTouch.MultiTouchEventHandler TouchStartedHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.Eyeshot.Control.MultiTouch.MultiTouchEventHandler TouchMovedHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.Eyeshot.Control.MultiTouch.MultiTouchEventHandler TouchEndedHandler;
        /// <summary>
        /// Windows Forms MouseEventArgs report button and position in their own types, which differ
        /// from the WPF event args held by MouseButtonHandler.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Windows.Forms.MouseEventHandler MouseDownHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Windows.Forms.MouseEventHandler MouseUpHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.Eyeshot.Document CurrentDocument;
        /// <summary>
        /// A pointer-sized native handle: 32 bits in a 32-bit process and 64 bits in a 64-bit one,
        /// which matches the nint parameters of the gdi32 imports at the end.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal nint WindowHandle;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal global::ViewportEngine ViewportRenderer;
        /// <summary>
        /// Like every bool field here, these flags start false until other code sets them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsInitialized;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsRendering;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsResizing;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Workspace.BoundingBoxChangedHandler BoundingBoxChangedDelegate;
        /// <summary>
        /// System.Threading.Timer invokes its callback on a thread-pool thread, and callbacks can
        /// overlap when one runs longer than the period. Holding the timer in a field keeps it from
        /// being garbage-collected while it is still meant to fire.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal System.Threading.Timer RedrawTimer;
        /// <summary>
        /// Typed as an interface, so any list implementation can be assigned. It is null until
        /// then.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal IList<Workspace> ChildWorkspaces;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal devDept.Graphics.ControlData ControlData = new devDept.Graphics.ControlData();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TempEntityList TemporaryEntities;
        /// <summary>
        /// BlockCollection and PendingBlocks share a type but are separate references, so two
        /// distinct block collections can be held at the same time.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal devDept.Eyeshot.BlockKeyedCollection BlockCollection;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.Eyeshot.BlockKeyedCollection PendingBlocks;
        /// <summary>
        /// Protected and without the debugger attribute, so it shows in debugger views and derived
        /// classes in any assembly can read or write it.
        /// </summary>
        protected internal bool hasFocus;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsPanning;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal devDept.Graphics.TextureBase BackgroundTexture;
        /// <summary>
        /// A System.Drawing.Bitmap wraps an unmanaged GDI+ image. Overwriting or clearing the field
        /// without calling Dispose leaves that image alive until finalization. The same applies to
        /// every Bitmap field below.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Drawing.Bitmap SnapshotBitmap;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal devDept.Eyeshot.Camera.CameraSharedData SharedCameraData;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string StatusText;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.Graphics.EntityGraphicsData EntityRenderData;
        /// <summary>
        /// private protected: only derived classes declared in this same assembly can see it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private protected bool IsBusy2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsDragging;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsZooming;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsRotating;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsLayoutDirty;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsSceneDirty;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal global::TouchInputController SceneRenderer;
        /// <summary>
        /// Five separate bitmap fields, each holding its own GDI+ image.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Drawing.Bitmap HoverBitmap;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Drawing.Bitmap PanBitmap;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Drawing.Bitmap ZoomBitmap;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Drawing.Bitmap RotateBitmap;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Drawing.Bitmap FitBitmap;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.Eyeshot.viewportLayoutType ViewportLayout;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsLayoutChanging;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal devDept.Graphics.IEnvironment SceneEnvironment;
        /// <summary>
        /// Four TextureMosaic references are declared together here; ShadowMosaic, further down, is
        /// a fifth one of the same type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.Graphics.TextureMosaic FrontMosaic;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.Graphics.TextureMosaic BackMosaic;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.Graphics.TextureMosaic LeftMosaic;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.Graphics.TextureMosaic TopMosaic;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool HasBackground;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal System.Drawing.Bitmap BackgroundBitmap;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsMouseCaptured;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsKeyboardActive;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string LastMessage;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Workspace.ErrorEventHandler ErrorRaisedHandler;
        /// <summary>
        /// A second thread-pool timer that is independent of RedrawTimer, so its callback can run
        /// at the same time as RedrawTimer's.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal System.Threading.Timer AnimationTimer;
        /// <summary>
        /// Stopwatch uses the high-resolution performance counter when Stopwatch.IsHighResolution
        /// is true, and falls back to system timer ticks otherwise. Elapsed keeps growing until
        /// Stop or Restart is called.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Stopwatch FrameStopwatch;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsAnimating;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsPendingRedraw;
        /// <summary>
        /// System.Drawing.Size is a struct, so reading the field yields a copy, and changing that
        /// copy does not update the field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Drawing.Size ControlSize;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int ResizeCount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsHandlingResize;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Workspace.CursorStateTracker ActiveStateContext;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsCursorVisible;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SelectionBoxColorsSettings SelectionBoxColors;
        /// <summary>
        /// A double that starts at 0.0 until assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double ZoomFactor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private MagnifyingGlassSettings MagnifierOptions;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal devDept.Graphics.TextureBase OverlayTexture;
        /// <summary>
        /// Disposing a System.ComponentModel.Container disposes every component added to it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IContainer Components;
        /// <summary>
        /// These handler types match BackgroundWorker's events. DoWork handlers run on a pool
        /// thread, while ProgressChanged and RunWorkerCompleted handlers are posted through the
        /// SynchronizationContext captured when the work starts.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RunWorkerCompletedEventHandler WorkerCompletedHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DoWorkEventHandler WorkerDoWorkHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.ComponentModel.ProgressChangedEventHandler WorkerProgressHandler;
        /// <summary>
        /// An AutoResetEvent releases one waiting thread per Set and then resets itself. A Set with
        /// no thread waiting stays signalled until the next WaitOne consumes it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Threading.AutoResetEvent WorkerSignal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string CurrentFileName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string LastExportPath;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsExporting;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int ViewportIndex;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int FrameCounter;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsUpdatingCamera;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.Eyeshot.Camera ActiveCamera;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double FrameTime;
        /// <summary>
        /// readonly fixes the reference after construction. The stopwatch itself can still be
        /// started, stopped and restarted.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly Stopwatch RenderStopwatch;
        /// <summary>
        /// Only the queue reference is readonly; entries can still be added and removed. Dequeue or
        /// Peek on an empty queue throws InvalidOperationException, so callers must check Count
        /// first.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly Queue<double> FrameTimes;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int FpsFrameCount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int RenderCount;
        /// <summary>
        /// Protected and visible in the debugger, like hasFocus.
        /// </summary>
        protected bool femMeshAnimation;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsAnimationPlaying;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int AnimationFrame;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsAnimationLooping;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int AnimationSpeed;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.Graphics.rasterizerStateType RasterizerMode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsWireframeVisible;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsGridVisible;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.Graphics.shaderType ActiveShader;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.Eyeshot.Camera DefaultCamera;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.Geometry.Vector3D ViewDirection;
        /// <summary>
        /// Null until assigned, so reading Length before then throws NullReferenceException.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int[] SelectedIndices;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsPicking;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsTransparencyEnabled;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsShadowEnabled;
        /// <summary>
        /// System.Drawing.Color is a struct, and its default equals Color.Empty, for which IsEmpty
        /// is true. That distinguishes an unset color from any assigned one, including transparent
        /// black.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Drawing.Color BackgroundColorTop;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Drawing.Color BackgroundColorBottom;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.Graphics.shaderType SelectionShader;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal devDept.Graphics.TextureMosaic ShadowMosaic;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ObjectManipulator Manipulator;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsManipulating;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal BlockReference ActiveBlock;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsBlockEditing;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsBlockDirty;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.Geometry.Transformation ViewTransform;
        /// <summary>
        /// A const is copied into the compiled code that uses it, so derived classes in other
        /// assemblies keep the old text until they are recompiled.
        /// </summary>
        protected const string ROOT_SCENE_PREFIX = "Root Scene";
        /// <summary>
        /// Stack is LIFO: Pop and Peek return the most recently pushed entry and throw
        /// InvalidOperationException when the stack is empty.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Stack<Workspace.OpenBlockData> OpenBlocks;
        /// <summary>
        /// IReadOnlyCollection exposes only enumeration and Count through this reference. The
        /// underlying collection can still change through any other reference to it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IReadOnlyCollection<string> LayerNames;
        /// <summary>
        /// Each element is a value tuple: Item1 is a Stack reference and Item2 an Entity. Copying
        /// an element copies the pair, but both copies still point to the same Stack.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ValueTuple<Stack<BlockReference>, Entity>[] BlockPathStacks;
        /// <summary>
        /// NonSerialized tells runtime-serialization formatters to skip this field, so a
        /// deserialized copy holds null here until it is rebuilt. Only this field and the next two
        /// carry the attribute.
        /// </summary>
        [NonSerialized]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal global::RenderTargetSet2 RenderState;
        /// <summary>
        /// The nested type RenderTargetSet2.RenderBuffer types this field and SecondaryTarget,
        /// giving two independent buffer references.
        /// </summary>
        [NonSerialized]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal global::RenderTargetSet2.RenderBuffer PrimaryTarget;
        [NonSerialized]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal global::RenderTargetSet2.RenderBuffer SecondaryTarget;
        /// <summary>
        /// List&lt;Entity&gt; allows the same entity more than once, and Contains or Remove scans
        /// linearly.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal List<Entity> PickedEntities;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal List<Entity> VisibleEntities;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsEntityCacheValid;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal devDept.Eyeshot.GfxAttributesWire WireAttributes;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.Eyeshot.ISelectionSettings SelectionBehavior;
        /// <summary>
        /// Protected and visible in the debugger, unlike the shortcut flag that follows.
        /// </summary>
        protected ShortcutKeysSettings shortcutKeys;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsShortcutEnabled;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsNavigationActive;
        /// <summary>
        /// Another System.Threading.Timer whose callback runs off the UI thread, so it cannot touch
        /// the WPF cursors or menu items directly.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Threading.Timer NavigationTimer;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Workspace.NavigationTimerHandler NavigationTickHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsNavigating;
        /// <summary>
        /// Holds one cursor per cursorType key. Add with an existing key throws ArgumentException,
        /// while assigning through the indexer replaces the stored cursor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<cursorType, System.Windows.Input.Cursor> CursorCache;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int CursorStyleId;
        /// <summary>
        /// System.Drawing.Point defaults to (0,0), so a point that was never assigned cannot be
        /// told apart from one recorded at the origin.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Drawing.Point LastMousePosition;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Drawing.Point MouseDownPosition;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Drawing.Point DragStartPosition;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.Eyeshot.actionType CurrentAction;
        /// <summary>
        /// ActionHistory and BlockStack below are both LIFO stacks; Pop on an empty stack throws.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Stack<devDept.Eyeshot.actionType> ActionHistory;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int UndoDepth;
        /// <summary>
        /// The field name starts lowercase and its type is the nested
        /// Workspace.assemblySelectionType.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Workspace.assemblySelectionType assemblySelectionMode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Stack<BlockReference> BlockStack;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.Eyeshot.selectionFilterType SelectionFilter;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal System.Windows.Input.Cursor CurrentCursor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsCursorOverridden;
        /// <summary>
        /// Four more actionType fields, PreviousAction, PendingAction, QueuedAction and LastAction,
        /// sit beside CurrentAction. Each holds its own value with no link between them in this
        /// declaration.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.Eyeshot.actionType PreviousAction;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal devDept.Eyeshot.actionType PendingAction;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal devDept.Eyeshot.actionType QueuedAction;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.Eyeshot.actionType LastAction;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Workspace.RotationStateSaver ToolbarStateHolder;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsToolbarVisible;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsSelectionPending;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SelectionChangedEventArgs LastSelectionArgs;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsSelectionChanging;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsTouchEnabled;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsMultiTouchActive;
        /// <summary>
        /// Three fields of the same nested delegate type, each holding its own invocation list.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Workspace.CameraMoveEventHandler CameraMovingHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Workspace.CameraMoveEventHandler CameraMovedHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Workspace.CameraMoveEventHandler CameraMoveEndedHandler;
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a pool thread unless SynchronizingObject is set.
        /// AutoReset defaults to true, so it keeps firing at each interval until stopped.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal System.Timers.Timer IdleTimer;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsIdle;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsAutoRotating;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsTimerRunning;
        /// <summary>
        /// A Windows Forms Timer raises Tick on the thread that owns its message loop, so Tick
        /// handlers run on the UI thread. It does not fire unless that thread pumps messages.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Windows.Forms.Timer UiTimer;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int UiTickCount;
        /// <summary>
        /// Created with each instance by the same field-initializer rule as ControlData, so it is
        /// not null from construction onward unless it is reassigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal global::HostController HostController = new global::HostController();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsHostAttached;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ViewportList ViewportCollection;
        /// <summary>
        /// WPF DependencyObject seals Equals and GetHashCode to reference identity, so the set
        /// holds distinct element instances. Adding an element that is already present returns
        /// false.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly HashSet<System.Windows.FrameworkElement> ElementRegistry;
        /// <summary>
        /// Lowercase private index that starts at 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int activeViewportIndex;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Workspace.DesignTimeFuncHandler DesignTimeFuncProvider;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Workspace.DesignTimeFuncHandler DesignTimeFuncFallback;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsDesignTime;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private protected bool IsFrameReady;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal BoundingBoxSettings BoundingBoxOptions;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ButtonSettings ButtonOptions;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsButtonVisible;
        /// <summary>
        /// Lights and ClippingPlanes are arrays with a fixed length once created; holding a
        /// different number of entries means assigning a new array.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal devDept.Eyeshot.LightSettings[] Lights;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal System.Drawing.Color AmbientColor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double NearClip;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double FarClip;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal devDept.Eyeshot.ClippingPlaneBase[] ClippingPlanes;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal global::PlanarShadow ClippingStateHolder;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BorderSettings BorderOptions;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal devDept.Eyeshot.BackfaceSettings backfaceSettings;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AmbientOcclusionSettings AmbientOcclusionOptions;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal SelectionSettings SelectionOptions;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal DisplayModeSettings DisplayMode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal DisplayModeSettingsShaded ShadedDisplay;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal DisplayModeSettingsFlat FlatDisplay;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal DisplayModeSettingsRendered RenderedDisplay;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal devDept.Graphics.orientationType Orientation;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsOrientationVisible;
        /// <summary>
        /// Stored as float, unlike the double clip values above.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal float OrientationScale;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal waitCursorType WaitCursorStyle;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int WaitCursorDepth;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double PerspectiveFitFactor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.Eyeshot.Camera.perspectiveFitType PerspectiveFitMode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal HiddenLinesSettings HiddenLineOptions;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsHiddenLineMode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ProgressBar ProgressIndicator;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ToolBarButton ToolbarAction;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SimulationTimeLine SimulationTimeline;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool IsSimulationActive;
        /// <summary>
        /// Protected and visible in the debugger, as a float.
        /// </summary>
        protected float fps;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool InternalFlag;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Type ControlType;
        /// <summary>
        /// Static, so a single value is shared by every Workspace instance in the process. It stays
        /// null until assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static string DefaultResourceName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static string ConfigFileName;
        /// <summary>
        /// A public field rather than a property, so any caller can replace the whole dictionary as
        /// well as its entries. Each shaderType key maps to one technique.
        /// </summary>
        public Dictionary<devDept.Graphics.shaderType, devDept.Graphics.IShaderTechnique> StandardShaders;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsShaderReady;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsShaderDirty;
        /// <summary>
        /// A second AutoResetEvent, separate from WorkerSignal, so signals on one never release
        /// waiters on the other.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Threading.AutoResetEvent WorkUnitSignal;
        /// <summary>
        /// These delegate types come from devDept.WorkUnit and are distinct from the
        /// BackgroundWorker handler types held above.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.WorkUnit.WorkCompletedEventHandler WorkCompletedHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.WorkUnit.WorkCancelledEventHandler WorkCancelledHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.WorkUnit.WorkFailedEventHandler WorkFailedHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.WorkUnit.ProgressChangedEventHandler WorkProgressHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int WorkCount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object WorkState;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal int DesignerHiddenCount;
        /// <summary>
        /// ViewChangeCount and SelectionChangeCount are internal ints that start at zero.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int ViewChangeCount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int SelectionChangeCount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Workspace.ViewChangedEventHandler ViewChangedHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Workspace.SelectionChangedEventHandler SelectionChangedHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsViewChanging;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsSelectionUpdating;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int PendingRedraws;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool IsRedrawRequested;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private devDept.Eyeshot.SelectedItem CurrentSelection;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Workspace.PagedPrintDocument SelectionStateHolder;

        /// <summary>
        /// Because this abstract member is private protected, only classes in this assembly can
        /// override it. A subclass declared in another assembly therefore cannot become concrete.
        /// </summary>
        private protected abstract void OnNativeInitialize();

        /// <summary>
        /// Win32 SelectObject puts a GDI object into a device context and returns the object of the
        /// same kind that was previously selected, or zero on failure. That previous object is
        /// usually selected back before the new one is deleted.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "SelectObject")]
        public static extern nint SelectObject(nint hdc, nint bmp);

        /// <summary>
        /// Win32 DeleteObject frees a GDI object and returns nonzero on success, after which the
        /// handle is invalid. An object still selected into a device context should be selected out
        /// before it is deleted.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern nint DeleteObject(nint bmp);
    }
}
