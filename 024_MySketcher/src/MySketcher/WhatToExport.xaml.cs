/*
 * A dialog whose button handler closes it with DialogResult true, telling the caller the user
 * confirmed.
 */
using System.Windows;

namespace MySketcher {
  /// <summary>
  /// Interaction logic for WhatToExport.xaml
  /// </summary>
  public partial class WhatToExport: Window {
    public WhatToExport() {
      InitializeComponent();
    }

    private void Button_Click(object sender, RoutedEventArgs e) {
      DialogResult = true;
    }
  }
}
