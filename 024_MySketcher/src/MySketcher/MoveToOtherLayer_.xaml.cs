/*
 * Dialog that lists layer names with the first one preselected. OK stores the chosen name in
 * selectedLayerName and closes with DialogResult true.
 */
using System.Collections.Generic;
using System.Windows;

namespace MySketcher
{
    /// <summary>
    /// Interaction logic for MoveToOtherLayer_.xaml
    /// </summary>
    public partial class MoveToOtherLayer_ : Window
    {
        public string selectedLayerName;
        public MoveToOtherLayer_(List<string> layersNames)
        {
            InitializeComponent();
            availableLayers.ItemsSource = layersNames;
            availableLayers.SelectedIndex = 0;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // With an empty list nothing is selected, so selectedLayerName stays null even though
            // DialogResult is still true.
            if (availableLayers.SelectedItem != null)
            {
                selectedLayerName = availableLayers.SelectedItem as string;
            }

            DialogResult = true;
            Close();
        }
    }
}
