using devDept.Graphics;

/// <summary>
/// Stand-in for the base of the lit OpenGL programs (the renderer is not rebuilt): it keeps the variant a
/// program was built with (lighting, vertex colors, shadows, alpha map, texture environment, background
/// style), taken from the builder's parameters, so that the program can be rebuilt alike for a new
/// background. Like every program here it sends nothing to a driver.
/// </summary>
internal class LightingShader : GLShader, ILightingShader
{
    private bool multicolor;
    private shadowType shadowMode;
    private bool colorsModulatedByIntensity;
    private bool alphaMap;
    private textureEnvironmentType textureEnvironment;
    private bool textureOverExposure;
    private backgroundStyleType backgroundStyle;

    public bool Lighting { get; private set; }

    public bool GetMulticolor() => multicolor;
    public shadowType GetShadowMode() => shadowMode;
    public bool GetColorsModulatedByIntensity() => colorsModulatedByIntensity;
    public bool GetAlphaMap() => alphaMap;
    public textureEnvironmentType GetTextureEnvironment() => textureEnvironment;
    public bool GetTextureOverExposure() => textureOverExposure;
    public backgroundStyleType GetBackgroundStyle() => backgroundStyle;

    /// <summary>Whether the program draws realistic shadows.</summary>
    protected bool IsShadowEnabled() => shadowMode == shadowType.Realistic;

    /// <summary>1 for true, 0 for false, as boolean uniforms are sent.</summary>
    protected static int BoolToInt(bool value) => value ? 1 : 0;

    /// <summary>Keeps the variant the builder composed this program for.</summary>
    internal void CaptureParameters(ShaderParameters parameters)
    {
        Lighting = parameters.Lighting;
        multicolor = parameters.Multicolor;
        shadowMode = parameters.ShadowMode;
        colorsModulatedByIntensity = parameters.ColorsModulatedByIntensity;
        alphaMap = parameters.AlphaMap;
        textureEnvironment = parameters.TextureEnvironment;
        textureOverExposure = parameters.TextureOverExposure;
        backgroundStyle = parameters.Background?.StyleMode ?? backgroundStyleType.None;
    }

    /// <summary>Takes the code, the program and the variant of a program rebuilt for this one.</summary>
    internal void CopyStateFrom(LightingShader shader)
    {
        vertexCode = shader.vertexCode;
        fragmentCode = shader.fragmentCode;
        geometryCode = shader.geometryCode;
        programObj = shader.programObj;
        environmentIntensityUniform = shader.environmentIntensityUniform;
        Lighting = shader.Lighting;
        multicolor = shader.multicolor;
        shadowMode = shader.shadowMode;
        colorsModulatedByIntensity = shader.colorsModulatedByIntensity;
        alphaMap = shader.alphaMap;
        textureEnvironment = shader.textureEnvironment;
        textureOverExposure = shader.textureOverExposure;
        backgroundStyle = shader.backgroundStyle;
    }
}
