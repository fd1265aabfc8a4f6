using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using FixedPanelConflictChoice = FendeVio.Core.Processing.FixedPanelConflict.FixedPanelConflictResolution;

namespace CalvaVex.MVVM.Dialogs
{
    /// <summary>
    /// Dialog for when a 10xx (fixed width) entrance is selected in WinBid that conflicts with
    /// the manual marked entrance size. Offers the user three choices:
    ///   1. MatchDoorFrameToFixedPanels - change 10xx System entrance's Width to match fixed panel widths
    ///   2. UnfixPanelsForEntrance     - remove 10xx from panels; entrance keeps manual size
    ///   3. KeepFixed                  - continue with both fixed (revert door frame width in UI)
    /// 
    /// Suppressable via "Do not remind this session" checkbox.
    /// </summary>
    public partial class FixedPanelConflictDialog : UserControl
    {
        private readonly Window _window;
        private readonly bool _isFromNortetro;

        public FixedPanelConflictDialog()
        {
            InitializeComponent();
        }

        public FixedPanelConflictDialog(
            Window window,
            string elevationMark,
            string panelRange,
            double doorFrameWidth,
            double fixedPanelsWidth,
            bool isMetric = false,
            bool isFromNortetro = false
        )
        {
            InitializeComponent();
            _window = window;
            _isFromNortetro = isFromNortetro;

            // Subscribes to the host window's Closing event so that closing with the X still
            // produces a Result. This constructor assumes window is non-null, although the click
            // handlers check for null.
            _window.Closing += Window_Closing;

            // Update UI with context
            ElevationInfoText.Text = elevationMark + " : Panel(s) " + panelRange;
            string units = isMetric ? "mm" : "in";
            // The texts are crossed over on purpose: matching the door frame uses the fixed
            // panels' total width, and unfixing the panels uses the door frame width.
            DoorFrameWidthText.Text = "Use " + FormatWidth(fixedPanelsWidth, isMetric) + " " + units;
            PanelWidthText.Text = "Use " + FormatWidth(doorFrameWidth, isMetric) + " " + units;

            // Add descriptive tooltips to the buttons that contain the actual width values
            MatchDoorFrameButton.ToolTip = $"Adjust the door frame width to {FormatWidth(fixedPanelsWidth, isMetric)} {units} to match the fixed panel widths.\nThis will also remove the fixed width commands.";
            UnfixPanelsButton.ToolTip = $"Remove the fixed width commands so panels can adjust to fit the {FormatWidth(doorFrameWidth, isMetric)} {units} door frame.";

            // Adjust buttons and checkbox visibility based on context
            if (isFromNortetro)
            {
                DealWithLaterButton.Content = "Deal with this later";
                DealWithLaterButton.ToolTip = "Skip this decision for now. An error will be added to Job Alerts.";
                DoNotRemindCheckBox.Visibility = Visibility.Visible;
            }
            else
            {
                DealWithLaterButton.Content = "Go Back";
                DealWithLaterButton.ToolTip = "Cancel and go back to the entrance selection.";
                DoNotRemindCheckBox.Visibility = Visibility.Collapsed;
            }
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Only fills in a result when no button set one. Closing with the X then counts the
            // same as the third button in that context.
            if (Result == null)
            {
                if (_isFromNortetro)
                {
                    Result = new FixedPanelConflictDialogReturn(FixedPanelConflictChoice.DealWithLater, DoNotRemindCheckBox.IsChecked.GetValueOrDefault());
                }
                else
                {
                    // Outside the Nortetro context the checkbox is hidden, so the do-not-remind
                    // flag is always false here.
                    Result = new FixedPanelConflictDialogReturn(FixedPanelConflictChoice.Cancelled, false);
                }
            }
        }

        public FixedPanelConflictDialogReturn Result { get; private set; }

        private string FormatWidth(double width, bool isMetric)
        {
            // Using decimal inches for consistency with WinBid
            if (isMetric)
                return Math.Round(width, 1).ToString("F1");
            // Inches are shown to at most four decimals with trailing zeros removed. Example:
            // 36.50004 becomes "36.5", and 36.0 becomes "36".
            return Math.Round(width, 4).ToString("F4").TrimEnd('0').TrimEnd(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
        }

        private void MatchDoorFrameButton_Click(object sender, RoutedEventArgs e)
        {
            Result = new FixedPanelConflictDialogReturn(
                FixedPanelConflictChoice.MatchDoorFrameToFixedPanels,
                DoNotRemindCheckBox.IsChecked.GetValueOrDefault()
            );
            _window?.Close();
        }

        private void UnfixPanelsButton_Click(object sender, RoutedEventArgs e)
        {
            Result = new FixedPanelConflictDialogReturn(
                FixedPanelConflictChoice.UnfixPanelsForEntrance,
                DoNotRemindCheckBox.IsChecked.GetValueOrDefault()
            );
            _window?.Close();
        }

        private void DealWithLaterButton_Click(object sender, RoutedEventArgs e)
        {
            if (_isFromNortetro)
            {
                Result = new FixedPanelConflictDialogReturn(
                    FixedPanelConflictChoice.DealWithLater,
                    DoNotRemindCheckBox.IsChecked.GetValueOrDefault()
                );
            }
            else
            {
                Result = new FixedPanelConflictDialogReturn(
                    FixedPanelConflictChoice.Cancelled,
                    false
                );
            }
            _window?.Close();
        }

        private void LearnMoreLink_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                string docUrl = "https://www.youtube.com/watch?v=fendevio_fixed_panel_conflict";
                ProcessStartInfo psi = new ProcessStartInfo()
                {
                    FileName = docUrl,
                    UseShellExecute = true
                };
                Process.Start(psi);
            }
            catch (Exception)
            {
                // Silently fail; non-critical
            }
        }
    }

    /// <summary>
    /// Return type for FixedPanelConflictDialog
    /// </summary>
    public class FixedPanelConflictDialogReturn
    {
        public FixedPanelConflictDialogReturn(FixedPanelConflictChoice choice, bool doNotRemindThisSession)
        {
            Choice = choice;
            DoNotRemindThisSession = doNotRemindThisSession;
        }

        public FixedPanelConflictChoice Choice { get; }
        public bool DoNotRemindThisSession { get; }
    }
}
