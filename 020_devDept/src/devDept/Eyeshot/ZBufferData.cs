using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    /// <summary>
    /// The image of the scene's item ids that a camera last read back from the renderer for picking,
    /// with the view it was taken from. There is no renderer in this build: the image is written by
    /// the render context's capture, when one is there.
    /// </summary>
    public class ZBufferData
    {
        private double[] _capturedView;

        /// <summary>True when the scene changed since the image was taken.</summary>
        public bool Dirty { get; set; } = true;

        public SelectionImage SelectionImage { get; } = new SelectionImage();

        /// <summary>Forgets the view the image was taken from.</summary>
        public void ResetCapturedView()
        {
            _capturedView = null;
        }

        /// <summary>True when the view differs from the one the image was taken from (or the scene changed); the view is then kept.</summary>
        public bool ChangedView(double[] modelViewProjection, bool returnItem)
        {
            bool changed = Dirty || _capturedView == null || !StructuralComparisons.StructuralEqualityComparer.Equals(_capturedView, modelViewProjection);
            _capturedView = (double[])modelViewProjection?.Clone();
            Dirty = false;
            return changed;
        }

        /// <summary>
        /// Reads back the item ids drawn over a rectangle of the viewport (the whole viewport's image is kept
        /// with its id map and view, for the next picks): four bytes a pixel, rows of the rectangle's width. With
        /// no device nothing was drawn, so every pixel is black, no item.
        /// </summary>
        public byte[] CaptureBackbuffer(RenderContextBase renderContext, Control.Viewport viewport, int viewportIndex, string instanceId,
            bool wholeViewport, Dictionary<int, SelectedItem> idItemsMap, bool selectableOnly, double[] modelViewProjection,
            Rectangle rectangle, bool returnItem, out int stride, out int bytesPerPixel, bool inner)
        {
            bytesPerPixel = 4;
            stride = System.Math.Max(rectangle.Width, 0) * bytesPerPixel;
            var image = new byte[stride * System.Math.Max(rectangle.Height, 0)];
            if (wholeViewport)
            {
                if (inner)
                {
                    SelectionImage.InnerSelectionImage = image;
                    SelectionImage.InnerIdItemsMap = idItemsMap;
                }
                else
                {
                    SelectionImage.Image = image;
                    SelectionImage.IdItemsMap = idItemsMap;
                }
                SelectionImage.Stride = stride;
                SelectionImage.Bpp = bytesPerPixel;
                SelectionImage.SelectableOnly = selectableOnly;
                ChangedView(modelViewProjection, returnItem);
            }
            return image;
        }
    }

    /// <summary>A captured id image: the pixels, their layout and the map from id to selected item.</summary>
    public class SelectionImage
    {
        public byte[] Image;
        public object IdItemsMap;
        public byte[] InnerSelectionImage;
        public object InnerIdItemsMap;
        public int Stride;
        public int Bpp;
        public bool SelectableOnly;

        public void Clear()
        {
            Image = null;
            IdItemsMap = null;
            InnerSelectionImage = null;
            InnerIdItemsMap = null;
        }
    }
}
