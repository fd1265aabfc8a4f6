using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace devDept.Geometry
{
    /// <summary>Helpers of the viewport library: images to bytes and back.</summary>
    public static partial class UtilityEx
    {
        /// <summary>An image from the bytes of an image file (PNG, BMP, JPEG...).</summary>
        public static Bitmap ConvertBytesToImage(byte[] bytes)
        {
            using (var stream = new MemoryStream(bytes))
            using (var image = Image.FromStream(stream))
                return new Bitmap(image);
        }

        /// <summary>An image's bytes as a PNG file.</summary>
        public static byte[] ConvertImageToBytes(Image image)
        {
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
