using System.Windows;

namespace NestingPrototype
{
    public partial class PdfViewerWnd : Window
    {
        /// <summary>
        /// Path is passed on unchecked; a bad file only shows up as the error dialog once the inner
        /// control loads.
        /// </summary>
        public PdfViewerWnd(string path)
        {
            InitializeComponent();
            AddPdfViewerControl(path);
        }

        /// <summary>
        /// The control stretches to fill the window's grid so the viewer resizes with the window.
        /// </summary>
        private void AddPdfViewerControl(string path)
        {
            // Create an instance of PdfViewerControl with the specified path
            var pdfViewerControl = new PdfViewerControl(path)
            {
                HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch,
                VerticalAlignment = System.Windows.VerticalAlignment.Stretch
            };

            // Add the PdfViewerControl to the pdf_grid
            pdf_grid.Children.Add(pdfViewerControl);
        }
    }
}
