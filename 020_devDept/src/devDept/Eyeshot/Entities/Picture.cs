using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Serialization;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// An image (the bytes of a PNG, JPEG, BMP... file) laid on a plane as a rectangle of the given
    /// width and height from the plane's origin; lighted like a surface unless told otherwise.
    /// </summary>
    [Serializable]
    public class Picture : PlanarEntity
    {
        private bool? hasTransparentImage;

        /// <param name="copyData">Whether the picture keeps a copy of the image bytes rather than the array given.</param>
        public Picture(Plane plane, double width, double height, byte[] image, bool copyData) : base(plane)
        {
            Width = width;
            Height = height;
            Data = copyData && image != null ? (byte[])image.Clone() : image;
            Vertices = Corners();
        }

        protected Picture(Picture another, bool keepTessellation = false) : base(another)
        {
            Width = another.Width;
            Height = another.Height;
            Data = another.Data;
            Lighted = another.Lighted;
            hasTransparentImage = another.hasTransparentImage;
            if (keepTessellation)
            {
                Vertices = another.Vertices;
                RegenMode = another.RegenMode;
            }
            else
                Vertices = Corners();
        }

        protected Picture(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            double[] frame = (double[])info.GetValue(nameof(Plane), typeof(double[]));
            Plane = new Plane(new Point3D(frame[0], frame[1], frame[2]), new Vector3D(frame[3], frame[4], frame[5]), new Vector3D(frame[6], frame[7], frame[8]));
            Width = info.GetDouble(nameof(Width));
            Height = info.GetDouble(nameof(Height));
            Data = (byte[])info.GetValue(nameof(Data), typeof(byte[]));
            Lighted = info.GetBoolean(nameof(Lighted));
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            Plane plane = Plane;
            info.AddValue(nameof(Plane), new[] { plane.Origin.X, plane.Origin.Y, plane.Origin.Z, plane.AxisX.X, plane.AxisX.Y, plane.AxisX.Z, plane.AxisY.X, plane.AxisY.Y, plane.AxisY.Z });
            info.AddValue(nameof(Width), Width);
            info.AddValue(nameof(Height), Height);
            info.AddValue(nameof(Data), Data);
            info.AddValue(nameof(Lighted), Lighted);
        }

        /// <summary>The width of the rectangle, along the plane's X axis.</summary>
        public double Width { get; set; }

        /// <summary>The height of the rectangle, along the plane's Y axis.</summary>
        public double Height { get; set; }

        /// <summary>The bytes of the image file.</summary>
        public byte[] Data { get; private set; }

        /// <summary>Whether the picture is lighted as a surface is (otherwise drawn with its colors as they are).</summary>
        public bool Lighted { get; set; } = true;

        /// <summary>Whether a pixel of the image is not fully opaque (found once, from the image).</summary>
        public bool HasTransparentImage
        {
            get
            {
                if (hasTransparentImage == null)
                    hasTransparentImage = FindTransparency(Data);
                return hasTransparentImage.Value;
            }
        }

        private static bool FindTransparency(byte[] data)
        {
            if (data == null || data.Length == 0)
                return false;
            try
            {
                using (var stream = new MemoryStream(data))
                using (var bitmap = new Bitmap(stream))
                {
                    if (!Image.IsAlphaPixelFormat(bitmap.PixelFormat))
                        return false;
                    for (int y = 0; y < bitmap.Height; y++)
                        for (int x = 0; x < bitmap.Width; x++)
                            if (bitmap.GetPixel(x, y).A < 255)
                                return true;
                    return false;
                }
            }
            catch (ArgumentException)
            {
                // Bytes that are no image have no transparency.
                return false;
            }
        }

        /// <summary>The four corners of the rectangle.</summary>
        private Point3D[] Corners()
        {
            Plane plane = Plane;
            return new[]
            {
                (Point3D)plane.Origin.Clone(),
                plane.Origin + plane.AxisX * Width,
                plane.Origin + plane.AxisX * Width + plane.AxisY * Height,
                plane.Origin + plane.AxisY * Height
            };
        }

        public override void TransformBy(Transformation transform)
        {
            base.TransformBy(transform);
            Point3D[] corners = Vertices;
            if (corners != null && corners.Length == 4)
            {
                Width = corners[0].DistanceTo(corners[1]);
                Height = corners[0].DistanceTo(corners[3]);
            }
        }

        public override object Clone() => new Picture(this);

        /// <summary>A copy that keeps the tessellation.</summary>
        public virtual object CloneWithTessellation() => new Picture(this, true);
    }
}
