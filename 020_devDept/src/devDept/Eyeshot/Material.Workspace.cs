namespace devDept.Eyeshot
{
    public partial class Material
    {
        /// <summary>Whether the material lets the scene behind show (its diffuse color is not opaque).</summary>
        public bool IsTransparent() => Diffuse.A < 255;
    }
}
