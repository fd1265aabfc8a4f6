using System;
using System.Windows.Forms;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// The control's life cycle as the workspace overrides it: the native handle, painting,
    /// resizing, input keys and disposal. The host window that raises these is the renderer's.
    /// </summary>
    public abstract partial class WorkspaceBase
    {
        private bool handleCreated;
        private bool disposed;

        /// <summary>True once the control's native handle exists.</summary>
        public bool IsHandleCreated => handleCreated;

        /// <summary>Creates the control's handle: the workspace then builds its render context.</summary>
        public void CreateControl()
        {
            if (handleCreated)
                return;
            handleCreated = true;
            OnHandleCreated(EventArgs.Empty);
        }

        protected virtual void OnHandleCreated(EventArgs e) { }

        protected virtual void OnHandleDestroyed(EventArgs e) { }

        internal virtual void OnParentHandleChanged(IntPtr handle) { }

        /// <summary>A window message sent to the control; true when it was handled.</summary>
        internal virtual bool HandleWindowMessage(int message, IntPtr lParam) => false;

        /// <summary>The workspace's user message: it repaints what is pending.</summary>
        internal static void HandleUserMessage(WorkspaceBase workspace)
        {
            workspace.RepaintPending();
        }

        /// <summary>A raw-input message of a 3D mouse.</summary>
        public virtual IntPtr WndProcMouse3D(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled) => IntPtr.Zero;

        protected virtual void OnPaint() { }

        protected virtual void OnResize(EventArgs e) { }

        protected virtual void OnDoubleClick(EventArgs e) { }

        /// <summary>Whether a key goes to the control rather than to the dialog navigation.</summary>
        protected virtual bool IsInputKey(Keys keyData) => false;

        /// <summary>Asks for the control to be painted again.</summary>
        public void Invalidate()
        {
            InvalidateVisual();
        }

        /// <summary>Paints the control now.</summary>
        public void Refresh()
        {
            OnPaint();
        }

        private protected virtual bool IsPaintErrorPending() => false;

        private protected virtual void DrawErrorOverlay(System.Drawing.Graphics graphics) { }

        private protected virtual void RepaintPending() { }

        /// <summary>Builds the default viewports.</summary>
        public virtual void InitializeViewports() { }

        protected virtual void FreeCursors() { }

        /// <summary>Frees the graphics resources (the render context's buffers, textures, cursors).</summary>
        internal virtual void ReleaseResources()
        {
            FreeCursors();
        }

        internal virtual void DisposeCore(bool disposing) { }

        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
                return;
            disposed = true;
            DisposeCore(disposing);
            if (handleCreated)
            {
                handleCreated = false;
                OnHandleDestroyed(EventArgs.Empty);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
