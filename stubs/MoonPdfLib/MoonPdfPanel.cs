// Stand-in for the MoonPdfLib WPF PDF panel (not served by any registry): the members that
// PdfViewerControl calls. Pages are rendered by the served Docnet.Core package (PDFium) and shown
// one under the other in a scrolling column.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Docnet.Core;
using Docnet.Core.Models;

namespace MoonPdfLib
{
    public enum ViewType
    {
        /// <summary>One page in each row.</summary>
        SinglePage,
    }

    public enum PageRowDisplayType
    {
        /// <summary>All rows in one scrolling column.</summary>
        ContinuousPageRows,
    }

    public class MoonPdfPanel : UserControl
    {
        private readonly StackPanel pages = new StackPanel();
        private readonly ScaleTransform zoom = new ScaleTransform(1, 1);

        public ViewType ViewType { get; set; }
        public PageRowDisplayType PageRowDisplay { get; set; }
        /// <summary>Space around each page.</summary>
        public Thickness PageMargin { get; set; }

        public MoonPdfPanel()
        {
            pages.LayoutTransform = zoom;
            Content = new ScrollViewer { Content = pages, HorizontalScrollBarVisibility = ScrollBarVisibility.Auto };
        }

        /// <summary>Renders every page of the file at 96 dpi (zoom 1 = the page's printed size).</summary>
        public void OpenFile(string pdfFilename)
        {
            pages.Children.Clear();
            using (var document = DocLib.Instance.GetDocReader(pdfFilename, new PageDimensions(96.0 / 72.0)))
            {
                for (int i = 0; i < document.GetPageCount(); i++)
                {
                    using (var page = document.GetPageReader(i))
                    {
                        int width = page.GetPageWidth(), height = page.GetPageHeight();
                        var bitmap = BitmapSource.Create(width, height, 96, 96, PixelFormats.Bgra32, null, page.GetImage(), width * 4);
                        pages.Children.Add(new Border { Background = Brushes.White, Margin = PageMargin, Child = new Image { Source = bitmap, Width = width, Height = height } });
                    }
                }
            }
        }

        /// <summary>Sets the zoom factor (1 = 100 %).</summary>
        public void Zoom(double zoomFactor)
        {
            zoom.ScaleX = zoom.ScaleY = zoomFactor;
        }
    }
}
