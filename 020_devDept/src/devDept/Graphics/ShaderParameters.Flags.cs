using devDept.Geometry;

namespace devDept.Graphics
{
    // Part of the renderer stand-in: the variant flags an entity switches on and restores around its
    // shader, and the block reference's transformation the programs are given.
    public partial class ShaderParameters
    {
        public bool Texture2D { get; set; }
        public bool WithNormals { get; set; }
        public bool Selected { get; set; }

        /// <summary>The transformation of the block reference being drawn.</summary>
        public Transformation BlockRefTransform { get; set; }

        /// <summary>The same transformation, as the entities hand it back to the render context.</summary>
        public Transformation BlockRefTansformMatrix => BlockRefTransform;
    }
}
