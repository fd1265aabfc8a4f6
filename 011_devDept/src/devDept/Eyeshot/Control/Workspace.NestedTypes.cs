/*
 * Nested helper types for the Workspace control, and DoWorkAsync, which runs a list of work units
 * through the Document while showing the progress toolbar. Most nested classes carry fields that
 * the caller fills in, plus one Run or Refresh method that uses them, so the work can be passed
 * around as a delegate. DoWorkAsync and PendingActionContext both coordinate through
 * AutoResetEvent signals. In DoWorkAsync, the progress UI and WorkUnitSignal are set up before
 * awaiting the Document, and restored and released in nested finally blocks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{

    public abstract partial class Workspace : WorkspaceBase, IWorkspace, IWorkspaceInternal, ISupportWorkManager
    {
        internal delegate void DrawSceneParamsCallback(DrawSceneParams drawParams);
        internal delegate void IdleAction();
        internal delegate void DrawSceneParamsHandler(DrawSceneParams drawParams);
        private delegate void EntityHandler(Entity entity);

        #region CursorContainer
        /// <summary>
        /// Holds both a WPF cursor and a Windows Forms cursor, so one value can serve whichever UI
        /// stack hosts the control.
        /// </summary>
        public struct CursorContainer : ICursorContainer
        {
            public System.Windows.Input.Cursor Cursor;
            public System.Windows.Forms.Cursor CursorWF;

            public CursorContainer(System.Windows.Input.Cursor cursor, System.Windows.Forms.Cursor cursorWf)
            {
                Cursor = cursor;
                CursorWF = cursorWf;
            }
        }
        #endregion

        #region CurrentBlockReferencesData Class
        /// <summary>
        /// Records the entity index and BlockReference, together with its parent wrapper.
        /// </summary>
        [Serializable]
        internal sealed class CurrentBlockRefData : IDisposable
        {
            public int EntityIndex;
            /// <summary>
            /// BlockReference that contains the current BlockReferences.
            /// </summary>
            public ParentBlockReference ParentSceneBlockReference;
            public BlockReference BlockReference;

            public CurrentBlockRefData(int entityIndex, BlockReference blockReference, ParentBlockReference parent)
            {
                EntityIndex = entityIndex;
                ParentSceneBlockReference = parent;
                BlockReference = blockReference;
            }

            /// <summary>
            /// Only the parent wrapper is disposed; the BlockReference field is left untouched.
            /// </summary>
            public void Dispose()
            {
                ParentSceneBlockReference.Dispose();
            }
        }
        #endregion

        #region ErrorOccurredEventArgs Class
        public class ErrorOccurredEventArgs : EventArgs
        {
            public ErrorOccurredEventArgs(string message, string stackTrace, EntityGraphicsData graphicsDataWithError)
            {
                this.message = message;
                this.stackTrace = stackTrace;

                // Stores the Parent of the graphics data rather than the data itself, so
                // ObjectNotCompiled stays null when no graphics data is passed.
                if (graphicsDataWithError != null)
                    graphicsData = graphicsDataWithError.Parent;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string message;
            public string Message
            {
                get { return message; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string stackTrace;
            public string StackTrace
            {
                get { return stackTrace; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private object graphicsData;
            public object ObjectNotCompiled
            {
                get { return graphicsData; }
            }
        }
        #endregion

        #region OpenBlockData Class
        /// <summary>
        /// Pairs a Block with a stack of block-reference data, so the most recently pushed
        /// reference is on top, and with an optional Camera.
        /// </summary>
        [Serializable]
        internal sealed class OpenBlockData : IDisposable
        {
            public Block Block;
            public Stack<CurrentBlockRefData> CurrentBlockReferencesData;
            public Camera Camera;

            public OpenBlockData(Block block)
            {
                this.Block = block;
                CurrentBlockReferencesData = new Stack<CurrentBlockRefData>();
            }

            /// <summary>
            /// Only the Camera is released, and it may be null; entries still in the stack are not
            /// disposed here.
            /// </summary>
            public void Dispose()
            {
                Camera?.Dispose();
            }
        }
        #endregion

        #region ViewChangedEventArgs Class
        /// <summary>
        /// Derives from HandledEventArgs, so handlers can set Handled on the view change.
        /// </summary>
        public class ViewChangedEventArgs : HandledEventArgs
        {
            public ViewChangedEventArgs(viewType viewType)
            {
                this.viewKind = viewType;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private viewType viewKind;

            public viewType ViewType
            {
                get { return viewKind; }
            }
        }
        #endregion

        #region DoWorkAsync
        /// <summary>
        /// Disables the CommandBar, shows a progress bar with a Cancel button, and executes the tasks passed as parameter.
        /// </summary>
        /// <param name="workUnits"></param>
        /// <param name="progress"></param>
        public async Task DoWorkAsync(IReadOnlyList<WorkUnit> workUnits, Progress<WorkUnit.ProgressChangedEventArgs> progress = null)
        {

            // No need to disable anything here.
            if (workUnits == null || workUnits.Count == 0)
            {
                // With a null or empty list, the call is forwarded directly and the progress bar,
                // handlers and WorkUnitSignal are not touched.
                await Document.DoWorkAsync(progress, CancellationToken.None, workUnits);
                return;
            }

            // A caller-supplied Progress gets OnWorkProgressChanged attached; otherwise a new
            // Progress reports to UpdateWorkProgress. The finally block removes
            // OnWorkProgressChanged in both cases, which is harmless when it was never attached.
            if (progress != null)
                progress.ProgressChanged += OnWorkProgressChanged;
            else
                progress = new Progress<WorkUnit.ProgressChangedEventArgs>(UpdateWorkProgress);


            // The visibility and value are saved only when the bar is active, so that Restore can
            // put them back after the work ends.
            if (ProgressBar.Active)
            {
                ProgressBar.previousVisibility = ProgressBar.Visible;
                ProgressBar.previousValue = ProgressBar.Value;

                ProgressBar.Visible = true;
            }

            ProgressBar.Value = 0;
            ProgressBar.Text = ResourceDecoder.Lookup(665502531);

            GetActiveViewport().ShowProgressToolBar().Buttons.Add(ProgressBarCancelButton);

            // The flag becomes true if any unit is a WriteFileAsync, and each WriteFile prepares
            // its environment data on this thread before the Document runs it.
            IsWorkPending2 = false;
            foreach (WorkUnit t in workUnits)
            {
                WriteFile writeFile = t as WriteFile;
                writeFile?.PrepareEnvironmentData();

                if (t is WriteFileAsync)
                    IsWorkPending2 = true;
            }


            // Disposes the AutoResetEvent.
            if (WorkUnitSignal != null)
            {
                WorkUnitSignal.Dispose();
                WorkUnitSignal = null;
            }

            // The event starts signaled when no async write is present. For a list containing one
            // WriteFileAsync, it starts unsignaled, and a WaitOne on it blocks until the finally
            // block calls Set.
            WorkUnitSignal = new AutoResetEvent(!IsWorkPending2);

            try
            {
                await Document.DoWorkAsync(progress, CancellationToken.None, workUnits);
            }
            finally
            {
                //unsubscribe the event handler
                try
                {
                    // Exceptions from unsubscribing are swallowed so the UI restore below still
                    // runs.
                    progress.ProgressChanged -= OnWorkProgressChanged;
                } 
                catch
                {
                }

                try
                {
                    GetActiveViewport().HideProgressToolBar();
                    ProgressBar?.Restore(this);

                    if (ProgressBarCancelButton != null)
                        ProgressBarCancelButton.SetVisibility(ToolBarButton.ButtonVisibility.Invisible);

                    // ResumeAfterWork is skipped once the window handle is destroyed.
                    if (!IsHandleDestroyed())
                        ResumeAfterWork();
                }
                finally
                {
                    // This inner finally releases the signal even if restoring the toolbar or
                    // progress bar throws. Set comes before Dispose so a blocked waiter wakes up
                    // first.
                    IsWorkPending2 = false;

                    try
                    {
                        WorkUnitSignal?.Set();
                        WorkUnitSignal?.Dispose();
                        WorkUnitSignal = null;
                    }
                    catch { }
                }
            }
        }
        #endregion

        #region ViewChangedEventHandler
        public delegate void ViewChangedEventHandler(object sender, ViewChangedEventArgs e);
        #endregion

        #region ErrorEventHandler
        public delegate void ErrorEventHandler(object sender, ErrorOccurredEventArgs args);
        #endregion

        #region BoundingBoxChanged
        /// <summary>  
        /// Handler for BoundingBoxChanged event type.  
        /// </summary>  
        public delegate void BoundingBoxChangedHandler(object sender);
        #endregion

        #region CameraMoveEventHandler
        public delegate void CameraMoveEventHandler(object sender, CameraMoveEventArgs e);
        #endregion

        #region NavigationTimerHandler
        public delegate void NavigationTimerHandler(object sender, EventArgs e);
        #endregion

        public delegate void DesignTimeFuncHandler();

        public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

        #region Selection
        public enum assemblySelectionType { Branch, Leaf, DeepFirstOccurrence };
        #endregion

        internal sealed class CursorStateTracker
        {
            internal bool lastValue;
            internal bool wasActive;

            public CursorStateTracker()
            {
            }

            /// <summary>
            /// Acts on edges of active. A change from inactive to active, while not moving,
            /// switches to the default cursor. A change from active to inactive, with an action
            /// mode set, switches back to that action's cursor. Repeated calls with the same value
            /// change nothing.
            /// </summary>
            internal void UpdateCursor(Workspace workspace, bool active)
            {
                if (!workspace.Moving & active && !wasActive)
                {
                    workspace.SetCursorType(cursorType.Default);
                }
                else if (!active && workspace.ActionMode != actionType.None && wasActive)
                {
                    workspace.SetCursorType(workspace.GetActionCursorType());
                }

                wasActive = active;
            }
            /// <summary>
            /// Reports whether active differs from the previous call: false then true gives true,
            /// and true then true gives false. The first call compares against the field's default
            /// of false.
            /// </summary>
            internal void DetectChange(Workspace workspace, bool active, out bool isAlertVisible)
            {
                isAlertVisible = (active ^ lastValue);
                lastValue = active;
            }
        }

        /// <summary>
        /// These static delegate slots are shared by every Workspace instance in the process.
        /// </summary>
        private static class DrawForSelectionDelegates
        {
            public static global::RenderTargetSet2.DrawDelegate PrimaryState;
            public static global::RenderTargetSet2.DrawDelegate SecondaryState;

            public static WorkspaceDrawForSelectionEntityDelegate SelectionDrawFirst;
            public static WorkspaceDrawForSelectionEntityDelegate SelectionDrawSecond;
            public static WorkspaceDrawForSelectionEntityDelegate SelectionDrawThird;
            public static WorkspaceDrawForSelectionEntityDelegate SelectionDrawFourth;
            public static WorkspaceDrawForSelectionEntityDelegate SelectionDrawFifth;
            public static WorkspaceDrawForSelectionEntityDelegate SelectionDrawSixth;
            public static WorkspaceDrawForSelectionEntityDelegate SelectionDrawSeventh;
            public static WorkspaceDrawForSelectionEntityDelegate SelectionDrawEighth;
            public static WorkspaceDrawForSelectionEntityDelegate SelectionDrawNinth;
        }

        /// <summary>
        /// Captures the active viewport's rotation mode and rotation center, plus the workspace
        /// action mode. Restore writes them to whichever viewport is active at restore time.
        /// </summary>
        private struct RotationStateSaver
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public rotationType rotationMode;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public actionType actionMode;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public rotationCenterType rotationCenter;

            public RotationStateSaver(Workspace workspace)
            {
                rotationMode = workspace.GetActiveViewport().Rotate.RotationMode;
                actionMode = workspace.ActionMode;
                rotationCenter = workspace.GetActiveViewport().Rotate.RotationCenter;
            }

            internal void Restore(Workspace workspace)
            {
                workspace.GetActiveViewport().Rotate.RotationMode = this.rotationMode;
                workspace.GetActiveViewport().Rotate.RotationCenter = this.rotationCenter;
                workspace.ActionMode = this.actionMode;
            }
        }

        private sealed class EntityScreenSizeFilter
        {
            public Workspace owner;
            public Viewport viewport;

            /// <summary>
            /// Transparent entities return their screen size unchanged. Opaque ones return
            /// -1/(size+1), which is negative for any nonnegative size, so opaque values sort below
            /// transparent ones. Among opaque entities, larger sizes come closer to zero: a size of
            /// 3 gives -0.25 and a size of 1 gives -0.5.
            /// </summary>
            internal double ComputeScreenSize(Entity entity)
            {
                if (owner.IsEntityTransparent(entity, viewport))
                {
                    return entity.screenSize;
                }
                else
                {
                    return -1.0 / (entity.screenSize + 1.0);
                }
            }
        }

        private sealed class ViewportRefresher
        {
            public Viewport viewport;
            public Workspace owner;
            public object sender;

            /// <summary>
            /// Applies the view at factor 1.0, redraws, then raises NavigationTickHandler with the
            /// stored sender.
            /// </summary>
            internal void Refresh()
            {
                viewport.ApplyView(owner, owner.KeyboardState, owner.ShortcutKeys, 1.0);

                owner.RedrawWithDefaultViewport();

                owner.NavigationTickHandler?.Invoke(sender, EventArgs.Empty);
            }
        }

        private sealed class PresetManagerLoader
        {
            public Workspace owner;
            public string[] args;
            public int designId;

            /// <summary>
            /// Needs at least six entries in args, since indices 3 to 5 are read and 4 and 5 are
            /// parsed with int.Parse, which throws on non-numeric text. The result is set only when
            /// a design is loaded.
            /// </summary>
            internal void Run()
            {
                try
                {
                    Design design = owner.LoadPresetDesign(designId, args[3], int.Parse(args[4]), int.Parse(args[5]));

                    if (design != null)
                        owner.ShowPresetManagerResult = global::JsonExtensions.ToJson(global::ViewerSettings.BuildFromDesign(design));
                }
                finally
                {
                    // Runs even when loading throws, so anything waiting on WorkerSignal is
                    // released and CurrentFileName is cleared.
                    owner.WorkerSignal?.Set();
                    owner.WorkerSignal = null;
                    owner.CurrentFileName = null;
                }
            }
        }

        private sealed class ActionRunner
        {
            public System.Action Action;

            public System.Exception Exception;

            public ActionRunner()
            {
            }

            /// <summary>
            /// Catches any exception from the action and stores it in Exception instead of letting
            /// it propagate, so the caller can inspect it after Run returns.
            /// </summary>
            internal void Run()
            {
                try
                {
                    Action.Invoke();
                }
                catch (System.Exception ex)
                {
                    Exception = ex;
                }
            }
        }

        private sealed class PendingLabel
        {
            public string label;

            public object tag;
        }

        private sealed class PendingActionContext
        {
            public AutoResetEvent signal;
            public IdleAction action;
            public Workspace owner;

            public PendingActionContext()
            {
            }

            internal void Run()
            {
                try
                {
                    try
                    {
                        // An AutoResetEvent releases one waiter per Set. Setting it again right
                        // after WaitOne passes the signal on to the next waiter on the same event.
                        signal.WaitOne();
                        signal.Set();
                    }
                    catch (ObjectDisposedException)
                    {
                        // Do nothing because the event has been already set and disposed from the DoWork thread.
                    }

                    // The action runs only after the wait. Any exception it throws is logged with
                    // the owner's InstanceId and not rethrown.
                    this.action();
                }
                catch (Exception exception)
                {
                    devDept.Diagnostic.Logger.Instance.Error(owner.InstanceId, ResourceDecoder.Lookup(665458398), exception);
                }
            }
        }

        private sealed class PrintMarginCalculator
        {
            public readonly System.Drawing.Rectangle margins;
            public readonly int offsetX;
            public readonly int offsetY;

            [DllImport("gdi32.dll")]
            private static extern int GetDeviceCaps(IntPtr hdc, int index);

            /// <summary>
            /// GetHdc locks the Graphics until ReleaseHdc, so the two device values are read and
            /// the handle is released before Graphics is used again.
            /// </summary>
            public PrintMarginCalculator(PrintPageEventArgs e)
            {
                IntPtr hdc = e.Graphics.GetHdc();
                this.offsetX = GetDeviceCaps(hdc, 112);
                this.offsetY = GetDeviceCaps(hdc, 113);
                e.Graphics.ReleaseHdc(hdc);
                // Each offset is scaled by 100 divided by that axis's DPI; for example, 60 at 600
                // DPI becomes 10. MarginBounds is in hundredths of an inch, and the margins are
                // shifted back by these offsets.
                this.offsetX = (int)((double)this.offsetX * 100.0 / (double)e.Graphics.DpiX);
                this.offsetY = (int)((double)this.offsetY * 100.0 / (double)e.Graphics.DpiY);
                this.margins = e.MarginBounds;
                this.margins.Offset(-this.offsetX, -this.offsetY);
            }
        }
    }
}
