namespace devDept.Graphics
{
    /// <summary>How a texture combines with the vertex colour.</summary>
    public enum textureEnvironmentType
    {
        Decal,
        Modulate,
        Replace
    }
}
