namespace devDept.Graphics
{
    /// <summary>How a texture is sampled between its texels (the lowercase names are the ones of the GL renderer, the same functions).</summary>
    public enum textureFilteringFunctionType
    {
        Nearest,
        Linear,
        NearestMipmapNearest,
        LinearMipmapNearest,
        NearestMipmapLinear,
        LinearMipmapLinear,
        nearest = Nearest,
        linear = Linear,
        nearestMipmapNearest = NearestMipmapNearest,
        linearMipmapNearest = LinearMipmapNearest,
        nearestMipmapLinear = NearestMipmapLinear,
        linearMipmapLinear = LinearMipmapLinear
    }
}
