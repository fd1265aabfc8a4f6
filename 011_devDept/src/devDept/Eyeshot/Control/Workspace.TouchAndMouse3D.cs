/*
 * Adapts 3D-mouse and touch input to the workspace's existing mouse pipeline and exposes the
 * related events. Raw window messages go to ExtraControlState, which calls back through the
 * RaiseMouse3D methods. The 3D-mouse context submenu is built once by CreateMouse3DContextMenu,
 * attached by AddMouse3DContextMenuItems (which wires handlers the first time), and detached by
 * RemoveMouse3DContextMenuItems. Primary WPF touch contacts become synthetic mouse events. The
 * MultiTouch settings decide which of two mutually exclusive event paths raises tap and double-tap
 * events.
 */
#region --- refs ---
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MouseButtons = System.Windows.Forms.MouseButtons;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;
#endregion

namespace devDept.Eyeshot.Control
{
	public abstract partial class Workspace 
	{

		#region Mouse3D

		#region Implementation

		/// <summary>
		/// Every message is handed to ExtraControlState when one exists. The method always returns
		/// zero and leaves handled untouched, so later message processing still runs.
		/// </summary>
		public override nint WndProcMouse3D(nint hwnd, int msg, nint wParam, nint lParam, ref bool handled)
		{
			if (ExtraControlState != null)
				ExtraControlState.OnRawInput(msg, lParam, this);
			return IntPtr.Zero;
		}

		#endregion

		#region Mouse events
		/// <summary>
		/// Null-checked forwarders from the raw-input device to whichever handlers are currently
		/// assigned; nothing is raised when no handler is set.
		/// </summary>
		internal void RaiseMouse3DMove(RawInputMouse3D sender, Mouse3D.MoveEventArgs moveEventArgs)
		{
			if (MouseMoveHandler != null)
				MouseMoveHandler.Invoke(sender, moveEventArgs);
		}
		internal void RaiseMouse3DButtonDown(RawInputMouse3D sender, Mouse3D.ButtonEventArgs buttonEventArgs)
		{
			if (ButtonPressedHandler != null)
				ButtonPressedHandler.Invoke(sender, buttonEventArgs);
		}
		internal void RaiseMouse3DButtonUp(RawInputMouse3D sender, Mouse3D.ButtonEventArgs buttonEventArgs)
		{
			if (ButtonReleasedHandler != null)
				ButtonReleasedHandler.Invoke(sender, buttonEventArgs);
		}
		#endregion

		#region Context menu

		/// <summary>
		/// Runs its body only once: a non-null FrontViewMenuItem means the items already exist, so
		/// repeated calls reuse the same objects and keep any handlers attached to them.
		/// </summary>
		void CreateMouse3DContextMenu()
		{
			if (FrontViewMenuItem != null)
				return;

			// On a Drawing workspace the rotation toggle starts unchecked and disabled, and the
			// rotation-center and lock-horizon entries are disabled.
			bool isDrawing = this is Drawing;
			HorizontalAlignment horizontal = HorizontalAlignment.Left;
			VerticalAlignment vertical = VerticalAlignment.Center;

			FrontViewMenuItem = new MenuItem()
			{
				Header = ResourceDecoder.Lookup(665456752), HorizontalContentAlignment = horizontal, VerticalContentAlignment = vertical
			};

			//Speed
			BackViewMenuItem = new MenuItem()
			{
				Header = ResourceDecoder.Lookup(665466751), HorizontalContentAlignment = horizontal, VerticalContentAlignment = vertical
			};

			TopViewMenuItem = new MenuItem()
			{
				Header = ResourceDecoder.Lookup(665467627), IsChecked = !isDrawing, IsEnabled = !isDrawing, HorizontalContentAlignment = horizontal, VerticalContentAlignment = vertical
			};

			// Use
			BottomViewMenuItem = new MenuItem() { 
				Header = ResourceDecoder.Lookup(665503776), IsChecked = true, HorizontalContentAlignment = horizontal, VerticalContentAlignment = vertical 
			};

			// Rotation Center
			LeftViewMenuItem = new MenuItem() { 
				Header = ResourceDecoder.Lookup(665462162), IsEnabled = !isDrawing, HorizontalContentAlignment = horizontal, VerticalContentAlignment = vertical 
			};

			// Lock Horizon
			RightViewMenuItem = new MenuItem() { 
				Header = ResourceDecoder.Lookup(665456770), IsEnabled = !isDrawing, HorizontalContentAlignment = horizontal, VerticalContentAlignment = vertical 
			}; 

			IsometricViewMenuItem = new MenuItem() { 
				Header = ResourceDecoder.Lookup(665456815), HorizontalContentAlignment = horizontal, VerticalContentAlignment = vertical 
			}; 
			FitAllMenuItem = new MenuItem() {
				Header = ResourceDecoder.Lookup(665456800), HorizontalContentAlignment = horizontal, VerticalContentAlignment = vertical 
			};
			ZoomWindowMenuItem = new MenuItem() {
				Header = ResourceDecoder.Lookup(665456818), HorizontalContentAlignment = horizontal, VerticalContentAlignment = vertical 
			};
			ShadedMenuItem = new MenuItem() {
				Header = ResourceDecoder.Lookup(665456857), HorizontalContentAlignment = horizontal, VerticalContentAlignment = vertical 
			};

			// The root submenu ends up ordered as: rotation toggle, device toggle, separator,
			// speed, separator, rotation center, lock horizon.
			FrontViewMenuItem.Items.Add(TopViewMenuItem);
			FrontViewMenuItem.Items.Add(BottomViewMenuItem);
			FrontViewMenuItem.Items.Add(new Separator());
			FrontViewMenuItem.Items.Add(BackViewMenuItem);
			FrontViewMenuItem.Items.Add(new Separator());
			FrontViewMenuItem.Items.Add(LeftViewMenuItem);
			FrontViewMenuItem.Items.Add(RightViewMenuItem);
		}

		/// <summary>
		/// Safe to call repeatedly: it returns early when there is no context menu or the root item
		/// is already in it. WireframeMenuItem records the root so RemoveMouse3DContextMenuItems
		/// knows what to take out.
		/// </summary>
		protected virtual void AddMouse3DContextMenuItems()
		{
			CreateMouse3DContextMenu();
			WireframeMenuItem = FrontViewMenuItem;
			if(ContextMenu == null || ContextMenu.Items.Contains(FrontViewMenuItem))
				return;
			
			// A separator is added only when the menu already holds other items, so a menu that
			// starts empty does not begin with a separator.
			if (ContextMenu.Items.Count > 0)
			{
				MenuSeparator = new Separator();
				ContextMenu.Items.Add(MenuSeparator);
			}
			ContextMenu.Items.Add(FrontViewMenuItem);
			// The speed levels are filled in by InitializeMouse3DMenuHandlers, so an empty speed
			// submenu means the handlers are not wired yet.
			if (BackViewMenuItem.Items.Count == 0)
				InitializeMouse3DMenuHandlers();
		}
		/// <summary>
		/// Wires every submenu's behavior and fills the speed and rotation-center submenus. Because
		/// Click subscriptions accumulate, this must run only once per set of items;
		/// AddMouse3DContextMenuItems enforces that with the empty-speed-submenu check.
		/// </summary>
		void InitializeMouse3DMenuHandlers()
		{
			TopViewMenuItem.Click += new RoutedEventHandler((a, b) => {
				// The viewport's Rotate.Enabled flag and the check mark are flipped together in
				// one assignment, so they stay in step; Invalidate redraws the view.
				GetActiveViewport().Rotate.Enabled = TopViewMenuItem.IsChecked = !TopViewMenuItem.IsChecked;
				Invalidate();
			});

			BottomViewMenuItem.Click += new RoutedEventHandler((a, b) => {
				Mouse3D.Enabled = BottomViewMenuItem.IsChecked = !BottomViewMenuItem.IsChecked;
			});

			// header is appended to on each pass and never reset, so the first speed entry shows
			// the looked-up text once, the second twice, and so on.
			string header = String.Empty;
			double speedFactor = Mouse3D.SpeedFactor;
			BackViewMenuItem.Items.Clear();
			// One entry per SpeedFactorType value, with indexes starting at 0. The initial check
			// compares each index with the current SpeedFactor, so a factor of 1.0 checks the
			// second entry.
			foreach (int enumVal in Enumerable.Range(0, Enum.GetValues(typeof(Mouse3D.SpeedOptions.SpeedFactorType)).Length))
			{
				// Each entry gets its own handler object that remembers this workspace and the
				// entry's index, so a click can report which level was picked.
				var speedHandler = new SpeedMenuHandler();
				speedHandler.owner = this;
				speedHandler.menuIndex = enumVal;

				header += ResourceDecoder.Lookup(665456850);
				
				var speedSubmenu = new MenuItem()
				{
					Header = header, IsChecked = speedHandler.menuIndex == speedFactor
				};
				speedSubmenu.Click += new RoutedEventHandler(speedHandler.OnSpeedMenuItemClick);
				BackViewMenuItem.Items.Add(speedSubmenu);

				// Check marks are recomputed from Mouse3D.SpeedFactor, cast to int, whenever the
				// submenu opens, so changes made outside the menu show up. For example, a factor
				// of 2.0 checks only the third entry.
				BackViewMenuItem.SubmenuOpened += new RoutedEventHandler((a, b) => {
					double currentSpeed = this.Mouse3D.SpeedFactor;
					for (int i = 0; i < BackViewMenuItem.Items.Count; i++)
					{
						((MenuItem)BackViewMenuItem.Items[i]).IsChecked = (i == (int)currentSpeed);
					}
				});
			}

			IsometricViewMenuItem.Click += new RoutedEventHandler(OnAutoCenterChecked);

			// The rotation-center submenu is rebuilt here. Each Parent == null test keeps an item
			// that already sits in a menu from being added a second time.
			LeftViewMenuItem.Items.Clear();
			if(IsometricViewMenuItem.Parent == null)
				LeftViewMenuItem.Items.Add(IsometricViewMenuItem);
			LeftViewMenuItem.Items.Add(new Separator());
			if(FitAllMenuItem.Parent == null)
				LeftViewMenuItem.Items.Add(FitAllMenuItem);
			if(ZoomWindowMenuItem.Parent == null)
				LeftViewMenuItem.Items.Add(ZoomWindowMenuItem);
			if(ShadedMenuItem.Parent == null)
				LeftViewMenuItem.Items.Add(ShadedMenuItem);

			// Check marks are synced on open from the current Mouse3D state. The three visibility
			// entries map to Never, MouseDown and Always, so at most one of them is checked.
			LeftViewMenuItem.SubmenuOpened += new RoutedEventHandler((a, b) => {
				IsometricViewMenuItem.IsChecked = Mouse3D.AutoCenterOfRotation;

				Eyeshot.centerOfRotationVisibilityType visibilityMode = Mouse3D.CenterOfRotationVisibilityMode;
				
				FitAllMenuItem.IsChecked = visibilityMode == Eyeshot.centerOfRotationVisibilityType.Never;
				
				ZoomWindowMenuItem.IsChecked = visibilityMode == Eyeshot.centerOfRotationVisibilityType.MouseDown;

				ShadedMenuItem.IsChecked = visibilityMode == Eyeshot.centerOfRotationVisibilityType.Always;
			});
			
			FitAllMenuItem.Click += new RoutedEventHandler((a, b) => {
				Mouse3D.CenterOfRotationVisibilityMode = Eyeshot.centerOfRotationVisibilityType.Never;
				Invalidate();
			});
			ZoomWindowMenuItem.Click += new RoutedEventHandler((a, b) => {
				Mouse3D.CenterOfRotationVisibilityMode = Eyeshot.centerOfRotationVisibilityType.MouseDown;
				Invalidate();
			});
			ShadedMenuItem.Click += new RoutedEventHandler(OnResetRotationCenter);

			RightViewMenuItem.Click += new RoutedEventHandler((a, b) => {
				Mouse3D.LockHorizon = RightViewMenuItem.IsChecked = !RightViewMenuItem.IsChecked;
			});
			
			// This subscription happens together with the rest of the wiring, so it is also made
			// only once.
			ContextMenuOpening += new ContextMenuEventHandler(OnContextMenuOpening);

		}

		/// <summary>
		/// Undoes AddMouse3DContextMenuItems: it removes only the root and separator it added. The
		/// whole ContextMenu is dropped when nothing else is left, and the stored references are
		/// cleared on every path, including when there is no menu.
		/// </summary>
		protected virtual void RemoveMouse3DContextMenuItems()
		{
			if (ContextMenu == null)
			{
				WireframeMenuItem = null;
				MenuSeparator = null;
				return;
			}
			if(WireframeMenuItem != null)
				ContextMenu.Items.Remove(WireframeMenuItem);
			if (MenuSeparator != null && ContextMenu.Items.Contains(MenuSeparator))
				ContextMenu.Items.Remove(MenuSeparator);

			if (ContextMenu.Items.Count == 0)
				ContextMenu = null;

			WireframeMenuItem = null;
			MenuSeparator = null;
		}

		/// <summary>
		/// The device is disposed before the handlers are removed. Removing freshly created
		/// delegates works because delegates compare equal by target and method.
		/// </summary>
		void UnhookMouse3DEvents()
		{
			DisposeMouse3D();
			Mouse3DMove -= new Mouse3D.MoveEventHandler(OnMouse3DMove);
			Mouse3DButtonDown -= new Mouse3D.ButtonEventHandler(OnMouse3DButtonDown);
			Mouse3DButtonUp -= new Mouse3D.ButtonEventHandler(OnMouse3DButtonUp);
			ContextMenuOpening -= new ContextMenuEventHandler(UpdateMouse3DContextMenu);
		}

		/// <summary>
		/// Reports whether any 3D-mouse device is present and, if so, makes sure a context menu
		/// exists. Removing the opening handler before adding it keeps exactly one subscription no
		/// matter how often this is called.
		/// </summary>
		internal bool RefreshContextMenuHook()
		{
			bool hasDevices = ExtraControlState != null && ExtraControlState.HasDevices();
			if (hasDevices)
			{
				if (ContextMenu == null)
					ContextMenu = new ContextMenu();
				ContextMenuOpening -= new ContextMenuEventHandler(UpdateMouse3DContextMenu);
				ContextMenuOpening += new ContextMenuEventHandler(UpdateMouse3DContextMenu);
			}
			return hasDevices;
		}


		[Category("Workspace - Input Devices"), Description("Multitouch settings.")]
		public MultiTouchSettings MultiTouch
		{
			get => TouchOptions;
			// The setter links the new settings object back to this workspace through Parent.
			set
			{
				TouchOptions = value;
				TouchOptions.Parent = this;
			}
		}
		/// <summary>
		/// Defaults are always a fresh MultiTouchSettings(true). IsDefaultMultiTouch compares the
		/// current settings with one of them, and ResetMultiTouchSettings assigns one through the
		/// setter so Parent is set again.
		/// </summary>
		bool IsDefaultMultiTouch() => this.MultiTouch.IsEqualTo(CreateDefaultMultiTouch());
		void ResetMultiTouchSettings() => this.MultiTouch = CreateDefaultMultiTouch();
		static MultiTouchSettings CreateDefaultMultiTouch() => new MultiTouchSettings(true);



		#endregion

		#endregion

		#region Multitouch

		/// <summary>
		/// Windows touch messages are used whenever WPF touch is unavailable, or when the settings
		/// ask for them even though it is available.
		/// </summary>
		internal bool UsesWindowsTouchMessages() => !IsWpfTouchEnabled() || this.MultiTouch.UseWindowsMessages;

		

		/// <seealso href="https://learn.microsoft.com/en-us/dotnet/api/system.windows.uielement.manipulationstarting">Known issues</seealso>
		protected override void OnManipulationStarting(ManipulationStartingEventArgs e)
		{
			// Making this control the manipulation container means manipulation deltas are
			// expressed in this control's coordinates.
			e.ManipulationContainer = this;		// https://learn.microsoft.com/en-us/previous-versions/dotnet/netframework-3.0/ms755097(v=vs.100)#potential-delay-when-setting-manipulationcontainer-property
			e.Handled = true;
		}

		protected override void OnTouchDown(TouchEventArgs e)
		{
			base.OnTouchDown(e);

			if (SceneRenderer == null)
				return;

			// Focus is requested on touch, since a touch does not necessarily move keyboard focus
			// the way a click would.
			if (!hasFocus)
				Focus();

			SceneRenderer.HandleTouchDown(this, e);

			var t = SceneRenderer.GetScaledTouchLocation(this, e);
			var mainTouchMea = new MouseEventArgs(MouseButtons.Left, 1, t.X, t.Y, 0);
			// Only the primary contact becomes a mouse press. Secondary fingers reach only
			// SceneRenderer.HandleTouchDown.
			if (SceneRenderer.IsPrimaryContact(e))
			{
				// When an action mode is active or the touch lands on a toolbar or icon, a
				// button-less move is sent to the touch point first, so move handling sees that
				// position before the press.
				if (ActionMode != actionType.None || IsMouseOverToolBarOrIcon(GetActiveViewport(), mainTouchMea))
					HandleMouseMove(new MouseEventArgs(MouseButtons.None, 0, t.X, t.Y, 0));

				HandleMouseDown(mainTouchMea);
			}
		}

		protected override void OnTouchUp(TouchEventArgs e)
		{
			base.OnTouchUp(e);

			if (SceneRenderer == null)
				return;

			// Unlike down and move, there is no primary-contact test here, so every lifted finger
			// produces a left-button HandleMouseUp at its own location.
			SceneRenderer.HandleTouchUp(this, e);
			
			var t = SceneRenderer.GetScaledTouchLocation(this, e);
			var mainTouchMea = new MouseEventArgs(MouseButtons.Left, 1, t.X, t.Y, 0);
			HandleMouseUp(mainTouchMea);
		}

		protected override void OnTouchMove(TouchEventArgs e)
		{
			base.OnTouchMove(e);

			if (SceneRenderer == null)
				return;

			SceneRenderer.HandleTouchMove(this, e);

			// Only the primary contact drives mouse-move logic, as a left-button drag.
			if (SceneRenderer.IsPrimaryContact(e))
			{
				var t = SceneRenderer.GetScaledTouchLocation(this, e);
				HandleMouseMove(new MouseEventArgs(MouseButtons.Left, 1, t.X, t.Y, 0));
			}
		}

		protected override void OnManipulationDelta(ManipulationDeltaEventArgs e)
		{
			base.OnManipulationDelta(e);
			SceneRenderer?.HandleManipulationDelta(e);
		}

		protected override void OnStylusSystemGesture(StylusSystemGestureEventArgs e)
		{
			base.OnStylusSystemGesture(e);
			// A tap is treated as a double-click only when IsDoubleTap says so. The synthetic
			// mouse args carry a click count of 2 and position (0, 0), not the tap location.
			if (e.SystemGesture == SystemGesture.Tap)
			{
				if (global::devDept.Eyeshot.Control.MultiTouch.StylusSystemGestureExt.IsDoubleTap(e, this))
				{
					HandleMouseDoubleClick(this, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
					RaiseTouchDoubleClick(e);
				}
			}
		}

		#region MultiTouch events

		/// <summary>
		/// Occurs when the touch surface is double-clicked.
		/// </summary>
		[Description("Occurs when the touch surface is double-clicked.")]
		[Category("Workspace")]
		public event EventHandler<StylusSystemGestureEventArgs> TouchDoubleClick;

		internal void RaiseTouchDoubleClick(StylusSystemGestureEventArgs e)
		{
			// This path and RaiseMultiTouchDoubleClick use opposite conditions, so for a given
			// mode and setting only one of the two double-click events can fire. For example, with
			// immediate mode off and Windows messages off, only this one fires.
			if (!IsImmediateMode && !this.MultiTouch.UseWindowsMessages)
				TouchDoubleClick?.Invoke(this, e);
		}

		/// <summary>
		/// Occurs when a finger touches and holds a the touch surface.
		/// </summary>
		[Description("Occurs when a finger touches and holds a the touch surface.")]
		[Category("Workspace")]
		public event EventHandler<MouseButtonEventArgs> TouchClick;

		internal void RaiseTouchClick(MouseButtonEventArgs e)
		{
			// Mirrors RaiseTouchDoubleClick: raised only when neither immediate mode nor Windows
			// touch messages are in use.
			if (!IsImmediateMode && !this.MultiTouch.UseWindowsMessages)
				TouchClick?.Invoke(this, e);
		}


		/// <summary>
		/// Occurs when a multitouch surface is pressed.
		/// </summary>
		[Description("Occurs when a multitouch surface is pressed.")]
		[Category("Workspace")]
		public event MultiTouch.MultiTouchEventHandler MultiTouchDown;

		/// <summary>
		/// Occurs when a multitouch surface is released.
		/// </summary>
		[Description("Occurs when a multitouch surface is released.")]
		[Category("Workspace")]
		public event MultiTouch.MultiTouchEventHandler MultiTouchUp;


		/// <summary>
		/// Occurs when a multitouch movement is performed.
		/// </summary>
		[Description("Occurs when a multitouch movement is performed.")]
		[Category("Workspace")]
		public event MultiTouch.MultiTouchEventHandler MultiTouchMove;

		/// <summary>
		/// Occurs when a multitouch surface is double-clicked.
		/// </summary>
		[Description("Occurs when a multitouch surface is double-clicked.")]
		[Category("Workspace")]
		public event System.Windows.Forms.MouseEventHandler MultiTouchDoubleClick;

		/// <summary>
		/// Occurs when a finger touches and holds a multitouch surface.
		/// </summary>
		[Description("Occurs when a finger touches and holds a multitouch surface.")]
		[Category("Workspace")]
		public event System.Windows.Forms.MouseEventHandler MultiTouchClick;


		/// <summary>
		/// Direct forwarders without the mode filter that the click and double-click raisers apply.
		/// </summary>
		internal void RaiseMultiTouchDown(MultiTouch.TouchEventArgs e)
		{
			if (MultiTouchDown != null)
				MultiTouchDown(this, e);
		}

		internal void RaiseMultiTouchUp(MultiTouch.TouchEventArgs e)
		{
			if (MultiTouchUp != null)
				MultiTouchUp(this, e);
		}

		internal void RaiseMultiTouchMove(MultiTouch.TouchEventArgs e)
		{
			if (MultiTouchMove != null)
				MultiTouchMove(this, e);
		}

		internal void RaiseMultiTouchDoubleClick(MouseEventArgs e)
		{
			// The counterpart of RaiseTouchDoubleClick: raised only in immediate mode or when
			// Windows touch messages are selected.
			if (IsImmediateMode || this.MultiTouch.UseWindowsMessages)
				MultiTouchDoubleClick?.Invoke(this, e);
		}

		internal void RaiseMultiTouchClick(MouseEventArgs e)
		{
			if (IsImmediateMode || this.MultiTouch.UseWindowsMessages)
				MultiTouchClick?.Invoke(this, e);
		}
		#endregion

		/// <summary>
		/// Unsubscribing first keeps handlers from piling up, because adding the same delegate
		/// twice would invoke it twice. If multitouch is disabled, the call simply leaves the
		/// events without these handlers.
		/// </summary>
		internal void SubscribeMultiTouchEvents()
		{
			UnsubscribeMultiTouchEvents();
			if (this.MultiTouch.Enabled) {
				MultiTouchMove +=   OnMultiTouchMove;
				MultiTouchDown +=   OnMultiTouchDown;
				MultiTouchUp +=     OnMultiTouchUp;
				MultiTouchClick +=  HandleMouseClick;
				MultiTouchDoubleClick += HandleMouseDoubleClick;
			}
		}

		internal void UnsubscribeMultiTouchEvents()
		{
			// Handlers are detached only when a SceneRenderer exists; otherwise the subscriptions
			// are left as they are.
			if (SceneRenderer != null)
			{
				MultiTouchMove -= OnMultiTouchMove;
				MultiTouchDown -= OnMultiTouchDown;
				MultiTouchUp -= OnMultiTouchUp;
				MultiTouchClick -= HandleMouseClick;
				MultiTouchDoubleClick -= HandleMouseDoubleClick;
			}
		}

		/// <summary>
		/// One args object can carry several states, in which case down, move and up are raised in
		/// that order.
		/// </summary>
		internal void RaiseTouchStateEvents(MultiTouch.TouchEventArgs e)
		{
			if(e.IsTouchDown && MultiTouchDown != null)
				MultiTouchDown(this, e);
			if (e.IsTouchMove && MultiTouchMove != null)
				MultiTouchMove(this, e);
			if (e.IsTouchUp && MultiTouchUp != null)
				MultiTouchUp(this, e);
		}
		#endregion
	}
}
