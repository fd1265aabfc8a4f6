/*
 * Declares P/Invoke entry points into User32 for DPI awareness, window checks, screen-to-client
 * point conversion, window subclassing, system metrics, touch registration and input, window
 * properties and gesture configuration, plus a managed GestureInfo struct. Subclassing goes
 * through SetWindowLongPtr or SetWindowLong with a managed WindowProcedure. CallWindowProc takes
 * the previous procedure pointer those calls return, so a subclass procedure can forward messages
 * to it.
 */
using System;
using System.Runtime.InteropServices;
using devDept.Eyeshot.Control.MultiTouch.Interop;

internal static partial class User32Interop {

    [DllImport("User32", EntryPoint = "SetProcessDPIAware")]
    public static extern bool SetProcessDPIAware();

    [DllImport("User32", EntryPoint = "IsWindow")]
    public static extern bool IsWindow(IntPtr hWnd);

    /// <summary>
    /// ptPoint is passed by reference and rewritten in place from screen to client coordinates.
    /// </summary>
    [DllImport("User32", EntryPoint = "ScreenToClient")]
    public static extern bool ScreenToClient(IntPtr hWnd, ref POINT ptPoint);

    // UINT uMsg – the message to be passed to the subclass 
    // WPARAM wParam – additional message dependent info 
    // LPARAM lParam – additional message dependent info
    public delegate uint WindowProcedure(IntPtr hWnd, int uMsg, IntPtr wParam, IntPtr lParam);

    /// <summary>
    /// SetWindowLongPtr is exported only by 64-bit User32, so 32-bit processes need SetWindowLong.
    /// The delegate is marshaled to a native function pointer that does not keep it alive, so the
    /// caller must hold a reference for as long as the window uses it.
    /// </summary>
    [DllImport("User32", EntryPoint = "SetWindowLongPtr")]
    public static extern IntPtr SetWindowLongPtr(IntPtr hWnd, int nIndex, WindowProcedure newWndProc);

    [DllImport("User32", EntryPoint = "SetWindowLong")]
    public static extern IntPtr SetWindowLong(IntPtr hWnd, int nIndex, WindowProcedure newWndProc);

    [DllImport("User32", EntryPoint = "CallWindowProc")]
    public static extern uint CallWindowProc(IntPtr wndProcPrev, IntPtr hWnd, int uMsg, IntPtr wParam, IntPtr lParam);

    [DllImport("User32", EntryPoint = "GetSystemMetrics")]
    public static extern int GetSystemMetrics(SystemMetric nIndex);

    [DllImport("User32", EntryPoint = "RegisterTouchWindow")]
    public static extern bool RegisterTouchWindow(IntPtr hWnd, RegisterTouchWindowFlag flags);

    [DllImport("User32", EntryPoint = "UnregisterTouchWindow")]
    public static extern bool UnregisterTouchWindow(IntPtr hWnd);

    [DllImport("User32", EntryPoint = "IsTouchWindow")]
    public static extern bool IsTouchWindow(IntPtr hWnd, out uint flags);
               
    [DllImport("User32", EntryPoint = "GetTouchInputInfo")]
    public static extern bool GetTouchInputInfo(IntPtr hInput, int numInputs, [Out] [In] TOUCHINPUT[] inputs, int sizeTouchInput);

    [DllImport("User32", EntryPoint = "CloseTouchInputHandle")]
    public static extern void CloseTouchInputHandle(IntPtr hInput);

    /// <summary>
    /// CharSet.Ansi marshals the property name as an ANSI string.
    /// </summary>
    [DllImport("User32", CharSet = CharSet.Ansi, EntryPoint = "SetProp")]
    public static extern bool SetProp(IntPtr hWnd, string lpString, IntPtr hData);             
        
    [DllImport("User32", EntryPoint = "SetGestureConfig")]
    public static extern bool SetGestureConfig(IntPtr hwnd, uint dwReserved, uint cIDs, GESTURECONFIG[] gestureConfigArray, uint gestureConfigSize);

    [DllImport("User32", EntryPoint = "GetGestureInfo")]
    public static extern bool GetGestureInfo(IntPtr hGestureInfo, ref GESTUREINFO gestureInfo);

    [DllImport("User32", EntryPoint = "CloseGestureInfoHandle")]
    public static extern bool CloseGestureInfoHandle(IntPtr hGestureInfo);      

    /// <summary>
    /// A plain struct with the default sequential field order; GetGestureInfo takes GESTUREINFO
    /// instead, not this type.
    /// </summary>
    public struct GestureInfo
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public uint Size;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public uint Flags;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public IntPtr Arguments;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public POINTS Location;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public uint InstanceId;
    }
}
