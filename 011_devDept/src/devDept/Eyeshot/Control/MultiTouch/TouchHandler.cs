using System;
using System.Collections.Generic;

namespace devDept.Eyeshot.Control.MultiTouch.Win32Helper
{
    /// <summary>
    /// The touch message receiver of a viewport's window, shared by the workspaces that draw on it (in presentation mode)
    /// or owned by one workspace.
    /// </summary>
    public class TouchHandler : Handler
    {
        /// <summary>The workspaces sharing the handler (weakly held: a collected one leaves the table).</summary>
        public List<WeakReference<Workspace>> Parents { get; } = new List<WeakReference<Workspace>>();

        /// <summary>The workspace that owns the handler.</summary>
        public Workspace ParentWF { get; set; }

        /// <summary>True when the touches also come as WPF events.</summary>
        public bool WpfNative { get; set; }
    }
}
