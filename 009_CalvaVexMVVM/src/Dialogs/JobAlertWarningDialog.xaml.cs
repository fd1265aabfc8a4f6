using Prism.Regions;
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;

namespace CalvaVex.MVVM.Dialogs
{
    /// <summary>
    /// Shows another warning when no estimate found when WinBid Job Alert Warnings is turned on within Winbid
    /// </summary>
    public partial class JobAlertWarningDialog : UserControl, INavigationAware
    {
        private object _request;

        public JobAlertWarningDialog()
        {
            InitializeComponent();
            Loaded += OnLoaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Looks up the hosting window once the control is loaded. Removing the handler before
            // adding it keeps repeated Loaded events from attaching it twice.
            _window = Window.GetWindow(this) ?? _window;

            if (_window != null)
            {
                _window.Closing -= OnWindowClosing;
                _window.Closing += OnWindowClosing;
            }
        }

        /// <summary>
        /// The request object is written back by reflection. If it lacks a property, that value is
        /// silently not set.
        /// </summary>
        private void OnWindowClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Write the choice back to the request; closing without a button
            // (e.g. the X) leaves Result false, which is treated as a cancel.
            if (_request == null)
            {
                return;
            }

            System.Type requestType = _request.GetType();
            requestType.GetProperty("ContinueWithReports")?.SetValue(_request, Result);
            requestType.GetProperty("DisableWarningForSession")?.SetValue(_request, DisableWarningForSession);
        }

        /// <summary>Whether the warning should be turned off for the rest of the session.</summary>
        public bool DisableWarningForSession { get; private set; }

        /// <summary>
        /// Result of the dialog. True when Continue is chosen.
        /// </summary>
        public bool Result { get; private set; }

        private Window _window { get; set; }

        private void Cancel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Result = false;
            DisableWarningForSession = false;
            _window = Window.GetWindow(this) ?? _window;
            _window?.Close();
        }

        private void Confirm_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Result = true;
            // The opt-out is kept only when the user chooses Continue. Cancel always clears it.
            DisableWarningForSession = Disable_Warning_For_Session_Checkbox.IsChecked.GetValueOrDefault();
            _window = Window.GetWindow(this) ?? _window;
            _window?.Close();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Process.Start(new ProcessStartInfo("https://docs.winbid.example/docs/16/features-and-tips/job-alerts/") { UseShellExecute = true });
        }

        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            return true;
        }

        /// <summary>
        /// The request parameter is optional. If it is missing, the choice is never written back.
        /// </summary>
        public void OnNavigatedTo(NavigationContext navigationContext)
        {
            if (navigationContext.Parameters.ContainsKey("request"))
            {
                _request = navigationContext.Parameters["request"];
            }
        }

        /// <summary>
        /// Detaches the Closing handler so that a window reused after navigation does not write to
        /// a stale request.
        /// </summary>
        public void OnNavigatedFrom(NavigationContext navigationContext)
        {
            if (_window != null)
            {
                _window.Closing -= OnWindowClosing;
            }
        }
    }
}
