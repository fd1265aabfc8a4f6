/*
 * Window that fills its pdf_grid with a PdfViewerControl for the given path.
 */
using System.Windows;
using MoonPdfLib;

namespace NestingPrototype
{
    public partial class PdfViewerWnd : System.Windows.Window
    {
        public PdfViewerWnd(string path)
        {
            InitializeComponent();

            AddPdfViewerControl(path);
        }

        private void AddPdfViewerControl(string path)
        {
            // The control opens the file only when it raises Loaded, after being added to the grid
            // here.
            PdfViewerControl viewer = new PdfViewerControl(path)
            {
                HorizontalAlignment = HorizontalAlignment.Stretch,
                VerticalAlignment = VerticalAlignment.Stretch,
            };
            pdf_grid.Children.Add(viewer);
        }
    }
}
