namespace devDept.Graphics
{
    /// <summary>The primitive a shader program draws.</summary>
    public enum shaderPrimitiveType
    {
        Lines,
        LinesWithAdjacency,
        Points,
        Polygons,
        ThickLines,
        ThickPoints,
        Triangles,
        Wires
    }
}
