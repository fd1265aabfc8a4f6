using System;

/// <summary>
/// Event arguments carrying a window message
/// </summary>
internal sealed class WindowMessageEventArgs : EventArgs
{
    /// <summary>
    /// The raw message values are stored exactly as received and exposed through methods rather
    /// than properties.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private IntPtr hWnd;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int message;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private IntPtr wParam;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private IntPtr lParam;

    /// <summary>
    /// Constructs a new event arguments
    /// </summary>
    /// <param name="hWnd">Win32 window handle</param>
    /// <param name="message">Window message</param>
    /// <param name="wParam">The wParam</param>
    /// <param name="lParam">The lParam</param>
    public WindowMessageEventArgs(IntPtr hWnd, int message, IntPtr wParam, IntPtr lParam)
    {
        this.hWnd = hWnd;
        this.message = message;
        this.wParam = wParam;
        this.lParam = lParam;
    }

    /// <summary>
    /// Gets the window handle
    /// </summary>
    public IntPtr Hwnd() { return this.hWnd; }

    /// <summary>
    /// Gets the window message
    /// </summary>
    public int Message() { return this.message; }

    /// <summary>
    /// Gets the wParam
    /// </summary>
    public IntPtr WParam() { return this.wParam; }

    /// <summary>
    /// Gets the lParam
    /// </summary>
    public IntPtr LParam() { return this.lParam; }
}
