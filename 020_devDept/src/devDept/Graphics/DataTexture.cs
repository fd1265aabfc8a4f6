using System.Drawing;

namespace devDept.Graphics
{
    /// <summary>
    /// A texture made from data rather than a bitmap: a row of colours (a 1D lookup) or a stack of
    /// slices (a 3D volume). Part of the renderer stand-in: no device holds it; it keeps the size of its
    /// data, its width by its height (by its depth for a volume).
    /// </summary>
    internal sealed class DataTexture : TextureBase
    {
        public DataTexture(int width, int height, int depth)
        {
            BitmapSize = new Size(width, height);
            Size = BitmapSize;
            Depth = depth;
        }

        /// <summary>The number of slices: 1 for a 1D or 2D texture.</summary>
        public int Depth { get; }
    }
}
