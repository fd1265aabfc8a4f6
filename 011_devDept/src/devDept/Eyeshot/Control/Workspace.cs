/*
 * Builds and wires up the WPF workspace control and routes 3D mouse (Mouse3D) input into camera,
 * view and settings changes. The constructor builds the rendering, viewport and input state, then
 * stops before the UI components when the design-mode guard holds. Dependency properties
 * registered at type load carry the bindable settings. Each change reaches the instance through
 * its static callbacks. A connected device's motion goes through OnMouse3DMove and a refresh
 * timer. Its button presses go through HandleMouse3DButton, which shares MouseButtonCount and
 * Mouse3DOptions with the context-menu helpers. ConnectMouse3DDevice must succeed before any
 * device events are subscribed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using devDept.Diagnostic;
using devDept.Geometry;
using Color = System.Drawing.Color;
using FontFamily = System.Windows.Media.FontFamily;
using Cursor = System.Windows.Input.Cursor;
using Cursors = System.Windows.Input.Cursors;
using Mouse3DInput = devDept.Eyeshot.Control.Mouse3D;

namespace devDept.Eyeshot.Control
{
	public abstract partial class Workspace
	{
		protected Workspace()
		{
			// Instance setup runs first so the identifier passed to the logger on the next line is
			// available.
			InitializeInstance();
			Logger.Instance.Trace(InstanceId, global::ResourceDecoder.Lookup(665458494));
			devDept.Geometry.Utility.RuntimeInstances.Add(new WeakReference<IWorkspaceInternal>(this));
			new D3DShaders.MainClass();
			// Auto refresh is suspended before any settings are assigned, so the many property
			// sets below do not each trigger a redraw while the control is only partly built.
			SuspendAutoRefresh();

			if (DesignerProperties.GetIsInDesignMode(this))
				IsPanning = true;

			RenderStopwatch = new System.Diagnostics.Stopwatch();
			FrameTimes = new Queue<double>();
			ElementRegistry = new HashSet<FrameworkElement>();
			InitializeDefaults();
			shortcutKeys = new ShortcutKeysSettings();
			MultiTouch = CreateDefaultMultiTouch();
			// In design mode the revision starts at 0; at runtime it takes the value returned by
			// GetDefaultMaxRepetitions.
			ContentRevision = IsDesignMode() ? 0 : GetDefaultMaxRepetitions();
			SetViewportBorder(new BorderSettings());
			ButtonStyle = new ButtonSettings();
			Viewports = new ViewportList(this);
			// The current Size is recorded after Viewports exists and before native
			// initialization, so later size handling has a starting value to compare against.
			ControlSize = Size;
			OnNativeInitialize();
			TempEntities = new TempEntityList();
			BoundingBox = CreateDefaultBoundingBox();
			InitializeMouse3D();
			RaiseHostEvent();

			// Each clipping plane gets a back-reference to this workspace; the cast assumes every
			// element of ClippingPlanes is a ClippingPlane, otherwise the cast throws.
			for (int i = 0; i < ClippingPlanes.Length; i++)
				((ClippingPlane)ClippingPlanes[i]).workspace = this;

			// When the designer has set IsPanning and the keyboard is active, construction ends
			// here: InitializeComponents is skipped and the manipulator, progress bar and cancel
			// button stay unset.
			if (IsDesignMode() && IsPanning && IsKeyboardActive)
				return;

			InitializeComponents();
			Manipulator2 = new ObjectManipulator();
			ProgressBar = new ProgressBar();
			ProgressBarCancelButton = CreateCancelButton();
		}

		/// <summary>
		/// Defaults to true and binds two-way unless a binding says otherwise, so a bound source
		/// sees changes made by the control.
		/// </summary>
		public static readonly DependencyProperty AutoRefreshProperty = System.Windows.DependencyProperty.Register(nameof(AutoRefresh), typeof(bool), typeof(Workspace), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

		/// <summary>
		/// Collects every public static Cursor property of the Cursors class through reflection,
		/// read once at type load, so a cursor can be tested for being a built-in one by set
		/// lookup.
		/// </summary>
		private static readonly HashSet<Cursor> StandardCursors = new HashSet<Cursor>(typeof(Cursors).GetProperties(BindingFlags.Public | BindingFlags.Static)
																						.Where(pI => pI.PropertyType == typeof(Cursor))
																						.Select(pI => pI.GetValue(null) as Cursor));

		/// <summary>
		/// The default is a new FontFamily built from the name of the base workspace's default
		/// font; this default is created once and shared by every instance that has no local value.
		/// </summary>
		public static readonly DependencyProperty FontFamilyProperty = DependencyProperty.Register(global::ResourceDecoder.Lookup(665468330), typeof(FontFamily), typeof(Workspace), new FrameworkPropertyMetadata(new FontFamily(WorkspaceBase.GetDefaultFont().FontFamily.Name), OnFontFamilyChanged));

		public static readonly DependencyProperty FontStyleProperty = DependencyProperty.Register(global::ResourceDecoder.Lookup(665468341), typeof(FontStyle), typeof(Workspace), new FrameworkPropertyMetadata(default(FontStyle), OnFontStyleChanged));

		public static readonly DependencyProperty FontWeightProperty = DependencyProperty.Register(global::ResourceDecoder.Lookup(665468357), typeof(FontWeight), typeof(Workspace), new FrameworkPropertyMetadata(default(FontWeight), OnFontWeightChanged));

		public static readonly DependencyProperty FontSizeProperty = DependencyProperty.Register(global::ResourceDecoder.Lookup(665468372), typeof(double), typeof(Workspace), new FrameworkPropertyMetadata(10d, OnFontSizeChanged));

		private static bool ExtraSetupDone = false;

		/// <summary>
		/// Besides its change callback this property has a coerce callback, so an assigned action
		/// mode can be replaced before it is stored.
		/// </summary>
		public static readonly DependencyProperty ActionModeProperty = DependencyProperty.Register(global::ResourceDecoder.Lookup(665458531), typeof(actionType), typeof(Workspace), new FrameworkPropertyMetadata(default(actionType), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnActionModeChanged, CoerceActionMode));

		private static int DefaultLimit = 100;

		public static readonly DependencyProperty BoundingBoxProperty = DependencyProperty.Register(global::ResourceDecoder.Lookup(665458546), typeof(BoundingBoxSettings), typeof(Workspace), new FrameworkPropertyMetadata(null, OnBoundingBoxChanged));

		public static readonly DependencyProperty ViewportBorderProperty = DependencyProperty.Register(global::ResourceDecoder.Lookup(665458588), typeof(BorderSettings), typeof(Workspace), new FrameworkPropertyMetadata(null, OnViewportBorderChanged));

		/// <summary>
		/// AmbientOcclusionSettings.IsSupported is called once, when the type is first loaded; its
		/// result becomes the default for every instance.
		/// </summary>
		public static readonly DependencyProperty EnableAmbientOcclusionProperty = DependencyProperty.Register(global::ResourceDecoder.Lookup(665458603), typeof(bool), typeof(Workspace), new FrameworkPropertyMetadata(AmbientOcclusionSettings.IsSupported(), OnEnableAmbientOcclusionChanged));

		public static readonly DependencyProperty SelectionColorProperty = DependencyProperty.Register(global::ResourceDecoder.Lookup(665458638), typeof(Color), typeof(Workspace), new FrameworkPropertyMetadata(SelectionSettings.GetDefaultColor(), OnSelectionColorChanged));

		public static readonly DependencyProperty SelectionColorDynamicProperty = DependencyProperty.Register(global::ResourceDecoder.Lookup(665458645), typeof(Color), typeof(Workspace), new FrameworkPropertyMetadata(SelectionSettings.GetDefaultColorDynamic(), OnSelectionColorDynamicChanged));

		public static readonly DependencyProperty SelectionLineWeightScaleFactorProperty = DependencyProperty.Register(global::ResourceDecoder.Lookup(665458681), typeof(float), typeof(Workspace), new FrameworkPropertyMetadata(SelectionSettings.GetDefaultLineWeightScaleFactor(), OnSelectionLineWeightScaleChanged));

		public static readonly DependencyProperty ShowTooltipsProperty = DependencyProperty.Register(global::ResourceDecoder.Lookup(665456660), typeof(bool), typeof(Workspace), new FrameworkPropertyMetadata(true));

		/// <summary>
		/// A coerce callback runs on every assignment, so the stored progress bar can differ from
		/// the one assigned.
		/// </summary>
		public static readonly DependencyProperty ProgressBarProperty = DependencyProperty.Register(global::ResourceDecoder.Lookup(665456673), typeof(ProgressBar), typeof(Workspace), new FrameworkPropertyMetadata(null, OnProgressBarChanged, CoerceProgressBar));

		#region Mouse3D Workspace

		/// <summary>The Mouse3D device.</summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Mouse3DSettings Mouse3D
		{
			get
			{
				// Lazy initialization: a read while the backing field is null creates default
				// settings first, so the getter does not return null.
				if (Mouse3DOptions is null)
					InitializeMouse3D();

				return Mouse3DOptions;
			}
			set
			{
				// The value must not be null, because SetWorkspace is called on it straight away
				// and a null assignment throws.
				Mouse3DOptions = value;
				Mouse3DOptions.SetWorkspace(this);
			}
		}

		private bool ShouldSerializeMouse3D()
		{
			// Follows the designer's ShouldSerialize<Name> convention: the settings are written
			// only when they differ from a freshly built default instance.
			return Mouse3D.ShouldSerialize(CreateDefaultMouse3DSettings());
		}

		private static Mouse3DSettings CreateDefaultMouse3DSettings()
		{
			// The only non-default choice is AutoCenterOfRotation = true; ShouldSerializeMouse3D
			// compares against this same instance shape.
			return new Mouse3DSettings() { AutoCenterOfRotation = true };
		}

		private void InitializeMouse3D()
		{
			// Assigning through the property setter links the new settings to this workspace.
			Mouse3D = CreateDefaultMouse3DSettings();
			Mouse3D.SetWorkspace(this);
		}

		private Mouse3DInput.MoveEventHandler MouseMoveHandler;

		/// <summary>Occurs when a Mouse3D movement operation is performed.</summary>
		[System.ComponentModel.Category("Workspace"), System.ComponentModel.Description("Occurs when a Mouse3D movement operation is performed.")]
		public event Mouse3DInput.MoveEventHandler Mouse3DMove
		{
			add { MouseMoveHandler += value; }
			remove { MouseMoveHandler -= value; }
		}

		/// <summary>Occurs when a Mouse3D movement operation is performed.</summary>
		protected internal virtual void OnMouse3DMove(object sender, Mouse3DInput.MoveEventArgs e)
		{
			// With no viewports there is no active viewport to move, so the event is ignored.
			if (Viewports.Count == 0)
				return;

			Viewport vp = GetActiveViewport();
			ControlHandler.RotationEvent(e.Rotation);
			// UiTickCount is incremented on every motion event, but the entity cache is only
			// refreshed when it was 0 before this event.
			if (UiTickCount++ == 0)
				UpdateEntityCache();

			RedrawWithDefaultViewport();
			IsTouchEnabled = true;

			// Moves the rotation point to the center of the viewport instead of the pointer's last position
			if (!UiTimer.Enabled)
			{
				vp.SetRotationPoint(vp.Size.Width / 2, vp.Size.Height / 2);
				RaiseCameraMoveBegin(GetActiveViewport());
			}
			// Stopping and restarting the timer on each event keeps it from firing while motion
			// events keep arriving.
			UiTimer.Stop();
			StartRefreshTimer();
		}

		#region Joy buttons

		/// <summary>Executed when a Mouse3D button is released.</summary>
		protected internal virtual void OnMouse3DButtonUp(object sender, Mouse3DInput.ButtonEventArgs e)
		{
		}

		/// <summary>Executed when a Mouse3D button is pressed.</summary>
		private void HandleMouse3DButton(Mouse3DInput.ButtonEventArgs e)
		{
			// A virtual key of 0 carries no button and is ignored before any state changes.
			Mouse3DInput.virtualKey vkey = e.VirtualKey;
			if (vkey == 0)
				return;

			Workspace ws = Mouse3DOptions.GetWorkspace();
			// A Drawing workspace does not accept the range of keys from Top to Iso2, nor Rotate;
			// these return before MouseButtonCount changes.
			if (ws is Drawing)
			{
				if ((vkey >= Mouse3DInput.virtualKey.V3DkTop && vkey <= Mouse3DInput.virtualKey.V3DkIso2) || vkey == Mouse3DInput.virtualKey.V3DkRotate)
					return;  // Not supported
			}

			// MouseButtonCount counts presses currently being handled. View actions below run only
			// when it is 1, so a press that arrives while another is still being processed only
			// gets the toggles. The count is decremented again at the end.
			MouseButtonCount++;
			Viewport vp = ws.GetActiveViewport();
			devDept.Eyeshot.Camera vpCamera = vp.Camera;

			switch (vkey)
			{
				case Mouse3DInput.virtualKey.V3DkDominant:
					Mouse3DOptions.SingleAxisFilter = !Mouse3DOptions.SingleAxisFilter; break;
				case Mouse3DInput.virtualKey.V3DkRotate:
					GetActiveViewport().Rotate.Enabled = !GetActiveViewport().Rotate.Enabled; break;
				case Mouse3DInput.virtualKey.V3DkPanzoom:
					Mouse3DOptions.Enabled = !Mouse3DOptions.Enabled; break;
				case Mouse3DInput.virtualKey.V3DkPlus:
					// Each Plus press adds 0.25 to the speed factor, e.g. 1.0 becomes 1.25; Minus
					// subtracts the same step. No limit is applied here.
					Mouse3DOptions.SpeedFactor = Mouse3DOptions.SpeedFactor + 0.25; break;
				case Mouse3DInput.virtualKey.V3DkMinus:
					Mouse3DOptions.SpeedFactor = Mouse3DOptions.SpeedFactor - 0.25; break;
				case Mouse3DInput.virtualKey.V3DkFit:
					if (MouseButtonCount == 1)
						ws.ZoomFit();
					break;
				case Mouse3DInput.virtualKey.V3DkTop:
					if (MouseButtonCount == 1)
						vp.SetView(viewType.Top, true, true);
					break;
				case Mouse3DInput.virtualKey.V3DkBottom:
					if (MouseButtonCount == 1)
						vp.SetView(viewType.Bottom, true, true);
					break;
				case Mouse3DInput.virtualKey.V3DkLeft:
					if (MouseButtonCount == 1)
						vp.SetView(viewType.Left, true, true);
					break;
				case Mouse3DInput.virtualKey.V3DkRight:
					if (MouseButtonCount == 1)
						vp.SetView(viewType.Right, true, true);
					break;
				case Mouse3DInput.virtualKey.V3DkFront:
					if (MouseButtonCount == 1)
						vp.SetView(viewType.Front, true, true);
					break;
				case Mouse3DInput.virtualKey.V3DkBack:
					if (MouseButtonCount == 1)
						vp.SetView(viewType.Back, true, true);
					break;
				case Mouse3DInput.virtualKey.V3DkRollCw:
					// Rolls the camera 90 degrees about its own view direction; the negative angle
					// gives the clockwise roll and the Ccw key uses +90.
					if (MouseButtonCount == 1)
						vp.RotateCamera(vpCamera.ViewNormal, -90, false, true);
					break;
				case Mouse3DInput.virtualKey.V3DkRollCcw:
					if (MouseButtonCount == 1)
						vp.RotateCamera(vpCamera.ViewNormal, 90, false, true);
					break;
				case Mouse3DInput.virtualKey.V3DkIso1:
					if (MouseButtonCount == 1)
						vp.SetView(viewType.Iso, true, true);
					break;
				case Mouse3DInput.virtualKey.V3DkIso2:
					if (MouseButtonCount == 1)
						vp.SetView(viewType.IsoTrimetric, true, true);
					break;
				case Mouse3DInput.virtualKey.V3DkSpinCw:
					if (MouseButtonCount == 1)
					{
						// Composes a 90-degree turn about the Z axis onto the current camera
						// rotation. With LockHorizon on, the new rotation and the center of
						// rotation are then passed to the control handler. The tilt keys do the
						// same about the X axis.
						vpCamera.Rotation *= new Quaternion(Vector3D.AxisZ, -90);
						if (Mouse3DOptions.LockHorizon)
							ControlHandler.RotationEvent(vpCamera.centerOfRotation, vpCamera.Rotation);
					}
					break;
				case Mouse3DInput.virtualKey.V3DkSpinCcw:
					if (MouseButtonCount == 1)
					{
						vpCamera.Rotation *= new Quaternion(Vector3D.AxisZ, 90);
						if (Mouse3DOptions.LockHorizon)
							ControlHandler.RotationEvent(vpCamera.centerOfRotation, vpCamera.Rotation);
					}
					break;
				case Mouse3DInput.virtualKey.V3DkTiltCw:
					if (MouseButtonCount == 1)
					{
						vpCamera.Rotation *= new Quaternion(Vector3D.AxisX, -90);
						if (Mouse3DOptions.LockHorizon)
							ControlHandler.RotationEvent(vpCamera.centerOfRotation, vpCamera.Rotation);
					}
					break;
				case Mouse3DInput.virtualKey.V3DkTiltCcw:
					if (MouseButtonCount == 1)
					{
						vpCamera.Rotation *= new Quaternion(Vector3D.AxisX, 90);
						if (Mouse3DOptions.LockHorizon)
							ControlHandler.RotationEvent(vpCamera.centerOfRotation, vpCamera.Rotation);
					}
					break;
				case Mouse3DInput.virtualKey.V3DkCustomView1Loader:
					if (MouseButtonCount == 1)
						this.Mouse3D.LoadCustomView(1);
					break;
				case Mouse3DInput.virtualKey.V3DkCustomView2Loader:
					if (MouseButtonCount == 1)
						this.Mouse3D.LoadCustomView(2);
					break;
				case Mouse3DInput.virtualKey.V3DkCustomView3Loader:
					if (MouseButtonCount == 1)
						this.Mouse3D.LoadCustomView(3);
					break;
				case Mouse3DInput.virtualKey.V3DkCustomView1Saver:
					if (MouseButtonCount == 1)
						this.Mouse3D.SaveCustomView(1);
					break;
				case Mouse3DInput.virtualKey.V3DkCustomView2Saver:
					if (MouseButtonCount == 1)
						this.Mouse3D.SaveCustomView(2);
					break;
				case Mouse3DInput.virtualKey.V3DkCustomView3Saver:
					if (MouseButtonCount == 1)
						this.Mouse3D.SaveCustomView(3);
					break;
				// Apart from Menu, these keys have no action, but they still fall through to
				// Invalidate and the usage count below.
				case Mouse3DInput.virtualKey.V3DkMenu:
					ToggleMouse3DContextMenu();
					break;
				case Mouse3DInput.virtualKey.V3Dk1:
					break;
				case Mouse3DInput.virtualKey.V3Dk2:
					break;
				case Mouse3DInput.virtualKey.V3Dk3:
					break;
				case Mouse3DInput.virtualKey.V3Dk4:
					break;
				case Mouse3DInput.virtualKey.V3Dk5:
					break;
				case Mouse3DInput.virtualKey.V3Dk6:
					break;
				case Mouse3DInput.virtualKey.V3Dk7:
					break;
				case Mouse3DInput.virtualKey.V3Dk8:
					break;
				case Mouse3DInput.virtualKey.V3Dk9:
					break;
				case Mouse3DInput.virtualKey.V3Dk10:
					break;
				case Mouse3DInput.virtualKey.V3DkEsc:
					break;
				case Mouse3DInput.virtualKey.V3DkAlt:
					break;
				case Mouse3DInput.virtualKey.V3DkShift:
					break;
				case Mouse3DInput.virtualKey.V3DkCtrl:
					break;
			}

			// The workspace is invalidated after every handled key, including the ones with no
			// action, and then the in-progress count is released.
			ws.Invalidate();
			MouseButtonCount--;

			Telemetry.Instance.AddUsage(global::ResourceDecoder.Lookup(665456691), default(Telemetry.moduleType));
		}

		private Mouse3DInput.ButtonEventHandler ButtonPressedHandler;

		/// <summary>Occurs when a Mouse3D button is pressed.</summary>
		[System.ComponentModel.Category("Workspace"), System.ComponentModel.Description("Occurs when a Mouse3D button is pressed.")]
		public event Mouse3DInput.ButtonEventHandler Mouse3DButtonDown
		{
			add { ButtonPressedHandler += value; }
			remove { ButtonPressedHandler -= value; }
		}

		/// <summary>Executed when the Mouse3D device is pressed.</summary>
		protected internal virtual void OnMouse3DButtonDown(object sender, Mouse3DInput.ButtonEventArgs e)
		{
			// All button-down handling goes to HandleMouse3DButton; an override that does not call
			// the base skips every view, speed and menu action.
			HandleMouse3DButton(e);
		}

		private Mouse3DInput.ButtonEventHandler ButtonReleasedHandler;

		/// <summary>Occurs when a Mouse3D button is released.</summary>
		[System.ComponentModel.Category("Workspace"), System.ComponentModel.Description("Occurs when a Mouse3D button is released.")]
		public event Mouse3DInput.ButtonEventHandler Mouse3DButtonUp
		{
			add { ButtonReleasedHandler += value; }
			remove { ButtonReleasedHandler -= value; }
		}

		private void ToggleMouse3DContextMenu()
		{
			// Without a context menu the menu key does nothing.
			ContextMenu theContextMenu = this.ContextMenu;
			if (theContextMenu is not null)
			{
				if (theContextMenu.IsOpen)
				{
					// Items are removed only after the menu is closed, and added before it opens
					// with placement at the pointer, so the Mouse3D entries exist exactly while
					// the menu is shown.
					theContextMenu.IsOpen = false;
					RemoveMouse3DContextMenuItems();
				}
				else
				{
					theContextMenu.Placement = PlacementMode.MousePoint;
					AddMouse3DContextMenuItems();
					theContextMenu.IsOpen = true;
				}
			}
		}

		internal void ConnectMouse3DDevice()
		{
			// The device needs the native window handle, so before the handle exists this call
			// does nothing and has to be made again later.
			if (ControlHandle == IntPtr.Zero)
				return;

			nint handle = ControlHandle;
			// If the raw-input wrapper cannot be created, the exception message is logged and the
			// failure is treated the same as having no device.
			try { ExtraControlState = new RawInputMouse3D(handle); }
			catch (Exception ex)
			{
				ExtraControlState = null;
				Logger.Instance.Trace(InstanceId, ex.Message);
			}

			// The control handler is created even when no device is found, because OnMouse3DMove
			// and HandleMouse3DButton call into it.
			if (ControlHandler is null)
				ControlHandler = new ControlRenderer(this);

			Logger.Instance.Trace(InstanceId, ExtraControlState is null ? "initMouse3dDevice(): device not supported" : "initMouse3dDevice(): supported device connected");
			if (ExtraControlState is null)
			{
				// With no device, event handlers are unhooked so that no stale subscriptions
				// remain.
				UnhookMouse3DEvents();
				return;
			}

			// Message handling is installed before devices are enumerated and events subscribed.
			addMouse3dMsgHandling();
			addMouse3dDllMsgHandling();
			ExtraControlState.EnumerateDevices();

			if (Mouse3D is not null)
				SubscribeMouse3DEvents();
		}

		internal void UpdateMouse3DContextMenu(object sender, ContextMenuEventArgs e)
		{
			// ExtraControlState must be non-null here. WireframeMenuItem serves as the marker for
			// whether the Mouse3D items are in the menu, so items are added or removed only when
			// that state has to change.
			if (ExtraControlState.HasDevices())
			{
				if (WireframeMenuItem is null)
					AddMouse3DContextMenuItems();
			}
			else
			{
				if (WireframeMenuItem is not null)
					RemoveMouse3DContextMenuItems();
			}
		}

		#endregion

		#endregion

	}
}
