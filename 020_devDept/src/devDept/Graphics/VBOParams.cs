namespace devDept.Graphics
{
    /// <summary>The arrays of a vertex buffer to draw: x, y, z of each vertex, the normals likewise, the indices and the kind of primitive they make.</summary>
    public class VBOParams
    {
        public float[] vertices;
        public float[] normals;
        public int[] indices;
        public primitiveType primitiveMode = primitiveType.TriangleList;
    }
}
