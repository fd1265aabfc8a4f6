using System.Drawing;
using devDept.Geometry;

namespace devDept.Eyeshot.Control.Labels
{
    /// <summary>
    /// A label that is only an image, drawn with the given pixel of the image on its point (the
    /// simulation tree's Min and Max tags point at their node with the tip of the tag).
    /// </summary>
    public partial class ImageOnly : Label
    {
        public ImageOnly(Point3D anchorPoint, Bitmap image, int offsetX, int offsetY)
        {
            AnchorPoint = anchorPoint;
            Image = image;
            Offset = new Point(offsetX, offsetY);
        }

        /// <summary>The image.</summary>
        public Bitmap Image { get; }

        /// <summary>The pixel of the image that lies on the label's point.</summary>
        public Point Offset { get; }
    }
}
