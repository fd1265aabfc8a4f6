/*
 * Dialog for naming a layer and picking its color. OK rejects an empty name or a name already used
 * by another layer; otherwise it closes with DialogResult true. The caller then reads
 * selectedColor. isNewLayer and activeLayerInd decide which layer the uniqueness check skips.
 */
using System.Collections.ObjectModel;
using System.Windows;
using static MySketcher.SketcherControl;

namespace MySketcher
{
    /// <summary>
    /// Interaction logic for AddEditLayer.xaml
    /// </summary>
    public partial class AddEditLayer : Window
    {
        public System.Drawing.Color selectedColor;
        private readonly ObservableCollection<LayerData> existingLayers;
        public bool isNewLayer = false;
        public int activeLayerInd = -1;

        /// <summary>
        /// Built once when the type is first used. ColorGenerator seeds its random source with 0,
        /// so these 30 colors are the same on every run.
        /// </summary>
        public static System.Drawing.Color[] associatedColors = MySketcher.ColorGenerator.GenerateDistinctColors(30);



        private void OK_Click(object sender, RoutedEventArgs e)
        {
            if(string.IsNullOrEmpty(LayerName.Text))
            {
                MessageBox.Show("Layer name cannot be empty");
                return;
            }

            if (!IsUniqueName(LayerName.Text, isNewLayer))
            {
                MessageBox.Show("Layer name '" + LayerName.Text + "' is already used. Please, choose different name");
                return;
            }

            DialogResult = true;
            Close();
        }

        /// <summary>
        /// The name in the text box is compared for exact, case-sensitive equality. When editing,
        /// the active layer is skipped so it can keep its own name. For layers "A" and "B" with
        /// activeLayerInd 1, editing with "B" returns true, but adding a new layer named "B"
        /// returns false.
        /// </summary>
        private bool IsUniqueName(string text, bool isNewLayer)
        {
            var oldName = existingLayers[activeLayerInd].Name;

            for (int i = 0; i < existingLayers.Count; i++)
            {
                var layer = existingLayers[i];
                if (i != activeLayerInd || isNewLayer)
                {
                    if (layer.Name == LayerName.Text)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        private void ComboBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            var b = ColorsList.SelectedItem as System.Windows.Media.SolidColorBrush;
            // Alpha is copied along with RGB, so any transparency in the chosen brush is kept.
            selectedColor = System.Drawing.Color.FromArgb(b.Color.A, b.Color.R, b.Color.G, b.Color.B);
        }


    }
}
