using System;
using System.Runtime.InteropServices;

// The Windows touch and gesture records User32Interop passes to User32, in their native layout.
namespace devDept.Eyeshot.Control.MultiTouch.Interop
{
    [StructLayout(LayoutKind.Sequential)]
    public struct POINT
    {
        public int X;
        public int Y;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct POINTS
    {
        public short X;
        public short Y;
    }

    /// <summary>One contact of a touch message: its position in hundredths of a screen pixel, its id and state flags.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TOUCHINPUT
    {
        public int X;
        public int Y;
        public IntPtr Source;
        public int ID;
        public int Flags;
        public int Mask;
        public int Time;
        public IntPtr ExtraInfo;
        public int ContactX;
        public int ContactY;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct GESTURECONFIG
    {
        public int ID;
        public int Want;
        public int Block;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct GESTUREINFO
    {
        public int Size;
        public int Flags;
        public int ID;
        public IntPtr TargetWindow;
        public POINTS Location;
        public int InstanceID;
        public int SequenceID;
        public long Arguments;
        public int ExtraArgsSize;
    }

    /// <summary>The system metrics the touch code asks for.</summary>
    public enum SystemMetric
    {
        /// <summary>The digitizer's capabilities (NID_* flags).</summary>
        SM_DIGITIZER = 94,
        SM_MAXIMUMTOUCHES = 95
    }

    [Flags]
    public enum RegisterTouchWindowFlag
    {
        None = 0,
        TWF_FINETOUCH = 1,
        TWF_WANTPALM = 2
    }
}
