using System;
using System.Windows;

namespace CalvaVex.MVVM.Controls
{
    /// <summary>
    /// Keeps a maximized window inside the work area of the screen (taskbar excluded): while the
    /// window is maximized its maximum size is the work area, and the limit is lifted again when it
    /// is restored.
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
                Rect workArea = SystemParameters.WorkArea;
                window.MaxWidth = workArea.Width;
                window.MaxHeight = workArea.Height;
            }
            else
            {
                window.ClearValue(FrameworkElement.MaxWidthProperty);
                window.ClearValue(FrameworkElement.MaxHeightProperty);
            }
        }
    }
}
