/*
 * Shape choices and a view model for selecting one. ShapeViewModel fills Shapes with one
 * rectangle, one circle and one text option and selects the rectangle. Every assignment to
 * SelectedShape raises PropertyChanged so bound controls update.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace NestingPrototype
{
    public class ShapeOption
    {
        public string Name { get; set; }
    }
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
        public double FontSize { get; set; }
    }


    public class ShapeViewModel : INotifyPropertyChanged
    {
        public ObservableCollection<ShapeOption> Shapes { get; }
        private ShapeOption _selectedShape;

        public ShapeViewModel()
        {
            // The options start with zero sizes and no text; only their names are set.
            Shapes = new ObservableCollection<ShapeOption>
            {
                new RectangleOption { Name = "Rectangle" },
                new CircleOption { Name = "Circle" },
                new TextOption { Name = "Text" },
            };

            // Set the default selection
            SelectedShape = Shapes[0];
        }

        public ShapeOption SelectedShape
        {
            get => _selectedShape;
            set
            {
                // PropertyChanged is raised even when the same shape is assigned again.
                _selectedShape = value;
                OnPropertyChanged(nameof(SelectedShape));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Nothing is invoked when no handler is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
