/*
 * Dialog code-behind that binds to a new ShapeViewModel.
 */
using System.Windows;

namespace NestingPrototype
{
    public partial class TemplateShapes
    {
        public TemplateShapes()
        {
            InitializeComponent();
            this.DataContext = new ShapeViewModel();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a window shown with ShowDialog and reports true to the
            // caller.
            this.DialogResult = true;
        }
    }
}
