/*
 * SystemBifurcationDialog is content for a host window. It reports through
 * SystemBifurcationDialogReturn whether the user chose to keep the existing system or create a new
 * one, and whether the "make this default" box was checked. Each button builds the Result and
 * closes the window passed to the constructor, and the caller reads Result afterwards.
 */
using System.Windows.Controls;
using System.Windows;

namespace CalvaVex.MVVM.Dialogs
{
    /// <summary>
    /// CreateNewSystem tells which button was pressed, and MakeThisDefault carries the checkbox
    /// state.
    /// </summary>
    public class SystemBifurcationDialogReturn
    {
        public SystemBifurcationDialogReturn(bool makeThisDefault, bool createNewSystem)
        {
            MakeThisDefault = makeThisDefault;
            CreateNewSystem = createNewSystem;
        }

        public bool MakeThisDefault { get; set; }
        public bool CreateNewSystem { get; set; }
    }

    /// <summary>
    /// Interaction logic for SystemBifurcationDialog.xaml
    /// </summary>
    public partial class SystemBifurcationDialog : UserControl
    {
        public string? Title { get; private set; }
        public string? Message { get; private set; }
        public string? SectionTitle { get; private set; }
        public string? PrimaryOptionDescription { get; private set; }
        public bool AlternateOptionExists { get; private set; }
        public string? AlternateOptionDescription { get; private set; }
        public bool ShowIcon { get; private set; }
        /// <summary>
        /// Only the two click handlers assign this value.
        /// </summary>
        public SystemBifurcationDialogReturn Result { get; private set; }

        private Window _window { get; set; }
        /// <summary>
        /// The string defaults to empty; the markup can bind the displayed system text to it.
        /// </summary>
        public static readonly DependencyProperty SystemDescriptionProperty =
            DependencyProperty.Register("SystemDescription", typeof(string), typeof(SystemBifurcationDialog),
                                    new PropertyMetadata(string.Empty));

        public string SystemDescription
        {
            get => (string)GetValue(SystemDescriptionProperty);
            set => SetValue(SystemDescriptionProperty, value);
        }

        public SystemBifurcationDialog()
        {
            InitializeComponent();
        }

        public SystemBifurcationDialog(Window window)
        {
            InitializeComponent();

            _window = window;
        }

        private void Alternate_Click(object sender, RoutedEventArgs e)
        {
            // An unchecked or indeterminate checkbox gives false. Here CreateNewSystem is true.
            Result = new SystemBifurcationDialogReturn(MakeThisDefault.IsChecked.GetValueOrDefault(), true);
            _window.Close();
        }

        private void Confirm_Click(object sender, RoutedEventArgs e)
        {
            // The confirm path keeps the existing system, so CreateNewSystem is false, while the
            // checkbox state is still reported.
            Result = new SystemBifurcationDialogReturn(MakeThisDefault.IsChecked.GetValueOrDefault(), false);
            _window.Close();
        }

        private void Alternate_Button_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {

        }

        private void Alternate_Button_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {

        }
    }
}
