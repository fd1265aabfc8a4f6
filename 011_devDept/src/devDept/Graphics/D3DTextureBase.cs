using System.Runtime.Serialization;
using SharpDX.Direct3D11;

namespace devDept.Graphics
{
    /// <summary>
    /// A texture on the Direct3D 11 device: the texture resource, the view shaders sample it through and its
    /// sampler state, and whether it has mipmaps. The resources are made by the subclasses when they load a
    /// texture on a device (none is created in this build) and freed here.
    /// </summary>
    public abstract class D3DTextureBase : TextureBase
    {
        /// <summary>The texture resource, its shader resource view and its sampler state.</summary>
        internal Texture2D jzq;
        internal ShaderResourceView jzr;
        internal SamplerState jzs;

        protected D3DTextureBase()
        {
        }

        protected D3DTextureBase(SerializationInfo info, StreamingContext context)
        {
        }

        /// <summary>Whether the texture has mipmaps, rebuilt when it changes.</summary>
        public bool MipMapping { get; set; }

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
        public virtual void FreeResources()
        {
            if (jzr != null)
            {
                jzr.Dispose();
                jzr = null;
            }
            if (jzs != null)
            {
                jzs.Dispose();
                jzs = null;
            }
        }

        public override void Dispose()
        {
            FreeResources();
            if (jzq != null)
            {
                jzq.Dispose();
                jzq = null;
            }
            base.Dispose();
        }
    }
}
