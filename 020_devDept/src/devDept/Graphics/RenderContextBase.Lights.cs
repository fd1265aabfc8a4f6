using devDept.Eyeshot;

namespace devDept.Graphics
{
    /// <summary>The lights and texture units the viewport's shaders ask of the context (see RenderContextBase.cs: nothing is drawn).</summary>
    public partial class RenderContextBase
    {
        /// <summary>The context's lights, each on or off.</summary>
        public LightSettings[] ActiveLights { get; set; } = new LightSettings[0];

        /// <summary>The texture unit the next texture calls address.</summary>
        public TextureBase.textureUnitType ActiveTexture { get; private set; }

        public virtual void SetActiveTexture(TextureBase.textureUnitType unit)
        {
            ActiveTexture = unit;
        }
    }
}
