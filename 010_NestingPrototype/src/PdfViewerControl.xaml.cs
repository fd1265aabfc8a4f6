/*
 * User control that shows one PDF file. The constructor stores the path and waits for Loaded.
 * LoadPdf then creates a MoonPdfPanel, adds it to pdf_grid, opens the file and zooms to 1.25. Any
 * exception in those steps is shown in an error box instead of being thrown.
 */
using MoonPdfLib;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace NestingPrototype
{
    /// <summary>
    /// Interaction logic for PdfViewerControl.xaml
    /// </summary>
    public partial class PdfViewerControl : UserControl
    {
		private string _filePath;

		public PdfViewerControl(string path)
		{
			InitializeComponent();

			_filePath = path;

			// Loading is deferred until the control is in the visual tree.
			Loaded += PdfViewerControl_Loaded;
		}

		private void PdfViewerControl_Loaded(object sender, RoutedEventArgs e)
		{
			LoadPdf(_filePath);
		}

		private void LoadPdf(string path)
		{
			try
			{
				MoonPdfPanel moonPdfPanel = new MoonPdfPanel()
				{
					Background = Brushes.LightGray,
					ViewType = ViewType.SinglePage,
					PageRowDisplay = PageRowDisplayType.ContinuousPageRows,
					PageMargin = new Thickness(0, 2, 4, 2),
					AllowDrop = true
				};
				pdf_grid.Children.Add(moonPdfPanel);
				// Forces a layout pass so the new panel is measured before the file opens.
				moonPdfPanel.UpdateLayout();
				moonPdfPanel.OpenFile(path);
				moonPdfPanel.Zoom(1.25);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Failed to load PDF file: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
			}
		}
	}
}
