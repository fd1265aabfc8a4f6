/*
 * Routes keyboard input for the workspace control into camera zoom, pan, rotate and continuous
 * navigation, editing shortcuts and viewport cycling, and keeps cursors, toolbar buttons and
 * selection state in step with the current action. ProcessKeyDown tries zoom keys, then pan keys,
 * then rotate keys. It records the key in KeyboardState only afterwards, so a first press can be
 * told from an auto-repeat, and then matches the editing shortcuts. Navigation keys start a 10 ms
 * thread-pool timer whose callback keeps navigating on the dispatcher until the velocity is zero.
 * Setting ActionMode shifts CurrentAction into PendingAction and updates cursor and toolbars,
 * while changing the selection filter clears selection made under the old one in every block.
 */
namespace devDept.Eyeshot.Control
{
#region usings

using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using devDept.Eyeshot.Entities;
using wpf=System.Windows.Input;
using actionType=devDept.Eyeshot.actionType;
#endregion

	public abstract partial class Workspace : WorkspaceBase, IWorkspace, IWorkspaceInternal, ISupportWorkManager
    {
		/// <summary>
		/// Zooming out is a zoom-in step with the amount negated; the flag is passed on unchanged.
		/// </summary>
		void ZoomOutBy(int amount,bool flag){
			ZoomInStep(-amount,flag);
		}
		/// <summary>
		/// Each pan helper ends in PanCameraStep with a signed pixel offset: left and up negate the
		/// amount and go through right and down, so PanUpBy(10) becomes the point (0, -10) and
		/// PanLeftBy(10) becomes (-10, 0).
		/// </summary>
		void PanLeftBy(int amount,bool flag){
			PanRightBy(-amount,flag);
		}
		void PanRightBy(int amount,bool flag){
			PanCameraStep(new System.Drawing.Point(amount,0),flag);
		}
		void PanDownBy(int amount,bool flag){
			PanCameraStep(new System.Drawing.Point(0,amount),flag);
		}
		void PanUpBy(int amount,bool flag){
			PanDownBy(-amount,flag);
		}
		/// <summary>
		/// Handles one key-down. Zoom, pan and rotate are tried in that order, and the first that
		/// matches sets handled, so a key bound to two of them performs only the first. When
		/// handled is still true at the end, the active viewport's view is saved and the control
		/// repainted. The editing shortcuts instead reset handled and mark the event handled
		/// themselves. With no viewports nothing happens.
		/// </summary>
		internal virtual void ProcessKeyDown(System.Windows.Forms.KeyEventArgs e) {
            if (Viewports.Count>0)
            {
                bool handled=false;
                #region zoom-pan-rotate
                // All key navigation acts on the active viewport only.
                Viewport viewport=GetActiveViewport();
                if (viewport.Zoom.Enabled)
                {
                    ZoomKeyAction zoomAction=GetZoomAction(e);//ZoomIn, ZoomOut or None

                    if (zoomAction != ZoomKeyAction.None)
                    {
                        // KeyboardState.Press runs further down, so IsPressed is still false on
                        // the first key-down and true on auto-repeats; the camera's Z range is
                        // therefore invalidated once per physical press, not on every repeat.
                        if(!KeyboardState.IsPressed(e.KeyCode)) viewport.Camera.InvalidateZRange(true);

                        switch(zoomAction)
                        {
                            case ZoomKeyAction.ZoomIn:
                                ZoomInStep(viewport.Zoom.KeysStep,false);
                                handled=true;
                                break;
                            case ZoomKeyAction.ZoomOut:
                                ZoomOutBy(viewport.Zoom.KeysStep,false);
                                handled=true;
                                break;
                        }
                    }
                }
                // Pan keys are checked only when no zoom key matched.
                if (!handled && viewport.Pan.Enabled)
                {
                    NavigationDirection panDirection=GetPanDirection(e);//Up, Down, Left, Right or None

                    if (panDirection != NavigationDirection.None)
                    {
                        if(!KeyboardState.IsPressed(e.KeyCode)) viewport.Camera.InvalidateZRange(true);

                        switch(panDirection)
                        {
                            case NavigationDirection.Left:
                                PanLeftBy(viewport.Pan.KeysStep,false);
                                handled=true;
                                break;
                            case NavigationDirection.Right:
                                PanRightBy(viewport.Pan.KeysStep,false);
                                handled=true;
                                break;
                            case NavigationDirection.Up:
                                PanUpBy(viewport.Pan.KeysStep,false);
                                handled=true;
                                break;
                            case NavigationDirection.Down:
                                PanDownBy(viewport.Pan.KeysStep,false);
                                handled=true;
                                break;
                        }
                    }
                }
                if (!handled && viewport.Rotate.Enabled)
                {
                    NavigationDirection rotateDirection=GetRotateDirection(e);//Up, Down, Left, Right or None
                    if(rotateDirection != NavigationDirection.None)
                    {
                        // The rotation point is reset to the viewport centre on a fresh press, or
                        // on a repeat after IsShortcutEnabled was cleared. For example, a viewport
                        // of 800 by 600 rotates about (400, 300). While the key stays held, the
                        // point is kept.
                        if(!KeyboardState.IsPressed(e.KeyCode) || !IsShortcutEnabled)
                            viewport.SetRotationPoint(viewport.Size.Width / 2, viewport.Size.Height / 2);

                        // Set after the check so later repeats of the held key keep the same
                        // rotation point.
                        IsShortcutEnabled=true;
                    }

                    // A None direction falls through this switch without setting handled.
                    switch(rotateDirection)
                    {
                        case NavigationDirection.Left:
                            RotateZBackward(viewport.Rotate.KeysStep,false);
                            handled=true;
                            break;
                        case NavigationDirection.Right:
                            RotateZForward(viewport.Rotate.KeysStep,false);
                            handled=true;
                            break;
                        case NavigationDirection.Up:
                            RotateYBackward(viewport.Rotate.KeysStep,false);
                            handled=true;
                            break;
                        case NavigationDirection.Down:
                            RotateYForward(viewport.Rotate.KeysStep,false);
                            handled=true;
                            break;
                    }
                }
                else
                {
                    // Reached when a zoom or pan key already handled the event or rotation is
                    // disabled; clearing the flag makes the next rotate key recentre the rotation
                    // point.
                    IsShortcutEnabled=false;
                }
                #endregion

                // Recorded only after the zoom, pan and rotate checks, so their IsPressed tests
                // see the state from before this event.
                KeyboardState.Press(e.KeyCode,e.Modifiers);

                // A navigation key with no timer running moves the camera once right away; the
                // last branch of the shortcut chain below then starts the timer that repeats the
                // move.
                if(!handled && IsNavigationKey(e.KeyCode) && NavigationTimer==null)
                {
                    // Moves by factor 1 using the key state, which already includes this key.
                    viewport.Navigate(this,KeyboardState,ShortcutKeys,1d);
                    handled=true;
                    IsNavigationActive=true;
                }

                // KeyData includes the modifiers, so each shortcut must match the full key
                // combination, not only the key code.
                if (e.KeyData==ShortcutKeys.UngroupSelection)
                {
                    // Only the group of the first selected grouped entity is dissolved, because
                    // the loop stops after one Ungroup.
                    foreach (Entity entity in Entities)
                    {
                        if (entity.Selected && entity.GroupIndex!=-1)
                        {
                            CurrentBlock.Ungroup(entity.GroupIndex);
                            break;
                        }
                    }

                    Invalidate();

                    handled=false;
                    e.Handled=true;
                }
                else if (e.KeyData==ShortcutKeys.SelectAll)
                {
                    Entities.SelectAll();

                    Invalidate();

                    handled=false;
                    e.Handled=true;
                }
                else if (e.KeyData==ShortcutKeys.InvertSelection)
                {
                    Entities.InvertSelection();
                    
                    Invalidate();

                    handled=false;
                    e.Handled = true;
                }
                else if (e.KeyData==ShortcutKeys.ZoomFit)
                {
                    ZoomFit();
                    Invalidate();

                    handled=false;
                    e.Handled = true;
                }
                else if (e.KeyData == ShortcutKeys.CutSelection)
                {
                    Entities.CutSelection();

                    Invalidate();

                    handled = false;
                    e.Handled = true;
                }
                else if (e.KeyData==ShortcutKeys.CopySelection)
                {
                    // While a paint error is pending, the copy shortcut puts a resource text, this
                    // assembly's version and LastMessage on the clipboard instead of copying
                    // entities; any exception from the clipboard is caught and ignored.
                    if (IsPaintErrorPending())
                    {
                        System.Reflection.AssemblyName name=System.Reflection.Assembly.GetAssembly(typeof(Workspace)).GetName();

                        try
                        {
                            System.Windows.Forms.Clipboard.SetText(ResourceDecoder.Lookup(665454346) + name.Version + Environment.NewLine + LastMessage);
                        }
                        catch (Exception ){ }
                    }
                    else
                    {
                        // Only this branch marks the event handled; the paint-error branch leaves
                        // e.Handled as it was.
                        Entities.CopySelection();
                        e.Handled = true;
                    }
                }
                else if(e.KeyData==ShortcutKeys.PasteSelection)
                {
                    Entities.Paste();

                    Invalidate();

                    handled=false;
                    e.Handled = true;
                }
                else if(e.KeyData==ShortcutKeys.GroupSelection)
                {
                    CurrentBlock.GroupSelection();

                    Invalidate();

                    handled=false;
                    e.Handled=true;
                }
                else if(e.KeyData==ShortcutKeys.DeleteSelection)
                {
                    Entities.DeleteSelected();

                    Invalidate();

                    handled=false;
                    e.Handled=true;
                }
                else if(e.KeyData==ShortcutKeys.CancelBackgroundWork)
                {
                    CancelWork();
                    e.Handled=true;
                }
                else if (IsNavigationKey(e.KeyCode))
                {
                    StartNavigationTimer ();
                }

                // handled is true here after a zoom, pan or rotate step or a first navigation
                // step, so each such step is stored in the viewport's saved views.
                if (handled)
                {
                    GetActiveViewport().SavedViews.Save();
                    Invalidate();
                }
            }
		}
        /// <summary>
        /// A key counts as navigation only when the active viewport's navigation mode is not the
        /// enum default and the key equals one of the six navigation shortcuts.
        /// </summary>
        bool IsNavigationKey(System.Windows.Forms.Keys key)
        {
            return (GetActiveViewport().Navigation.Mode != default(devDept.Eyeshot.Camera.navigationType)) && (key==ShortcutKeys.NavigationBackward || key == ShortcutKeys.NavigationDown ||
                key == ShortcutKeys.NavigationUp || key == ShortcutKeys.NavigationForward || key == ShortcutKeys.NavigationLeft || key == ShortcutKeys.NavigationRight);
        }
		/// <summary>
		/// Compares the full key data against the rotate shortcuts in the order up, down, right,
		/// left; the first equal one wins and any other key gives None.
		/// </summary>
		NavigationDirection GetRotateDirection(System.Windows.Forms.KeyEventArgs e)
		{
			NavigationDirection direction=NavigationDirection.None;

			if (e.KeyData==ShortcutKeys.RotateUp){direction=NavigationDirection.Up;}
			else if(e.KeyData==ShortcutKeys.RotateDown){direction=NavigationDirection.Down;}
			else if(e.KeyData==ShortcutKeys.RotateRight){direction=NavigationDirection.Right;}
			else if(e.KeyData==ShortcutKeys.RotateLeft){direction=NavigationDirection.Left;}

            return direction;
		}

		/// <summary>
		/// Same scheme for zoom: ZoomIn is checked before ZoomOut, and no match gives None.
		/// </summary>
		ZoomKeyAction GetZoomAction(System.Windows.Forms.KeyEventArgs e)
		{
			ZoomKeyAction action=ZoomKeyAction.None;

			if (e.KeyData==ShortcutKeys.ZoomIn) {action=ZoomKeyAction.ZoomIn;}
			else if(e.KeyData == ShortcutKeys.ZoomOut) { action=ZoomKeyAction.ZoomOut;}

            return action;
		}
		
		/// <summary>
		/// Same scheme for pan, checked in the order up, down, right, left.
		/// </summary>
		NavigationDirection GetPanDirection(System.Windows.Forms.KeyEventArgs e)
		{
			NavigationDirection direction=NavigationDirection.None;

            if (e.KeyData==ShortcutKeys.PanUp){direction=NavigationDirection.Up;}
			else if(e.KeyData==ShortcutKeys.PanDown){direction=NavigationDirection.Down;}
			else if(e.KeyData == ShortcutKeys.PanRight) { direction=NavigationDirection.Right;}
			else if(e.KeyData == ShortcutKeys.PanLeft) { direction=NavigationDirection.Left;}

            return direction;
		}

		/// <summary>
		/// Claims keys as input keys, so the control receives them instead of the form treating
		/// them as dialog keys. Tab and Shift+Tab move the active viewport forward or back and
		/// repaint. For example, with three viewports and index 2 active, Shift+Tab makes index 1
		/// active. At the first or last viewport the key is still claimed but the index stays, so
		/// Tab does not move focus out of the control.
		/// </summary>
		protected override bool IsInputKey(System.Windows.Forms.Keys keyData)
		{
			if (keyData==(System.Windows.Forms.Keys.Tab | System.Windows.Forms.Keys.Shift))
			{
                if (ActiveViewportIndex==0)
                {
                    return true;
                }

                // Scans down from the last index; index 0 is excluded because it returned above.
                for (int i = Viewports.Count-1; i > 0; i--)
                {
                    if (ActiveViewportIndex==i)
                    {
                        ActiveViewportIndex=i-1;
                        Invalidate();
                        return true;
                    }
                }
			}
            else if (keyData == System.Windows.Forms.Keys.Tab)
            {
                if (ActiveViewportIndex==Viewports.Count-1)
                {
                    return true;
                }

                for (int i = 0; i < Viewports.Count-1; i++)
                {
                    if (ActiveViewportIndex==i)
                    {
                        ActiveViewportIndex=i+1;
                        Invalidate();
                        return true;
                    }
                }
            }

            // Also reached by Tab or Shift+Tab when the loops find no matching index. With Ctrl
            // down only the zoom and pan shortcuts are claimed, without it only the rotate
            // shortcuts, each only while that navigation is enabled on the active viewport.
            if(KeyboardState.IsPressed(modifierKeys.Ctrl))
            {
                if(GetActiveViewport().Zoom.Enabled)
                {
                    if (keyData==ShortcutKeys.ZoomIn || keyData==ShortcutKeys.ZoomOut) {return true;}
                }
                if(GetActiveViewport().Pan.Enabled)
                {
                    if(keyData==ShortcutKeys.PanUp || keyData==ShortcutKeys.PanDown || keyData==ShortcutKeys.PanLeft || keyData==ShortcutKeys.PanRight) {return true;}
                }
            }
            else
            {
                if(GetActiveViewport().Rotate.Enabled)
                {
                    if(keyData==ShortcutKeys.RotateUp || keyData==ShortcutKeys.RotateDown || keyData==ShortcutKeys.RotateLeft || keyData==ShortcutKeys.RotateRight) {return true;}
                }
            }

			return false;
		}

        /// <summary>
        /// Releasing any rotate key clears IsShortcutEnabled, so the next rotate press sets the
        /// rotation point again. The key is then released from KeyboardState, so a later key-down
        /// counts as a fresh press.
        /// </summary>
        internal void ProcessKeyUp(System.Windows.Forms.KeyEventArgs e)
        {
            if (Viewports.Count==0) return;

            if (e.KeyData==ShortcutKeys.RotateUp || e.KeyData == ShortcutKeys.RotateDown || e.KeyData == ShortcutKeys.RotateLeft || e.KeyData == ShortcutKeys.RotateRight)
            {
                IsShortcutEnabled=false;
            }

            KeyboardState.Release(e.KeyCode, e.Modifiers);
        }
        #region NavigationTimerTick

        /// <summary>
        /// No initial delay and a 10 ms period, so the callback runs at once on a thread-pool
        /// thread and then repeatedly until it disposes the timer itself.
        /// </summary>
        void StartNavigationTimer()
        {
            if(NavigationTimer == null)
                NavigationTimer = new System.Threading.Timer(NavigationTimerCallback, null, 0, 10);
        }
        /// <summary>
        /// Handlers are stored in NavigationTickHandler with a compare-and-swap loop. The combined
        /// delegate is written only if the field still holds the value that was read; otherwise the
        /// loop retries with the newer value. Concurrent subscribers are therefore not lost, and no
        /// lock is taken.
        /// </summary>
        public event NavigationTimerHandler NavigationTimerTick
        {
            add
            {
                NavigationTimerHandler previous,current;
                current = NavigationTickHandler;
                do
                {
                    previous = current;
                    NavigationTimerHandler combined = (NavigationTimerHandler) Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref NavigationTickHandler, combined, previous);
                } 
                while (current != previous);
            }
            
            // Removal uses the same retry loop with Delegate.Remove.
            remove
            {				
    			NavigationTimerHandler previous,current;
				current = NavigationTickHandler;
				do
				{ 
					previous = current;
					NavigationTimerHandler remaining= (NavigationTimerHandler) Delegate.Remove(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref NavigationTickHandler,remaining,previous);
				} 
				while (current != previous);
			}
        }

        /// <summary>
        /// Each tick either moves the camera one step or, once NavigationVelocity has zero length,
        /// stops navigation. The move, the redraw and the NavigationTimerTick event run on the
        /// dispatcher thread. When called from the timer thread, they are queued with BeginInvoke
        /// and the callback returns without waiting.
        /// </summary>
        private void NavigationTimerCallback(object sender)
        {
            Viewport viewport = GetActiveViewport();

            if (viewport.NavigationVelocity.LengthSquared > 0)
            {
                Action step = delegate
                {
                    viewport.Navigate(this, KeyboardState, ShortcutKeys, 1d);
                    RedrawWithDefaultViewport();
                    NavigationTickHandler?.Invoke(sender, EventArgs.Empty);
                };

                if (!Dispatcher.CheckAccess())
                {
                    Dispatcher.BeginInvoke(step);
                    return;
                }

                step();
            }
            else
            {
                // Exchange takes the timer and nulls the field in one step, so only one
                // overlapping callback gets a non-null timer to dispose, and ProcessKeyDown then
                // sees no timer and may start a new one.
                var timer = System.Threading.Interlocked.Exchange(ref NavigationTimer, null);
                timer?.Dispose();
                IsNavigationActive = false;
            }
        }

        #endregion

        /// <summary>
        /// Rejects the left button with no modifier key as a selection button; the left button with
        /// a modifier, and every other button, pass.
        /// </summary>
        internal static void ValidateSelectionButton(MouseButton button)
        {
            if (button.Button==mouseButtonsZPR.Left && button.ModifierKey == System.Windows.Forms.Keys.None)
            {
                throw new ArgumentException(ResourceDecoder.Lookup(665454363));
            }
        }

        /// <summary>
        /// Gets or Sets the Pick Box Size in pixels when using the Pick<see cref="actionType"/>.
        /// </summary>
        /// <remarks>May range from 4 to 32.</remarks>
        [Category("Workspace - Selection")]
        public int PickBoxSize
        {
            // Returns the stored size multiplied by the scaling height and truncated. For example,
            // a stored 8 at scaling 1.5 reads back as 12, so the getter can differ from the value
            // last set.
            get { return (int)(CursorStyleId*GetScalingLevel().Height); }
            set
            {
                // Clamps to the range 4 to 32, so 2 becomes 4 and 50 becomes 32.
                devDept.Geometry.Utility.LimitRange(4,ref value,32);
                CursorStyleId=value;

                // If the Pick entry holds a cursor other than the generated PickCursor, the size
                // is stored but that cursor is kept and nothing is regenerated.
                if (CursorTypes.TryGetValue(cursorType.Pick,out wpf.Cursor pickCursor) && pickCursor!=PickCursor) return;

                LoadPickCursor();

                // On a Windows Forms host, the host adapter's cursor is disposed, rebuilt from a
                // fresh pick-cursor stream and registered as its Pick cursor as well.
                if (!IsNativeWpf())
                {
                    GetHostAdapter().Cursor?.Dispose();
                    using (Stream stream = CreatePickCursorStream())
                        GetHostAdapter().Cursor = new System.Windows.Forms.Cursor(stream);
                    GetHostAdapter().SetCursorType(cursorType.Pick,GetHostAdapter().Cursor);
                }

                // The new cursor is shown right away only while a select-by-pick action is
                // current.
                if(IsSelectByPickAction()) SetCursor(PickCursor);
            }
        }
        /// <summary>
        /// Determines wether or not the <see cref="devDept.Eyeshot.actionType.SelectByPick"/> pick box size differs from the default value (8).
        /// </summary>
        /// <returns>True if modified, False if unmodified.</returns>
        bool HasCustomPickBoxSize()
        {
            // Compares the stored, unscaled value, so display scaling alone never makes the size
            // count as custom.
            return CursorStyleId != 8;
        }
        /// <summary>
        /// Applies the default <see cref="devDept.Eyeshot.actionType.SelectByPick"/> pick box size value of 8.
        /// </summary>
        void ResetPickBoxSize()
        {
            // Writes the stored value directly, without the clamp and cursor rebuild done by the
            // PickBoxSize setter.
            CursorStyleId=8;
        }
        /// <summary>
        /// Generates the pick cursor icon.
        /// </summary>
        internal void LoadPickCursor()
        {
            // The previous generated cursor is released first. The WPF cursor is built with DPI
            // scaling enabled and then replaces the Pick entry, releasing whatever that entry
            // held.
            DisposeCursorIfUnused(ref PickCursor);

            using (Stream stream = CreatePickCursorStream())
                PickCursor=new wpf.Cursor(stream, true);

            SetCursorType(cursorType.Pick, PickCursor, true);

            if (IsSelectByPickAction()) SetCursor(PickCursor);
        }

        /// <summary>
        /// Multiple cursors pick selection mode flag.
        /// </summary>
        /// <remarks>If true selection by <see cref="actionType.SelectByPick"/> is added to existing selection else selection by <see cref="actionType.SelectByPick"/> replaces existing selection. Selection by box or polygon are always added to existing selection.</remarks>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool MultipleSelection
		{
			get { return IsNavigating; }
			set { IsNavigating =value; }
		}

        /// <summary>
        /// Cursor types associated to Eyeshot actions.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dictionary<cursorType, wpf.Cursor> CursorTypes
        {
            get { return CursorCache; }
            internal set { CursorCache = value; }
        }

        /// <summary>
        /// Rebuilds the dictionary first because Dictionary.Add throws on a duplicate key. Each
        /// listed cursorType gets one entry: the custom types take the workspace's own cursors, and
        /// the rest take WPF stock cursors, with the pan directions mapped to the Scroll cursors.
        /// </summary>
        internal void InitializeCursorTypes()
        {
            RecreateCursorTypes();

            CursorTypes.Add(cursorType.Default,CurrentCursor);
            CursorTypes.Add(cursorType.ZoomWindow,ZoomWindowCursor);
            CursorTypes.Add(cursorType.Zoom,ZoomCursor);
            CursorTypes.Add(cursorType.Pan,PanCursor);
            CursorTypes.Add(cursorType.Rotate,RotateCursor);
            CursorTypes.Add(cursorType.Pick,PickCursor);
            CursorTypes.Add(cursorType.Cross,wpf.Cursors.Cross);
            CursorTypes.Add(cursorType.Arrow, wpf.Cursors.Arrow);
            CursorTypes.Add(cursorType.Hand, wpf.Cursors.Hand);
            CursorTypes.Add(cursorType.Help, wpf.Cursors.Help);
            CursorTypes.Add(cursorType.IBeam, wpf.Cursors.IBeam);
            CursorTypes.Add(cursorType.No, wpf.Cursors.No);
            CursorTypes.Add(cursorType.UpArrow, wpf.Cursors.UpArrow);
            CursorTypes.Add(cursorType.AppStarting, wpf.Cursors.AppStarting);
            CursorTypes.Add(cursorType.SizeAll, wpf.Cursors.SizeAll);
            CursorTypes.Add(cursorType.SizeNESW, wpf.Cursors.SizeNESW);
            CursorTypes.Add(cursorType.SizeNS, wpf.Cursors.SizeNS);
            CursorTypes.Add(cursorType.SizeNWSE, wpf.Cursors.SizeNWSE);
            CursorTypes.Add(cursorType.SizeWE, wpf.Cursors.SizeWE);
            CursorTypes.Add(cursorType.Wait, wpf.Cursors.Wait);
            CursorTypes.Add(cursorType.PanEast, wpf.Cursors.ScrollE);
            CursorTypes.Add(cursorType.PanNE, wpf.Cursors.ScrollNE);
            CursorTypes.Add(cursorType.PanNorth, wpf.Cursors.ScrollN);
            CursorTypes.Add(cursorType.PanNW, wpf.Cursors.ScrollNW);
            CursorTypes.Add(cursorType.PanSE, wpf.Cursors.ScrollSE);
            CursorTypes.Add(cursorType.PanSouth, wpf.Cursors.ScrollS);
            CursorTypes.Add(cursorType.PanSW, wpf.Cursors.ScrollSW);
            CursorTypes.Add(cursorType.PanWest, wpf.Cursors.ScrollW);
        }
        /// <summary>
        /// Recreates the dictionary of cursor types.
        /// </summary>
        internal void RecreateCursorTypes()
        {
            // The old dictionary is disposed before it is replaced; on a non-WPF host the new one
            // also gets an empty table for Windows Forms cursors.
            if (CursorTypes != null)
            {
                ((CursorDictionary) CursorTypes).Dispose();
                CursorTypes = null;
            }

            CursorTypes = new CursorDictionary(this);
            if(!IsNativeWpf())
            {
                ((CursorDictionary)CursorTypes).SetFormsCursors(new Dictionary<cursorType, System.Windows.Forms.Cursor>());
            }
        }
        /// <summary>
        /// Sets the given <see cref="cursorType"/> style with the relative cursor icon.
        /// </summary>
        /// <param name="type">The cursor type.</param>
        /// <param name="cursor">The associated icon.</param>
        /// <param name="release">If true will release the previous cursor icon.</param>
        internal void SetCursorType(cursorType type,wpf.Cursor cursor,bool release)
        {
            // When type has no entry, previous is the current default cursor, so that is the
            // cursor a release hands to DisposeCursorIfUnused. Assigning the cursor already stored
            // changes nothing and releases nothing.
            wpf.Cursor previous=GetCursorOrDefault(type) as wpf.Cursor;

            if(cursor!=previous)
            {
                CursorTypes[type]=cursor;

                if(release)
                    DisposeCursorIfUnused(ref previous);
            }
        }
        /// <summary>
        /// Adds a <see cref="cursorType"/> to the dictionary if it is not already defined.
        /// </summary>
        /// <param name="type">The cursor type.</param>
        /// <param name="cursor">The default icon.</param>
        internal void AddCursorTypeIfMissing(cursorType type,wpf.Cursor cursor)
        {
            // A key that is present but holds null counts as missing and is filled as well.
            if(!CursorTypes.ContainsKey(type) || CursorTypes[type]==null)
                SetCursorType(type,cursor,true);
        }
        /// <summary>
        /// Gets the <see cref="cursorType"/> icon if defined else returning the default icon object.
        /// </summary>
        /// <param name="type">The cursor type to query.</param>
        /// <returns>The associated <see cref="cursorType"/> icon if defined else the current default cursor.</returns>
        internal object GetCursorOrDefault(cursorType type)
        {
            // A missing key falls back to CurrentCursor, while a key stored with a null cursor
            // returns null.
            if(CursorTypes.TryGetValue(type,out wpf.Cursor cursor))
                return cursor;

            return CurrentCursor;
        }
        /// <summary>
        /// Gets the associated <see cref="cursorType"/> icon, sets the cursor to that icon and returns the current <see cref="Workspace.CursorContainer"/>.
        /// </summary>
        /// <param name="type">The cursor type.</param>
        /// <returns>The current <see cref="Workspace.CursorContainer"/> instance.</returns>
        internal CursorContainer ApplyCursorType(cursorType type)
        {
            // The snapshot is taken before any cursor changes, so the returned container can later
            // go to ReleaseCursorContainer to put the earlier cursors back.
            CursorContainer container= SnapshotCursors();

            // On a Windows Forms host with a cursor table, the host control's cursor is switched
            // too.
            if(!IsNativeWpf() && HostControl!=null && GetHostAdapter().GetCursors() != null)
            {
                HostControl.Cursor = GetHostAdapter().GetCursor(type);
            }

            if (CursorTypes != null) base.Cursor = (wpf.Cursor)GetCursorOrDefault(type);

            return container;
        }

        /// <summary>
        /// Suspension is a nesting counter: two suspends need two resumes before ShouldAutoRefresh
        /// can return true again, and extra resumes stop at zero.
        /// </summary>
        internal void SuspendAutoRefresh()
        {
            UndoDepth++;
        }

        internal void ResumeAutoRefresh()
        {
            if (UndoDepth > 0)
                UndoDepth--;
        }

        internal bool IsAutoRefreshSuspended()
        {
            return UndoDepth > 0;
        }

        internal bool ShouldAutoRefresh()
        {
            // Refreshes when AutoRefresh is on or in design mode, and never while suspended.
            return (AutoRefresh || IsDesignMode()) && !IsAutoRefreshSuspended();
        }

        /// <summary>
        /// Backed by a dependency property; SetCurrentValue changes the value without replacing a
        /// binding or style setter. The work is done in the coercion callback, so it runs each time
        /// the value is coerced.
        /// </summary>
        [Browsable(false)]
        public actionType ActionMode
        {
            get { return (actionType)GetValue(ActionModeProperty); }
            set { SetCurrentValue(ActionModeProperty, value); }
        }

        /// <summary>
        /// Applies the action as a side effect of coercion and returns the value unchanged; an
        /// exception thrown by ApplyActionMode propagates out of the setter.
        /// </summary>
        private static object CoerceActionMode(DependencyObject d, object value)
        {
            ApplyActionMode((actionType)value, (Workspace)d);
            return value;
        }

        private static void OnActionModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// While auto-refresh is suspended, only CurrentAction is stored, and PendingAction, cursor
        /// and toolbars are left untouched. Otherwise the old current action moves into
        /// PendingAction. Going from Pan to Rotate leaves Pending Pan and Current Rotate, and
        /// because they differ the host is refreshed. Setting Rotate again makes both Rotate and
        /// skips that refresh.
        /// </summary>
        private static void ApplyActionMode(actionType action, Workspace workspace)
        {
            if (workspace.IsAutoRefreshSuspended())
            {
                workspace.CurrentAction = action;
                return;
            }

            // Kept so that a refused change can restore both fields.
            actionType previousPending = workspace.PendingAction;
            workspace.PendingAction = workspace.CurrentAction;
            workspace.CurrentAction = action;

            // Without viewports the action is recorded, but no viewport, cursor or toolbar is
            // touched.
            if (workspace.Viewports.Count == 0) return;

            // Before this throws, CurrentAction and PendingAction are restored, and the cursor is
            // not yet changed.
            if (workspace.IsSelectionAction(action) && workspace.Manipulator2 != null && workspace.Manipulator2.IsActive())
            {
                workspace.CurrentAction = workspace.PendingAction;
                workspace.PendingAction = previousPending;
                throw new EyeshotException(ResourceDecoder.Lookup(665454471));
            }

            // The viewport is told whether any action is active; then the cursor, the toolbar
            // buttons and the repaint all follow from the new CurrentAction.
            workspace.GetActiveViewport().SetActionActive(workspace.CurrentAction != actionType.None);
            workspace.SetCursor(workspace.GetDefaultCursor());

            UpdateActionToolBarButtons(workspace);
            workspace.RefreshAfterActionChange();

            if (workspace.PendingAction != workspace.CurrentAction && !workspace.NavigationActive)
                workspace.HostController.Refresh();
        }

        /// <summary>
        /// On each visible toolbar of the active viewport, default buttons are unpushed unless
        /// hidden-line mode is on. Then the first button whose exact runtime type matches the
        /// current action is pushed, so subclasses of a button type do not match. Actions without a
        /// button type get only the unpushing.
        /// </summary>
        internal static void UpdateActionToolBarButtons(Workspace workspace)
        {
            Type buttonType;
            switch (workspace.CurrentAction)
            {
                case actionType.Zoom:
                    buttonType = typeof(ZoomToolBarButton);
                    break;
                case actionType.Pan:
                    buttonType = typeof(PanToolBarButton);
                    break;
                case actionType.Rotate:
                    buttonType = typeof(RotateToolBarButton);
                    break;
                case actionType.ZoomWindow:
                    buttonType = typeof(ZoomWindowToolBarButton);
                    break;
                case actionType.MagnifyingGlass:
                    buttonType = typeof(MagnifyingGlassToolBarButton);
                    break;
                default:
                    buttonType = null;
                    break;
            }

            foreach (ToolBar toolBar in workspace.GetActiveViewport().ToolBars)
            {
                if (toolBar != null && toolBar.Visible)
                {
                    ToolBarButtonList buttons = toolBar.Buttons;

                    if (!workspace.IsHiddenLineMode && buttons != null)
                    {
                        for (int i = 0; i < buttons.Count; i++)
                        {
                            ToolBarButton button = buttons[i];
                            if (button.IsDefaultButton())
                                button.Unpush();
                        }
                    }

                    ToolBarButton match = null;
                    if (buttonType != null && buttons != null)
                    {
                        for (int i = 0; i < buttons.Count; i++)
                        {
                            if (buttons[i].GetType() == buttonType)
                            {
                                match = buttons[i];
                                break;
                            }
                        }

                        if (match != null)
                            match.Push();
                    }
                }
            }

            // The cursor follows the action as well, except in hidden-line mode.
            if (!workspace.IsHiddenLineMode)
                workspace.ApplyCursorType(workspace.GetCursorTypeForAction());
        }

        /// <summary>
        /// Validates a block-reference path before storing it. The stack is walked from its bottom:
        /// the first reference pushed must be in the top-level Entities, and each later one must be
        /// in the block named by the one before. For a path where A was pushed and then B, A is
        /// looked up in Entities and B in Blocks[A.BlockName].Entities. A null path skips the check
        /// and is stored as is.
        /// </summary>
        internal void SetActiveBlockPath(Stack<BlockReference> path)
        {
            if (path != null)
            {
                IList<Entity> entities = Entities;
                foreach (BlockReference reference in path.Reverse())
                {
                    if (!entities.Contains(reference))
                        throw new EyeshotException(ResourceDecoder.Lookup(665454531));

                    entities = Blocks[reference.BlockName].Entities;
                }
            }

            BlockStack = path;
            UpdateVisibleSelection();
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal assemblySelectionType AssemblySelection
        {
            get { return assemblySelectionMode; }
            set
            {
                assemblySelectionMode = value;

                // Every assignment, even of the same value, resets the active viewport's captured
                // Z-buffer view when a viewport exists.
                if (Viewports.Count > 0)
                    GetActiveViewport().Camera.ZBufferData.ResetCapturedView();
            }
        }

        /// <summary>
        /// Accepts only the listed single flags and combinations. Any other value throws an
        /// EyeshotException whose message is a resource text followed by each declared enum value
        /// that shares a bit with the filter, with a second resource text between them.
        /// </summary>
        private void ValidateSelectionFilter(selectionFilterType filter)
        {
            bool invalid = true;

            switch (filter)
            {
                case selectionFilterType.Entity:
                case selectionFilterType.Vertex:
                case selectionFilterType.Edge:
                case selectionFilterType.Vertex | selectionFilterType.Edge:
                case selectionFilterType.Face:
                case selectionFilterType.Vertex | selectionFilterType.Face:
                case selectionFilterType.Edge | selectionFilterType.Face:
                case selectionFilterType.Vertex | selectionFilterType.Edge | selectionFilterType.Face:
                case (selectionFilterType)16:
                case (selectionFilterType)32:
                case (selectionFilterType)64:
                case (selectionFilterType)128:
                case (selectionFilterType)192:
                    invalid = false;
                    break;
            }

            if (invalid)
            {
                selectionFilterType[] values = (selectionFilterType[])Enum.GetValues(typeof(selectionFilterType));
                StringBuilder message = new StringBuilder(ResourceDecoder.Lookup(665454585));
                string separator = string.Empty;

                // An enum member with value zero shares no bit with anything, so it never appears
                // in the message.
                foreach (selectionFilterType value in values)
                {
                    if (((int)filter & (int)value) != 0)
                    {
                        message.Append($"{separator}{value}");
                        separator = ResourceDecoder.Lookup(665499296);
                    }
                }

                throw new EyeshotException(message.ToString());
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal selectionFilterType SelectionFilter2
        {
            get { return SelectionFilter; }
            set
            {
                // Assigning the value already stored skips validation.
                bool changed = SelectionFilter != value;
                selectionFilterType previous = SelectionFilter;

                if (changed)
                    ValidateSelectionFilter(value);

                SelectionFilter = value;

                // Every viewport's selection image is cleared on each assignment, whether or not
                // the value changed.
                foreach (Viewport viewport in Viewports)
                    viewport.Camera.ZBufferData.SelectionImage.Clear();

                // Selection made under the previous filter is cleared in every block. A previous
                // filter of exactly Entity, Face, Edge or Vertex uses the matching clear method,
                // and any other value builds a combined handler.
                if (changed)
                {
                    switch (previous)
                    {
                        case selectionFilterType.Entity:
                            foreach (Block block in Blocks)
                                ClearEntitySelection(block.Entities);
                            break;
                        case selectionFilterType.Face:
                            foreach (Block block in Blocks)
                                ClearFaceSelection(block.Entities);
                            break;
                        case selectionFilterType.Edge:
                            foreach (Block block in Blocks)
                                ClearEdgeSelection(block.Entities);
                            break;
                        case selectionFilterType.Vertex:
                            foreach (Block block in Blocks)
                                ClearVertexSelection(block.Entities);
                            break;
                        default:
                            // NoOp is the starting delegate so that += always has a target. For a
                            // previous value that matches none of the cases above and has bits 4
                            // and 2 set, the Brep edge clearer and then the Brep vertex clearer
                            // are added, and they run in that order on each entity before it is
                            // deselected.
                            EntityHandler handler = CachedDelegates.Instance.NoOp;

                            // Values 16 and 32 each get a single dedicated clearer instead of the
                            // bit tests.
                            if (previous == (selectionFilterType)16)
                            {
                                handler = CachedDelegates.Instance.ClearCurveSelection;
                            }
                            else if (previous == (selectionFilterType)32)
                            {
                                handler = CachedDelegates.Instance.ClearRegionSelection;
                            }
                            else
                            {
                                if (((int)previous & 64) != 0 || ((int)previous & 128) != 0)
                                    handler += CachedDelegates.Instance.ClearSketchSelection;
                                if (((int)previous & 8) != 0)
                                    handler += CachedDelegates.Instance.ClearFaceSelection;
                                if (((int)previous & 4) != 0)
                                    handler += CachedDelegates.Instance.ClearBrepEdgeSelection;
                                if (((int)previous & 2) != 0)
                                    handler += CachedDelegates.Instance.ClearBrepVertexSelection;
                            }

                            foreach (Block block in Blocks)
                                InvokeSelectionAction(block.Entities, handler);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// True when the converted filter includes Edge or Vertex together with some other flag.
        /// </summary>
        private bool HasEntitySelectionFlags()
        {
            return TestSelectionFlags(ConvertFilterType(SelectionFilter2));
        }

        /// <summary>
        /// (kind ^ Edge) != 0 only means that kind is not exactly Edge, so Edge|Face gives true,
        /// while Edge alone or Face alone gives false; Vertex is tested the same way.
        /// </summary>
        private bool TestSelectionFlags(SubItemKind kind)
        {
            if ((kind ^ SubItemKind.Edge) != 0 && (kind & SubItemKind.Edge) != 0)
                return true;

            if ((kind ^ SubItemKind.Vertex) != 0 && (kind & SubItemKind.Vertex) != 0)
                return true;

            return false;
        }

        /// <summary>
        /// The handler runs on each entity before its Selected flag is cleared.
        /// </summary>
        private void InvokeSelectionAction(IList<Entity> entities, EntityHandler handler)
        {
            foreach (Entity entity in entities)
            {
                handler(entity);
                entity.Selected = false;
            }
        }

        private void ClearEntitySelection(IList<Entity> entities)
        {
            foreach (Entity entity in entities)
            {
                entity.Selected = false;
            }
        }

        /// <summary>
        /// Clears face selection on each entity and deselects every entity.
        /// </summary>
        private void ClearFaceSelection(IList<Entity> entities)
        {
            foreach (Entity entity in entities)
            {
                entity.ClearSelectionFaces((selectionStatusType)1);
                entity.Selected = false;
            }
        }

        /// <summary>
        /// Only Brep entities are cleared and deselected; other entities keep their Selected state.
        /// </summary>
        private void ClearEdgeSelection(IList<Entity> entities)
        {
            foreach (Entity entity in entities)
            {
                if (entity is Brep brep)
                {
                    brep.ClearEdgesSelection((selectionStatusType)1);
                    entity.Selected = false;
                }
            }
        }

        /// <summary>
        /// As with edges, only Brep entities are cleared and deselected here.
        /// </summary>
        private void ClearVertexSelection(IList<Entity> entities)
        {
            foreach (Entity entity in entities)
            {
                if (entity is Brep brep)
                {
                    brep.ClearVerticesSelection((selectionStatusType)1);
                    entity.Selected = false;
                }
            }
        }

        /// <summary>
        /// Only the listed actions flush a pending repaint; any other action does nothing here.
        /// </summary>
        private void RefreshAfterActionChange()
        {
            switch (CurrentAction)
            {
                case actionType.None:
                case actionType.Zoom:
                case actionType.Pan:
                case actionType.Rotate:
                case (actionType)6:
                case (actionType)9:
                    FlushPendingRepaint();
                    break;
            }
        }

        /// <summary>
        /// Acts only while IsMultiTouchActive is set. The flag is cleared first, the host is
        /// refreshed, and the back buffer is painted and swapped when a render context exists.
        /// </summary>
        private void FlushPendingRepaint()
        {
            if (IsMultiTouchActive)
            {
                IsMultiTouchActive = false;
                HostController.Refresh();

                if (RenderContext != null)
                {
                    PaintBackBuffer();
                    SwapBuffers();
                }
            }
        }

        /// <summary>
        /// Maps CurrentAction to a cursor type. The numbered actions get the Pick or Cross cursor,
        /// but get Default while the Manipulator is active; actions not listed also get Default.
        /// </summary>
        internal cursorType GetCursorTypeForAction()
        {
            switch (CurrentAction)
            {
                case actionType.Zoom:
                    return cursorType.Zoom;
                case actionType.Pan:
                    return cursorType.Pan;
                case actionType.Rotate:
                    return cursorType.Rotate;
                case (actionType)6:
                case (actionType)9:
                case (actionType)10:
                case (actionType)15:
                    if (Manipulator.IsActive())
                        return cursorType.Default;
                    return cursorType.Pick;
                case actionType.ZoomWindow:
                    return cursorType.ZoomWindow;
                case (actionType)7:
                case (actionType)8:
                case (actionType)11:
                case (actionType)12:
                case (actionType)13:
                case (actionType)14:
                    if (Manipulator.IsActive())
                        return cursorType.Default;
                    return cursorType.Cross;
                default:
                    return cursorType.Default;
            }
        }

        /// <summary>
        /// The result comes from the pick, box and polygon selection checks.
        /// </summary>
        internal bool IsSelectionAction(actionType action)
        {
            return IsSelectByPickAction() || IsSelectByBoxAction() || IsSelectByPolygonAction();
        }

        /// <summary>
        /// On a Windows Forms host the host adapter's cursor is the one in use, so it is returned
        /// instead of CurrentCursor.
        /// </summary>
        internal object GetCurrentCursorObject()
        {
            if (!IsNativeWpf())
                return GetHostAdapter().CurrentCursor;

            return CurrentCursor;
        }

        /// <summary>
        /// Puts back the cursors captured by SnapshotCursors in ApplyCursorType; pass it the
        /// container that call returned.
        /// </summary>
        internal void ReleaseCursorContainer(CursorContainer container)
        {
            RestoreCursors(container);
        }
    }
}
