/*
 * Asks how to scale a file whose linear units differ from the application's. The choice is stored
 * in the public scaleFactor, which the caller reads after a true DialogResult. Closing stays
 * cancelled until a button sets the factor and unhooks the handler.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using devDept.Geometry;

namespace MySketcher {
	/// <summary>
	/// Interaction logic for UnitsConversionDlg.xaml
	/// </summary>
	public partial class UnitsConversionDlg : Window {
		/// <summary>
		/// Stays 1.0, meaning no scaling, unless a button changes it.
		/// </summary>
		public double scaleFactor = 1.0;
		public UnitsConversionDlg(linearUnitsType basicUnits, linearUnitsType fileUnits) {
			InitializeComponent();
			unitsLabel.Content = " Application uses " + basicUnits.ToString().ToUpper() +
				", but file uses " + fileUnits.ToString().ToUpper();
      this.Closing += UnitsConversionDlg_Closing;
    }

    private void UnitsConversionDlg_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
      e.Cancel = true;
    }

    private void Button_IN_2_MM(object sender, RoutedEventArgs e) {
      // One inch is 25.4 mm, so a 2-inch length becomes 50.8.
      scaleFactor = 25.4;

      this.Closing -= UnitsConversionDlg_Closing;
      DialogResult = true;
    }
    
    private void Button_MM_2_IN(object sender, RoutedEventArgs e) {
      scaleFactor = 1.0 / 25.4;

      this.Closing -= UnitsConversionDlg_Closing;
      DialogResult = true;
    }
    
    private void Button_Custom_Scale(object sender, RoutedEventArgs e) {

      double factor = 1.0;
      // An empty box counts as parsed and keeps the factor at 1.0.
      bool parsed = Left.Text.Length == 0 || Double.TryParse(Left.Text, out factor);
      // The negated comparisons also reject NaN, and both bounds are exclusive, so 0.01 is
      // refused.
      if (!parsed || !(factor > 0.01) || !(factor < 10000)) {
				MessageBox.Show("Please, enter valid value of custom scale");
        return;
      }

      scaleFactor = factor;

      this.Closing -= UnitsConversionDlg_Closing;
      DialogResult = true;
    }
    
    private void Button_Leave_As_Is(object sender, RoutedEventArgs e) {
      scaleFactor = 1.0;

      this.Closing -= UnitsConversionDlg_Closing;
      DialogResult = true;
    }
  }
}
