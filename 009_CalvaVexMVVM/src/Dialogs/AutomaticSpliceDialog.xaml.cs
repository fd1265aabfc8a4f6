/*
 * A user control that a host window shows to ask whether an automatic splice is allowed. Either
 * button builds an AutomaticSpliceDialogReturn from the button pressed and the two don't-ask-again
 * check boxes, stores it in Result, and then closes the host window. The caller reads Result after
 * the window closes, and Result stays null if the window is closed any other way.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CalvaVex.MVVM.Dialogs
{
    /// <summary>
    /// Interaction logic for AutomaticSpliceDialog.xaml
    /// </summary>
    public partial class AutomaticSpliceDialog : UserControl
    {
        public AutomaticSpliceDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor sets _window, the window that both click handlers close.
        /// </summary>
        public AutomaticSpliceDialog(Window window)
        {
            InitializeComponent();
            _window = window;
        }


        public string Title { get; private set; }
        public string Message { get; private set; }
        public string SectionTitle { get; private set; }
        public string PrimaryOptionDescription { get; private set; }
        public bool AlternateOptionExists { get; private set; }
        public string AlternateOptionDescription { get; private set; }
        public bool ShowIcon { get; private set; }

        public AutomaticSpliceDialogReturn Result { get; private set; }
        private Window _window { get; set; }

        private void Alternate_Click(object sender, RoutedEventArgs e)
        {
            // A check box with IsChecked null (indeterminate) counts as unchecked. The first
            // argument false records the alternate choice, and true records confirmation in
            // Confirm_Click.
            this.Result = new AutomaticSpliceDialogReturn(false, DoNotAskAgainCheckBox.IsChecked ?? false, DoNotAskAgainAutoSpliceSettingForJobCheckBox.IsChecked ?? false);
            _window.Close();
        }

        private void Confirm_Click(object sender, RoutedEventArgs e)
        {
            this.Result = new AutomaticSpliceDialogReturn(true, DoNotAskAgainCheckBox.IsChecked ?? false, DoNotAskAgainAutoSpliceSettingForJobCheckBox.IsChecked ?? false);
            _window.Close();
        }

        private void Alternate_Button_MouseEnter(object sender, MouseEventArgs e)
        {

        }

        private void Alternate_Button_MouseLeave(object sender, MouseEventArgs e)
        {
        }
    }

    /// <summary>
    /// The constructor stores its second argument in DoNotShowAgainEver and its third in
    /// DoNotAskAgainForJob. The handlers pass DoNotAskAgainCheckBox second and the job check box
    /// third, so this argument order must stay matched to them.
    /// </summary>
    public class AutomaticSpliceDialogReturn
    {
        public AutomaticSpliceDialogReturn(bool allowAutomaticSplice, bool doNotShowAgain, bool allowAutomaticSplicesForJob)
        {
            AllowAutomaticSplice = allowAutomaticSplice;
            DoNotShowAgainEver = doNotShowAgain;
            DoNotAskAgainForJob = allowAutomaticSplicesForJob;
        }

        public bool AllowAutomaticSplice { get; set; }
        public bool DoNotAskAgainForJob { get; set; }
        public bool DoNotShowAgainEver { get; set; }
    }
}
