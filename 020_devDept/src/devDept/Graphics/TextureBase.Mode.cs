namespace devDept.Graphics
{
    public abstract partial class TextureBase
    {
        /// <summary>How a texture's colors combine with the surface's (the renderer's; no value is read here).</summary>
        public enum textureModeType
        {
        }
    }
}
