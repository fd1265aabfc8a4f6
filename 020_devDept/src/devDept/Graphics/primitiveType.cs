namespace devDept.Graphics
{
    /// <summary>How the vertices of a graphics buffer are joined when it is drawn.</summary>
    public enum primitiveType
    {
        /// <summary>As the buffer was compiled.</summary>
        Undefined,
        Lines,
        Triangles,
        TriangleList = Triangles,
        TriangleStrip
    }
}
