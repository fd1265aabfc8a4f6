/*
 * Builds the window that hosts a dialog control: Create sets the title, size, resize mode and
 * start position, keeps it out of the taskbar, applies the minimums only when given, picks an
 * owner and limits its maximized size. SetDialogContent then puts the control in.
 */
using System.Linq;
using System.Windows;
using CalvaVex.MVVM.Controls;

namespace CalvaVex.MVVM.Dialogs
{
    /// <summary>
    /// Builds the host window of the dialog user controls (prompt, input): size, resize mode,
    /// start position and owner, then takes the dialog as content.
    /// </summary>
    public static class ThemedDialogWindow
    {
        public static Window Create(string title, double width, double height, ResizeMode resizeMode,
            WindowStartupLocation startupLocation, Window owner, bool ownerIsActiveWindow,
            double? minWidth, double? minHeight)
        {
            Window window = new Window
            {
                Title = title,
                Width = width,
                Height = height,
                ResizeMode = resizeMode,
                WindowStartupLocation = startupLocation,
                ShowInTaskbar = false
            };
            if (minWidth.HasValue) window.MinWidth = minWidth.Value;
            if (minHeight.HasValue) window.MinHeight = minHeight.Value;

            // With no owner passed and ownerIsActiveWindow set, the application's active window
            // becomes the owner. If none is active, the window stays unowned.
            if (owner == null && ownerIsActiveWindow && Application.Current != null)
            {
                owner = Application.Current.Windows.OfType<Window>().FirstOrDefault(w => w.IsActive);
            }
            if (owner != null && owner != window)
            {
                window.Owner = owner;
            }
            // Install unhooks its handler before adding it, so a second call does not attach it
            // twice.
            WindowChromeMaximizeFix.Install(window);
            return window;
        }

        public static void SetDialogContent(Window window, FrameworkElement content)
        {
            window.Content = content;
        }
    }
}
