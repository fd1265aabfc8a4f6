using System.Drawing;

namespace devDept.Graphics
{
    public partial class RenderContextBase
    {
        /// <summary>
        /// Compiles the vertex buffers of an entity's graphics from the given vertices and indices,
        /// to be drawn by <paramref name="draw"/> (the stand-in compiles nothing: there is no device).
        /// </summary>
        public virtual void CompileVBO(EntityGraphicsData data, DrawEntityCallBack draw, object vboParams, bool dynamicBuffers)
        {
        }

        /// <summary>A 1D texture of the colours (a lookup table), sampled with the given filters.</summary>
        public virtual TextureBase CreateTexture1D(Color[] colors, textureFilteringFunctionType minFilter, textureFilteringFunctionType magFilter, bool clampToEdge, bool mipmaps)
        {
            return new DataTexture(colors.Length, 1, 1);
        }

        /// <summary>A 3D texture of the slices (its size the bytes of a slice by the number of slices), sampled with the given filters.</summary>
        public virtual TextureBase CreateTexture3D(byte[][] slices, textureFilteringFunctionType minFilter, textureFilteringFunctionType magFilter)
        {
            return new DataTexture(slices.Length > 0 ? slices[0].Length : 0, 1, slices.Length);
        }
    }
}
