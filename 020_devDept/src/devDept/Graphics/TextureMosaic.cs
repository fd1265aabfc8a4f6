using System;
using System.Drawing;

namespace devDept.Graphics
{
    /// <summary>
    /// Stand-in for a texture holding several images in a grid of rows and columns (the renderer is not
    /// rebuilt): it keeps the images' sizes; drawing a run of them advances the position by each one's width
    /// and draws nothing.
    /// </summary>
    public class TextureMosaic : IDisposable
    {
        /// <summary>The size of each image, in the order they were given.</summary>
        public SizeF[] imagesSize;

        public int Rows { get; }
        public int Columns { get; }

        public TextureMosaic(RenderContextBase renderContext, int rows, int columns, Bitmap[] images)
        {
            Rows = rows;
            Columns = columns;
            imagesSize = new SizeF[images.Length];
            for (int i = 0; i < images.Length; i++)
                imagesSize[i] = images[i] == null ? SizeF.Empty : images[i].Size;
        }

        /// <summary>Draws the images of the indices one after the other from a position, left to right; the position ends after the last.</summary>
        public void Draw(RenderContextBase renderContext, int[] indices, ref PointF position, bool flipY)
        {
            foreach (int index in indices)
                position.X += imagesSize[index].Width;
        }

        public void Dispose()
        {
        }
    }
}
