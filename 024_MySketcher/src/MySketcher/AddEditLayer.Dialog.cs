using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;
using static MySketcher.SketcherControl;

namespace MySketcher
{
    public partial class AddEditLayer
    {
        /// <summary>The line weights offered: 1 to 10.</summary>
        private static readonly float[] weights = Enumerable.Range(1, 10).Select(w => (float)w).ToArray();

        /// <summary>The dialog of a layer's name, color and weight; the name is checked against <paramref name="existingLayers"/>.</summary>
        public AddEditLayer(ObservableCollection<LayerData> existingLayers)
        {
            InitializeComponent();
            this.existingLayers = existingLayers;
            ColorsList.ItemsSource = associatedColors.Select(c => new SolidColorBrush(Color.FromArgb(c.A, c.R, c.G, c.B))).ToList();
            Thickness.ItemsSource = weights;
            ColorsList.SelectedIndex = 0;
            Thickness.SelectedIndex = 0;
        }

        /// <summary>The weight chosen.</summary>
        public float SelectedThickness => (float)Thickness.SelectedItem;

        /// <summary>Shows the layer's values: its name, its color when it is one offered (else kept as it is), its weight.</summary>
        public void ShowLayer(LayerData layer)
        {
            LayerName.Text = layer.Name;
            int color = associatedColors.ToList().FindIndex(c => c.ToArgb() == layer.DrawingColor.ToArgb());
            if (color >= 0)
                ColorsList.SelectedIndex = color;
            else
                selectedColor = layer.DrawingColor;
            int weight = System.Array.IndexOf(weights, layer.Thickness);
            if (weight >= 0)
                Thickness.SelectedIndex = weight;
        }
    }
}
