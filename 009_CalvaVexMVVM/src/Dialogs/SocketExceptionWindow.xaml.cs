/*
 * SocketExceptionWindow is a plain window with an OK button that closes it. It also has a
 * hyperlink handler that opens the link's address through the operating-system shell.
 * MessageDialog.SocketException shows it modally.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Navigation;
using CalvaVex.MVVM.Controls;

namespace CalvaVex.MVVM.Dialogs
{
    /// <summary>
    /// Interaction logic for SocketExceptionWindow.xaml
    /// </summary>
    public partial class SocketExceptionWindow : Window
    {
        public SocketExceptionWindow()
        {
            InitializeComponent();
            WindowChromeMaximizeFix.Install(this);
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // UseShellExecute hands the URI to the shell, which opens it in the default handler
            // for that address.
            var psi = new ProcessStartInfo
            {
                FileName = e.Uri.AbsoluteUri,
                UseShellExecute = true //Set this property to use operating shell to start
            };
            Process.Start(psi);
            // Marking the event handled stops the hyperlink from also trying to navigate inside
            // WPF.
            e.Handled = true;
        }
    }
}
