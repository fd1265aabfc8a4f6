/*
 * Lets the user tick which incoming layers to import. The window wraps each (name, count) pair in
 * a LayerViewModel, with every box starting unticked, and binds the list. The buttons tick all,
 * untick all, or tick only the non-empty layers. After a true DialogResult, the caller reads
 * IsVisible from Layers.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;

namespace MySketcher
{
    /// <summary>
    /// Row model for one layer. Each setter raises PropertyChanged, so changes made in code show up
    /// in the bound list.
    /// </summary>
    public class LayerViewModel : INotifyPropertyChanged
    {
        private bool _isVisible;
        private string _name;
        private string _size;

        public LayerViewModel(string name, string size, bool isVisible = true)
        {
            _name = name;
            _size = size;
            _isVisible = isVisible;
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            // Without this notification, the bulk select buttons would change the data but leave
            // the checkboxes on screen unchanged.
            set { _isVisible = value; OnPropertyChanged("IsVisible"); }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; OnPropertyChanged("Name"); }
        }

        public string Size
        {
            get { return _size; }
            set { _size = value; OnPropertyChanged("Size"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public partial class SelectLayersToImport : Window
    {
        public ObservableCollection<LayerViewModel> Layers { get; } = new ObservableCollection<LayerViewModel>();

        public SelectLayersToImport(List<(string, int)> inputLayers)
        {
            InitializeComponent();


            foreach (var layer in inputLayers)
            {
                // The count is stored as text, which SelectNonEmpty_Click later compares with "0".
                Layers.Add(new LayerViewModel(layer.Item1, layer.Item2.ToString(), false));
            }

            LayersList.ItemsSource = Layers;
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult on a window shown with ShowDialog also closes it.
            DialogResult = true;
        }

        private void SelectAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (var layer in Layers)
            {
                layer.IsVisible = true;
            }
        }

        private void UnselectAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (var layer in Layers)
            {
                layer.IsVisible = false;
            }
        }

        private void SelectNonEmpty_Click(object sender, RoutedEventArgs e)
        {
            foreach (var layer in Layers)
            {
                // Only a Size of exactly "0" counts as empty. For example, "12" is ticked and "0"
                // is unticked.
                layer.IsVisible = layer.Size != "0";
            }
        }

    }
}
