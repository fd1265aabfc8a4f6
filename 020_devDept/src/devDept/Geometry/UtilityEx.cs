using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace devDept.Geometry
{
    /// <summary>Helpers of the viewport library: images to bytes and back, the texture mapping's transformation.</summary>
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

        /// <summary>
        /// The transformation of texture coordinates (u, v, 1) for a texture scaled, then rotated by an angle
        /// in radians, then moved by an offset: a 3x3 matrix applied to the column (u, v, 1).
        /// </summary>
        public static float[,] TextureMatrix(float offsetU, float offsetV, float angle, float scaleU, float scaleV)
        {
            float cos = (float)System.Math.Cos(angle), sin = (float)System.Math.Sin(angle);
            return new float[,]
            {
                { cos * scaleU, -sin * scaleV, offsetU },
                { sin * scaleU, cos * scaleV, offsetV },
                { 0, 0, 1 }
            };
        }
    }
}
