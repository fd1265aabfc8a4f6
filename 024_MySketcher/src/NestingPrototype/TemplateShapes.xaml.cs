/*
 * Dialog for choosing a template shape. Its DataContext is a ShapeViewModel holding rectangle,
 * circle and text options, with the rectangle preselected. The button closes the dialog with
 * DialogResult true, and the caller reads the choice from the view model.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;

namespace NestingPrototype
{
    public partial class TemplateShapes : Window
    {
        public TemplateShapes()
        {
            InitializeComponent();
            // The XAML bindings resolve Shapes and SelectedShape against this view model.
            this.DataContext = new ShapeViewModel();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // On a modal window this also closes it.
            this.DialogResult = true;
        }
    }

    // ShapeOption class to store shape details
    public class ShapeOption
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// Only Name is set on construction, so Width and Height start at 0. These properties raise no
    /// change notifications.
    /// </summary>
    public class RectangleOption : ShapeOption
    {
        public double Width { get; set; }
        public double Height { get; set; }
    }

    public class CircleOption : ShapeOption
    {
        public double Radius { get; set; }
    }

    public class TextOption : ShapeOption
    {
        public string Text { get; set; }
        /// <summary>
        /// Starts null and 0 until something assigns them.
        /// </summary>
        public double FontSize { get; set; }
    }

    // ShapeViewModel to bind with the UI
    public class ShapeViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Get-only, so the set of options is fixed at construction, though items can still be
        /// added to the collection.
        /// </summary>
        public ObservableCollection<ShapeOption> Shapes { get; }
        private ShapeOption _selectedShape;
        public ShapeOption SelectedShape
        {
            get { return _selectedShape; }
            set
            {
                _selectedShape = value;
                OnPropertyChanged(nameof(SelectedShape));
            }
        }

        public ShapeViewModel()
        {
            Shapes = new ObservableCollection<ShapeOption>
            {
                new RectangleOption { Name = "Rectangle" },
                new CircleOption { Name = "Circle" },
                new TextOption { Name = "Text" }
            };
            // Selecting the first item makes the rectangle the default choice and raises
            // PropertyChanged for SelectedShape.
            SelectedShape = Shapes[0];
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
