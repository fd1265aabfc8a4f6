/*
 * Routes the window's close request through the sketcher control's exit handler. The first Closing
 * is cancelled, and the flag is set before that handler is called.
 */
using devDept.Eyeshot.Translators;
using System.ComponentModel;
using System.Windows;


namespace MySketcher
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private bool _isExiting = false;
        public MainWindow()
        {
            InitializeComponent();

            // Hook into the Closing event
            this.Closing += MainWindow_Closing;
        }

        private void MainWindow_Closing(object sender, CancelEventArgs e)
        {
            // Once the flag is set, a later Closing goes ahead uncancelled, so the window can
            // actually close.
            if (_isExiting) return;
            e.Cancel = true;
            _isExiting = true;

            sketcherControl.ExitButton_Click(new object(), new RoutedEventArgs());
        }
    }
}
