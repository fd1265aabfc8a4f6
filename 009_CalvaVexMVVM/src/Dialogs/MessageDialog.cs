using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace CalvaVex.MVVM.Dialogs
{
    /// <summary>
    /// Static and process-wide: one handler serves every MessageDialog instance, and assigning it
    /// replaces any earlier handler.
    /// </summary>
    public class MessageDialog : IMessageDialog
    {
        /// <summary>
        /// Optional interception point invoked by <see cref="ShowException(Exception, bool, string)"/>
        /// before the exception window is constructed.
        ///
        /// The handler returns <c>true</c> when it produced a user-visible
        /// presentation; the standard ExceptionWindow is then suppressed for
        /// that exception. The handler returns <c>false</c> when the standard
        /// window should continue rendering.
        /// </summary>
        public static System.Func<Exception, bool>? ExceptionInterceptor { get; set; }

        public void ShowMessage(string message)
        {
            ShowMessage(message, string.Empty);
        }

        public void ShowMessage(string message, string caption)
        {
            MessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        public void ShowMessage(string message, string caption, MessageBoxImage image)
        {
            MessageBox.Show(message, caption, MessageBoxButton.OK, image);
        }

        /// <summary>
        /// When showImage is true the icon is always the error icon; no other icon can be chosen
        /// through this overload.
        /// </summary>
        public void ShowMessage(string message, string caption, bool showImage)
        {
            var image = MessageBoxImage.None;
            if (showImage)
            {
                image = MessageBoxImage.Error;
            }
            MessageBox.Show(message, caption, MessageBoxButton.OK, image);
        }

        /// <summary>
        /// Shows the standard exception-details window. Convenience overload
        /// that defaults <c>wasReported</c> to <c>true</c>.
        /// </summary>
        public void ShowException(Exception ex)
        {
            ShowException(ex, wasReported: true, title: null);
        }

        /// <summary>
        /// Shows the exception-details window with explicit "this is already reported" framing.
        /// </summary>
        /// <param name="ex">The exception to display.</param>
        /// <param name="wasReported">True if the exception was already reported; false otherwise.</param>
        /// <param name="title">Optional custom heading.</param>
        public void ShowException(Exception ex, bool wasReported, string? title = null)
        {
            // An interceptor that throws is treated as declining, so the standard window still
            // shows the exception.
            try
            {
                // Only an explicit true suppresses the window; a null interceptor or a false
                // return falls through to ExceptionWindow.
                if (ExceptionInterceptor?.Invoke(ex) == true) return;
            }
            catch { /* never let an interceptor failure bury the original exception */ }

            var w = new ExceptionWindow
            {
                WasReported = wasReported,
                CustomTitle = title,
                DataContext = ex
            };
            w.ShowDialog();
        }

        public ModalReturn PromptModal(PromptModalRequest request)
        {
            // Uses the requested height only as a starting size; the lines below let the content
            // decide it.
            Window window = ThemedDialogWindow.Create(request.Title, request.WindowWidth, request.WindowHeight, ResizeMode.NoResize, WindowStartupLocation.CenterOwner, null, true, request.WindowMinWidth, request.WindowMinHeight);
            // Height follows the content on the first layout; the explicit Height from Create is
            // cleared so it does not win over SizeToContent.
            window.SizeToContent = SizeToContent.Height;
            window.ClearValue(FrameworkElement.HeightProperty);
            // Caps the growth at the requested height, but never below MinHeight, so a request of
            // 340 with a min of 200 allows up to 340, and one of 150 with a min of 200 allows 200.
            window.MaxHeight = Math.Max(request.WindowHeight, window.MinHeight);

            PromptModalDialog modal = new PromptModalDialog(request, window);
            ThemedDialogWindow.SetDialogContent(window, modal);

            // Remeasure and set the final fixed height after the first content render.
            window.ContentRendered += OnPromptContentRendered;

            _ = window.ShowDialog();

            // If the window is closed from its title bar no button sets Result, so the caller
            // receives the ModalReturn default.
            return modal.Result;
        }

        /// <summary>
        /// Runs once: it unsubscribes itself, then freezes the measured height so later text swaps
        /// cannot resize the window.
        /// </summary>
        private static void OnPromptContentRendered(object? sender, EventArgs e)
        {
            if (sender is not Window window || !window.IsVisible)
            {
                return;
            }

            window.ContentRendered -= OnPromptContentRendered;
            window.SizeToContent = SizeToContent.Manual;

            var measuredHeight = window.ActualHeight;
            // Keeps the height from SizeToContent when the measurement is zero or not a number.
            if (double.IsFinite(measuredHeight) && measuredHeight > 0d)
            {
                window.Height = measuredHeight;
            }

            // Centering is redone because the height changed after the startup location was
            // applied.
            CenterOnOwner(window);
        }

        private static void CenterOnOwner(Window window)
        {
            var owner = window.Owner;
            // With no owner or a minimized owner, the owner's bounds give no useful position, so
            // the window stays where it is.
            if (owner is null || owner.WindowState == WindowState.Minimized)
            {
                return;
            }

            var width = window.ActualWidth;
            var height = window.ActualHeight;
            var ownerWidth = owner.ActualWidth;
            var ownerHeight = owner.ActualHeight;
            if (width <= 0 || height <= 0 || ownerWidth <= 0 || ownerHeight <= 0)
            {
                return;
            }

            // For example, an owner at Left 100 and 1000 wide with a 600-wide dialog gives Left
            // 100 + 200 = 300.
            var left = owner.Left + ((ownerWidth - width) / 2);
            var top = owner.Top + ((ownerHeight - height) / 2);
            if (!double.IsFinite(left) || !double.IsFinite(top))
            {
                return;
            }

            window.Left = left;
            window.Top = top;
        }

        public Dictionary<string, string>? InputModal(string title, Dictionary<string, string> fields, string? buttonText = null, string? validationErrorMessage = null)
        {
            Window window = ThemedDialogWindow.Create(title, 600d, 240d, ResizeMode.NoResize, WindowStartupLocation.CenterOwner, null, true, null, null);
            InputDialog input = new InputDialog(fields, buttonText, window, validationErrorMessage);
            ThemedDialogWindow.SetDialogContent(window, input);
            _ = window.ShowDialog();

            // Results come from InputDialog and are returned whether the user confirmed or closed
            // the window.
            return input.Results;
        }

        /// <summary>
        /// Displays an interactive yes-no prompt.
        /// </summary>
        /// <param name="message">The prompt message</param>
        /// <param name="caption">The prompt caption</param>
        /// <returns></returns>
        public bool Prompt(string message, string caption)
        {
            return MessageBox.Show(message, caption, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
        }

        /// <summary>
        /// Displays an interactive yes-no prompt with a warning icon.
        /// </summary>
        /// <param name="message">The prompt message</param>
        /// <param name="caption">The prompt caption</param>
        /// <returns></returns>
        public bool WarningPrompt(string message, string caption)
        {
            return MessageBox.Show(message, caption, MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes;
        }

        public void SocketException()
        {
            SocketExceptionWindow window = new SocketExceptionWindow();
            _ = window.ShowDialog();
        }

        /// <summary>
        /// Use when the user has selected multiple cuts in multiple areas.
        /// </summary>
        /// <returns>null if the user closes the window. True if the user has selected "longest to shortest." False if the user has selected "shortest to longest."</returns>
        public bool? CutsFromLongestOrShortestPrompt()
        {
            CutsFromLongestOrShortestDialog cutDialog = new CutsFromLongestOrShortestDialog();
            cutDialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            // The owner is whichever window is active; if none is active the owner is null and
            // CenterOwner has nothing to center on.
            Window? activeWindow = Application.Current.Windows.OfType<Window>().FirstOrDefault(w => w.IsActive);
            cutDialog.Owner = activeWindow;

            cutDialog.ShowDialog();

            return cutDialog.IsOrderingLongestToShortest;
        }
    }
}
