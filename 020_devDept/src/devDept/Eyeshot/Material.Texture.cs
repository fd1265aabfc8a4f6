using System.Drawing;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public partial class Material
    {
        /// <summary>The image whose alpha channel cuts the material's texture, if any.</summary>
        public Bitmap AlphaMapImage { get; set; }

        /// <summary>The texture made of the texture image by the render context it was last set on.</summary>
        public TextureBase Texture { get; private set; }

        /// <summary>Makes the material's texture on a render context (once, from its texture image) and binds it to the first unit.</summary>
        public void SetTexture(RenderContextBase renderContext)
        {
            if (Texture == null && TextureImage != null)
                Texture = renderContext.CreateTexture2D(TextureImage, textureFilteringFunctionType.Linear, textureFilteringFunctionType.Linear, true, true, true, true);
            Texture?.EnableTexture(renderContext, TextureBase.textureUnitType.TEXTURE0);
        }
    }
}
