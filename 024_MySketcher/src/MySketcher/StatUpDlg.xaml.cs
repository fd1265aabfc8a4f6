/*
 * A startup dialog that can be closed only through its OK button, since its Closing handler
 * cancels every close until OkButton_Click unhooks it. Three option handlers switch the
 * selectUnits control between enabled at full opacity and disabled at half opacity.
 */
using System.Windows;
using System.Windows.Controls;

namespace MySketcher {
	/// <summary>
	/// Interaction logic for StatUpDlg.xaml
	/// </summary>
	public partial class StatUpDlg : Window {

		public StatUpDlg() {
			InitializeComponent();
      this.Closing += UnitsDlg_Closing;
    }

    /// <summary>
    /// Cancelling here blocks the title-bar close button and Alt+F4.
    /// </summary>
    private void UnitsDlg_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
      e.Cancel = true;
    }

    private void OkButton_Click(object sender, RoutedEventArgs e) {
      // Unhook first: setting DialogResult closes the window, and that close would otherwise be
      // cancelled.
      this.Closing -= UnitsDlg_Closing;
      DialogResult = true;
    }

    private void openExisting_Checked(object sender, RoutedEventArgs e) {
      // Checked can fire while InitializeComponent is still loading the XAML, before the named
      // fields are assigned, so the handler returns early.
      if (openExisting == null || selectUnits == null)
        return;

      // Opening an existing file greys out units selection, the reverse of the other two options.
      if (openExisting.IsChecked == true) {
        // disable units selection
        selectUnits.IsEnabled = false;
        selectUnits.Opacity = 0.5;
      }
      else {
        // enable units sel
        selectUnits.IsEnabled = true;
        selectUnits.Opacity = 1.0;
      }
    }

    private void startSketch_Checked(object sender, RoutedEventArgs e) {
      if (startSketch == null || selectUnits == null)
        return;
      
      if (startSketch.IsChecked == true) {
        // enable units selection
        selectUnits.IsEnabled = true;
        selectUnits.Opacity = 1.0;
      }
      else {
        // disable unit sel
        selectUnits.IsEnabled = false;
        selectUnits.Opacity = 0.5;
      }
    }

    private void editDXFDWG_Checked(object sender, RoutedEventArgs e) {
      if (editDXF_DWG == null || selectUnits == null)
        return;
      
      if (editDXF_DWG.IsChecked == true) {
        // enable units selection
        selectUnits.IsEnabled = true;
        selectUnits.Opacity = 1.0;
      }
      else {
        // disable units sel
        selectUnits.IsEnabled = false;
        selectUnits.Opacity = 0.5;
      }
    }

  }
}
