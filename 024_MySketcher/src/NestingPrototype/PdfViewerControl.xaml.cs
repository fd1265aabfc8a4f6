/*
 * Shows a PDF file inside the control. The constructor only stores the path, and loading waits
 * until the Loaded event. LoadPdf creates a single-page viewer panel and adds it to pdf_grid. It
 * then updates the layout, opens the file and sets the zoom to 1.25. Any exception in these steps
 * is shown in an error message box.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using MoonPdfLib;

namespace NestingPrototype
{
    public partial class PdfViewerControl : UserControl
    {
        private string _filePath;

        public PdfViewerControl(string path)
        {
            InitializeComponent();
            _filePath = path;
            this.Loaded += PdfViewerControl_Loaded;
        }

        private void PdfViewerControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Loading waits until Loaded because pdf_grid is part of the control's visual tree at
            // that point.
            LoadPdf(_filePath);
        }

        private void LoadPdf(string path)
        {
            try
            {
                // Create a new PDF viewer control
                var pdfViewer = new MoonPdfPanel
                {
                    Background = Brushes.LightGray,
                    ViewType = ViewType.SinglePage,
                    PageRowDisplay = PageRowDisplayType.ContinuousPageRows,
                    PageMargin = new Thickness(0, 2, 4, 2),
                    AllowDrop = true
                };

                // Add the PDF viewer to the grid
                pdf_grid.Children.Add(pdfViewer);

                // Call UpdateLayout to ensure the layout is updated
                pdfViewer.UpdateLayout();

                // Open the PDF file
                pdfViewer.OpenFile(path);

                // Set the zoom level
                pdfViewer.Zoom(1.25);
            }
            catch (Exception ex)
            {
                // The panel is added before the file opens, so if opening fails the grid is left
                // holding an empty viewer.
                MessageBox.Show("Failed to load PDF file: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
    }
}
