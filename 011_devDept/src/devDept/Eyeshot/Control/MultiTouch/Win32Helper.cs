using System;
using devDept.Eyeshot.Control.MultiTouch.Interop;

namespace devDept.Eyeshot.Control.MultiTouch.Win32Helper
{
    /// <summary>What the system's digitizer can do (GetSystemMetrics' SM_DIGITIZER flags).</summary>
    public sealed class DigitizerCapabilities
    {
        private const int NID_MULTI_INPUT = 0x40;
        private const int NID_READY = 0x80;

        private readonly int flags;

        internal DigitizerCapabilities(int flags)
        {
            this.flags = flags;
        }

        /// <summary>True when a digitizer that takes several contacts at once is ready.</summary>
        public bool IsMultiTouchReady => (flags & (NID_MULTI_INPUT | NID_READY)) == (NID_MULTI_INPUT | NID_READY);
    }

    /// <summary>
    /// Stand-in for the receiver of a window's touch messages: it keeps the window it was made for. Subclassing the
    /// window to receive the messages is the host's (no window is created here), so no message arrives.
    /// </summary>
    public abstract class Handler
    {
        /// <summary>The system's digitizer, as User32 reports it.</summary>
        public static DigitizerCapabilities DigitizerCapabilities => new DigitizerCapabilities(User32Interop.GetSystemMetrics(SystemMetric.SM_DIGITIZER));

        /// <summary>The window whose touch messages the handler receives.</summary>
        public IntPtr HandleWindow { get; internal set; }

        /// <summary>Lets a window's touch messages go (no window was subclassed here).</summary>
        public static void OnDestroy(Handler handler)
        {
            if (handler != null)
                handler.HandleWindow = IntPtr.Zero;
        }
    }

    /// <summary>Makes the touch message receivers for windows.</summary>
    public static class Factory
    {
        public static T CreateHandler<T>(IntPtr handleWindow) where T : Handler, new()
        {
            return new T { HandleWindow = handleWindow };
        }
    }
}
