using System;
using System.Drawing;
using System.Runtime.Serialization;
using devDept.Geometry;
using SharpDX.Direct3D11;

namespace devDept.Graphics
{
    /// <summary>
    /// A texture on the Direct3D 11 device: the texture resource, the view shaders sample it through and its
    /// sampler state, whether it has mipmaps, and the image it was loaded from (as the bytes of an image
    /// file). The resources are made by the subclasses when they load a texture on a device (none is created
    /// in this build) and freed here.
    /// </summary>
    public abstract class D3DTextureBase : TextureBase
    {
        /// <summary>The texture resource, its shader resource view and its sampler state.</summary>
        internal Resource texture;
        internal ShaderResourceView shaderResourceView;
        internal SamplerState samplerState;

        protected D3DTextureBase()
        {
        }

        protected D3DTextureBase(SerializationInfo info, StreamingContext context)
        {
        }

        /// <summary>The image the texture was loaded from, as the bytes of an image file.</summary>
        public byte[] Bitmap { get; protected set; }

        /// <summary>The color of the image's first pixel.</summary>
        public Color FirstPixelColor { get; protected set; }

        /// <summary>Whether the texture has mipmaps, rebuilt when it changes.</summary>
        public bool MipMapping { get; set; }

        /// <summary>A one-row image of the colors, one pixel each, as the bytes of an image file.</summary>
        protected static byte[] BitmapFromColors(Color[] colors)
        {
            using (var image = new System.Drawing.Bitmap(Math.Max(colors.Length, 1), 1))
            {
                for (int i = 0; i < colors.Length; i++)
                    image.SetPixel(i, 0, colors[i]);
                return UtilityEx.ConvertImageToBytes(image);
            }
        }

        /// <summary>Loads the texture from the bytes of an image file.</summary>
        public abstract void Load(RenderContextBase renderContext, byte[] loadedBitmap, textureFilteringFunctionType magFilter,
            textureFilteringFunctionType minFilter = textureFilteringFunctionType.Linear, bool forceLinearFilters = true,
            bool generateMipmaps = true, bool wrapTexture = true, bool wrapMirrored = true, bool supportPartialMipmapChainGeneration = false);

        /// <summary>Loads the texture from several images (the slices of a volume).</summary>
        public abstract void Load(RenderContextBase renderContext, IDisposable[] textures, textureFilteringFunctionType magFilter,
            textureFilteringFunctionType minFilter = textureFilteringFunctionType.Linear, bool forceLinearFilters = true,
            bool generateMipmaps = true, bool wrapTexture = true, bool wrapMirrored = true, bool supportPartialMipmapChainGeneration = false);

        /// <summary>Loads the texture from an image.</summary>
        public abstract override void Load(RenderContextBase renderContext, System.Drawing.Bitmap loadedBitmap, textureFilteringFunctionType magFilter,
            textureFilteringFunctionType minFilter = textureFilteringFunctionType.Linear, bool forceLinearFilters = true,
            bool generateMipmaps = true, bool wrapTexture = true, bool wrapMirrored = true, bool supportPartialMipmapChainGeneration = false);

        /// <summary>Makes an empty texture of a size, to be filled from the given pixels.</summary>
        public virtual void AllocateMemory(RenderContextBase renderContext, bool dynamic, int width, int height,
            textureFilteringFunctionType magFilter, textureFilteringFunctionType minFilter, bool forceLinearFilters,
            bool generateMipmaps, IntPtr pixelBytesAddr, bool mipmapUsage)
        {
        }

        /// <summary>Replaces a part of the texture with an image of the same pixel format.</summary>
        public abstract void UpdateRegion(RenderContextBase renderContext, byte[] bitmap, int xOffset, int yOffset);

        /// <summary>Tells the renderer the texture is no longer in use.</summary>
        public virtual void Unbind()
        {
        }

        /// <summary>Checks the use of the texture against the component's authorization; a texture has none of its own to check.</summary>
        public virtual void Check()
        {
        }

        /// <summary>Frees the view and the sampler; the texture resource is kept.</summary>
        public override void FreeResources()
        {
            if (shaderResourceView != null)
            {
                shaderResourceView.Dispose();
                shaderResourceView = null;
            }
            if (samplerState != null)
            {
                samplerState.Dispose();
                samplerState = null;
            }
        }

        public override void Dispose()
        {
            FreeResources();
            if (texture != null)
            {
                texture.Dispose();
                texture = null;
            }
            base.Dispose();
        }
    }
}
