using System;
using System.Windows;
using System.Windows.Interop;

namespace CalvaVex.MVVM.Controls
{
    /// <summary>
    /// Keeps a maximized window inside the work area of the screen it is on (taskbar excluded): while
    /// the window is maximized its maximum size is that work area, in the window's device-independent
    /// units, and the limit is lifted again when it is restored.
    /// </summary>
    public static class WindowChromeMaximizeFix
    {
        public static void Install(Window window)
        {
            if (window == null) throw new ArgumentNullException(nameof(window));
            window.StateChanged -= OnStateChanged;
            window.StateChanged += OnStateChanged;
        }

        private static void OnStateChanged(object sender, EventArgs e)
        {
            Window window = (Window)sender;
            if (window.WindowState == WindowState.Maximized)
            {
                var workArea = System.Windows.Forms.Screen.FromHandle(new WindowInteropHelper(window).Handle).WorkingArea;
                var fromDevice = PresentationSource.FromVisual(window).CompositionTarget.TransformFromDevice;
                window.MaxWidth = workArea.Width * fromDevice.M11;
                window.MaxHeight = workArea.Height * fromDevice.M22;
            }
            else
            {
                window.ClearValue(FrameworkElement.MaxWidthProperty);
                window.ClearValue(FrameworkElement.MaxHeightProperty);
            }
        }
    }
}
