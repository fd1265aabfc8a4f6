using System.Drawing;

namespace devDept.Graphics
{
    public abstract partial class TextureBase
    {
        /// <summary>Loads the texture from an image: without a device only the image's size is kept (the texture's too).</summary>
        public virtual void Load(RenderContextBase renderContext, Bitmap loadedBitmap, textureFilteringFunctionType magFilter,
            textureFilteringFunctionType minFilter = textureFilteringFunctionType.Linear, bool forceLinearFilters = true,
            bool generateMipmaps = true, bool wrapTexture = true, bool wrapMirrored = true, bool supportPartialMipmapChainGeneration = false)
        {
            if (loadedBitmap == null)
                return;
            BitmapSize = loadedBitmap.Size;
            Size = loadedBitmap.Size;
        }

        /// <summary>Enlarges a side to the next power of two.</summary>
        public static void MakePowerOfTwoBigger(RenderContextBase context, ref int size)
        {
            size = NextPowerOfTwo(size);
        }

        /// <summary>Frees the device's resources but the texture itself (none here).</summary>
        public virtual void FreeResources()
        {
        }
    }

    /// <summary>Stand-in for a device's two-dimensional texture (the renderer is not rebuilt): it keeps its image's size.</summary>
    internal sealed class ImageTexture : TextureBase
    {
    }
}
