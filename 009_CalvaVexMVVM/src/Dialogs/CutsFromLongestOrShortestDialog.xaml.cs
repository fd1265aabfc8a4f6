/*
 * A window that asks whether cuts run longest to shortest or shortest to longest. Each button sets
 * IsOrderingLongestToShortest and then sets DialogResult to true, which closes a window opened
 * with ShowDialog. Closing it any other way leaves the property null.
 */
using System.Windows;

namespace CalvaVex.MVVM.Dialogs
{
    /// <summary>
    /// Interaction logic for CutsFromLongestOrShortestDialog.xaml
    /// </summary>
    public partial class CutsFromLongestOrShortestDialog : Window
    {
        public bool? IsOrderingLongestToShortest { get; private set; }
        public CutsFromLongestOrShortestDialog()
        {
            InitializeComponent();
            CalvaVex.MVVM.Controls.WindowChromeMaximizeFix.Install(this);
        }

        private void LongestToShortest_Click(object sender, RoutedEventArgs e)
        {
            IsOrderingLongestToShortest = true;
            DialogResult = true;
        }

        private void ShortestToLongest_Click(object sender, RoutedEventArgs e)
        {
            IsOrderingLongestToShortest = false;
            DialogResult = true;
        }
    }
}
