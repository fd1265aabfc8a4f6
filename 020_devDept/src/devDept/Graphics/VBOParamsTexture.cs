namespace devDept.Graphics
{
    /// <summary>The arrays of a vertex buffer to draw with a texture: besides the vertices, normals and indices, two texture coordinates a vertex.</summary>
    public class VBOParamsTexture : VBOParams
    {
        public float[] TextureCoordinates;
    }
}
