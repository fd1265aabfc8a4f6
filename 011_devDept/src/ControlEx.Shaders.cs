/*
 * Builds OpenGL shader programs. Each builder method sets up a ShaderProgramBuilder for one
 * uniform type with vertex, fragment and optional geometry sources, preprocessor symbols, defines
 * and vertex parameters, then calls Build. The factory's fields select the variable parts: the
 * light count picks shadow-mapping symbols, the background style picks background symbols, the
 * slicing-plane count becomes a define, and hasMaterial picks a define value. Each constructor
 * sets only some fields, so a method must be called on an instance made by a constructor that
 * supplies what it reads. The lit, shadowed, full and shadow-only builders read lights, which only
 * the five-argument constructor sets. CreateForShader rebuilds an existing lighting shader for the
 * current background.
 */
using System.Globalization;
using devDept;
using devDept.Eyeshot;
using devDept.Graphics;

internal sealed partial class ShaderFactory
{
    /// <summary>
    /// Stays null unless the five-argument constructor is used. The lighting builders hand it to
    /// ShaderProgramBuilder, while the simpler builders pass null.
    /// </summary>
    private readonly OglRenderContext renderContext;
    /// <summary>
    /// Only its Length is read, to choose between zero and eight shadow-mapping light symbols.
    /// </summary>
    private readonly LightSettings[] lights;
    /// <summary>
    /// Keeps the enum default when the constructor receives null, in which case GetShadowTechnique
    /// can return null.
    /// </summary>
    private readonly realisticShadowQualityType shadowTechnique;
    private readonly IBackgroundSettings backgroundSettings;
    private readonly bool hasBackground;
    private readonly int numSlicingPlanes;
    /// <summary>
    /// True for every constructor except the one taking a bool.
    /// </summary>
    private readonly bool hasMaterial = true;

    /// <summary>
    /// Leaves all fields at their defaults: no lights or background, zero slicing planes,
    /// hasMaterial true. This fits builders that read none of them, such as the depth, outline and
    /// edge shaders.
    /// </summary>
    public ShaderFactory()
    {
    }

    public ShaderFactory(bool hasMaterial)
    {
        this.hasMaterial = hasMaterial;
    }

    /// <summary>
    /// Supplies the count that the sample and count shaders turn into a define.
    /// </summary>
    public ShaderFactory(int numSlicingPlanes)
    {
        this.numSlicingPlanes = numSlicingPlanes;
    }

    public ShaderFactory(
        OglRenderContext renderContext,
        bool hasBackground,
        LightSettings[] lights,
        realisticShadowQualityType? shadowTechnique,
        IBackgroundSettings backgroundSettings)
    {
        this.renderContext = renderContext;
        this.hasBackground = hasBackground;
        this.lights = lights;
        // A null technique keeps the enum's default value instead of overwriting it.
        if (shadowTechnique != null)
            this.shadowTechnique = shadowTechnique.Value;

        this.backgroundSettings = backgroundSettings;
    }

    /// <summary>
    /// Gives a symbol for Sharp and one for Smooth; any other value gives null, which the shadow
    /// branches then pass straight to AddSymbol.
    /// </summary>
    private string GetShadowTechnique()
    {
        return shadowTechnique switch
        {
            realisticShadowQualityType.Sharp => ResourceDecoder.Lookup(665481083),
            realisticShadowQualityType.Smooth => ResourceDecoder.Lookup(665481094),
            _ => null
        };
    }

    /// <summary>
    /// Gives one symbol per light, in a fixed order, plus a common closing symbol. For example, 3
    /// lights give the first three light symbols and then the closing one, four entries in all.
    /// Zero lights give an empty array, and more than eight lights throw an EyeshotException.
    /// </summary>
    private string[] GetShadowMappingLightsCount()
    {
        return lights.Length switch
        {
            8 => [ResourceDecoder.Lookup(665481133), ResourceDecoder.Lookup(665481123), ResourceDecoder.Lookup(665481137), ResourceDecoder.Lookup(665481159), ResourceDecoder.Lookup(665481173), ResourceDecoder.Lookup(665481195), ResourceDecoder.Lookup(665481209), ResourceDecoder.Lookup(665479183), ResourceDecoder.Lookup(665479197)],
            7 => [ResourceDecoder.Lookup(665481133), ResourceDecoder.Lookup(665481123), ResourceDecoder.Lookup(665481137), ResourceDecoder.Lookup(665481159), ResourceDecoder.Lookup(665481173), ResourceDecoder.Lookup(665481195), ResourceDecoder.Lookup(665481209), ResourceDecoder.Lookup(665479197)],
            6 => [ResourceDecoder.Lookup(665481133), ResourceDecoder.Lookup(665481123), ResourceDecoder.Lookup(665481137), ResourceDecoder.Lookup(665481159), ResourceDecoder.Lookup(665481173), ResourceDecoder.Lookup(665481195), ResourceDecoder.Lookup(665479197)],
            5 => [ResourceDecoder.Lookup(665481133), ResourceDecoder.Lookup(665481123), ResourceDecoder.Lookup(665481137), ResourceDecoder.Lookup(665481159), ResourceDecoder.Lookup(665481173), ResourceDecoder.Lookup(665479197)],
            4 => [ResourceDecoder.Lookup(665481133), ResourceDecoder.Lookup(665481123), ResourceDecoder.Lookup(665481137), ResourceDecoder.Lookup(665481159), ResourceDecoder.Lookup(665479197)],
            3 => [ResourceDecoder.Lookup(665481133), ResourceDecoder.Lookup(665481123), ResourceDecoder.Lookup(665481137), ResourceDecoder.Lookup(665479197)],
            2 => [ResourceDecoder.Lookup(665481133), ResourceDecoder.Lookup(665481123), ResourceDecoder.Lookup(665479197)],
            1 => [ResourceDecoder.Lookup(665481133), ResourceDecoder.Lookup(665479197)],
            0 => [],
            _ => throw new EyeshotException(ResourceDecoder.Lookup(665479204))
        };
    }

    /// <summary>
    /// Holds the same four lookups that GetBackgroundDefines can return: the common background
    /// symbol and the Image, Environment and CubicGradient symbols. CreateForShader removes them
    /// all before adding the current set.
    /// </summary>
    private static string[] GetLightCountArray()
    {
        return [ResourceDecoder.Lookup(665479257), ResourceDecoder.Lookup(665479272), ResourceDecoder.Lookup(665479280), ResourceDecoder.Lookup(665479296)];
    }

    /// <summary>
    /// backgroundSettings is read only when hasBackground is true, so it may be null otherwise.
    /// </summary>
    private string[] GetBackgroundDefines()
    {
        if (hasBackground)
        {
            switch (backgroundSettings.StyleMode)
            {
                case backgroundStyleType.Image:
                    // Every background style listed here includes the common symbol; Image,
                    // Environment and CubicGradient each add their own second symbol.
                    return [ResourceDecoder.Lookup(665479257), ResourceDecoder.Lookup(665479272)];
                case backgroundStyleType.Environment:
                    return [ResourceDecoder.Lookup(665479257), ResourceDecoder.Lookup(665479280)];
                case backgroundStyleType.CubicGradient:
                    return [ResourceDecoder.Lookup(665479257), ResourceDecoder.Lookup(665479296)];
                case backgroundStyleType.Solid:
                case backgroundStyleType.LinearGradient:
                    return [ResourceDecoder.Lookup(665479257)];
            }
        }

        // Returned when there is no background or when the style matches none of the cases above.
        return [];
    }

    internal GLShader BuildPlainShader(bool withSymbol)
    {
        // When withSymbol is false a null symbol is passed; hasMaterial chooses between two values
        // of the same define.
        return new ShaderProgramBuilder<OglRenderContext.PlainUniforms>(null)
            .SetSources(DefaultImages.BasicVertex(), DefaultImages.PlainFragment(), null)
            .AddSymbol(withSymbol ? ResourceDecoder.Lookup(665479339) : null, false, true, false)
            .AddDefine(ResourceDecoder.Lookup(665479354), hasMaterial ? ResourceDecoder.Lookup(665467511) : ResourceDecoder.Lookup(665467551), false, true, false)
            .Build();
    }

    internal GLShader BuildBackgroundShader()
    {
        return new ShaderProgramBuilder<OglRenderContext.BackgroundUniforms>(null)
            .SetSources(DefaultImages.BasicVertex(), DefaultImages.BackgroundFragment(), null)
            .AddSymbols(GetBackgroundDefines(), true, true, false)
            .Build();
    }

    internal GLShader BuildSampleShader()
    {
        // Shares its sources and slicing-plane define with BuildCountShader and differs only in
        // the extra symbol added here.
        return new ShaderProgramBuilder<OglRenderContext.SampleUniforms>(null)
            .SetSources(DefaultImages.SampleVertex(), DefaultImages.SampleFragment(), null)
            .AddSymbol(ResourceDecoder.Lookup(665479339), false, true, false)
            .AddDefine(ResourceDecoder.Lookup(665479366), numSlicingPlanes.ToString(CultureInfo.InvariantCulture), false, true, false)
            .Build();
    }

    internal GLShader BuildCountShader()
    {
        return new ShaderProgramBuilder<OglRenderContext.SampleUniforms>(null)
            .SetSources(DefaultImages.SampleVertex(), DefaultImages.SampleFragment(), null)
            .AddDefine(ResourceDecoder.Lookup(665479366), numSlicingPlanes.ToString(CultureInfo.InvariantCulture), false, true, false)
            .Build();
    }

    internal GLShader BuildDepthShader()
    {
        // Has no symbols, so the program depends only on its sources and uniform type.
        return new ShaderProgramBuilder<OglRenderContext.DepthUniforms>(null)
            .SetSources(DefaultImages.BasicVertex(), DefaultImages.DepthFragment(), null)
            .Build();
    }

    internal GLShader BuildOutlineShader()
    {
        return new ShaderProgramBuilder<OglRenderContext.OutlineUniforms>(null)
            .SetSources(DefaultImages.BasicVertex(), DefaultImages.OutlineFragment(), null)
            .Build();
    }

    internal GLShader BuildEdgeShader()
    {
        return new ShaderProgramBuilder<OglRenderContext.EdgeUniforms>(null)
            .SetSources(DefaultImages.BasicVertex(), DefaultImages.EdgeFragment(), null)
            .Build();
    }

    internal GLShader BuildShadowShader()
    {
        return new ShaderProgramBuilder<OglRenderContext.ShadowUniforms>(null)
            .SetSources(DefaultImages.BasicVertex(), DefaultImages.ShadowFragment(), null)
            .AddSymbols(GetBackgroundDefines(), true, true, false)
            .Build();
    }

    internal GLShader BuildLitShader<T>(bool multicolor, bool shadows, bool scalarTexture, bool vectorTexture,
        bool alphaMap, bool overExposure) where T : LightingShader, new()
    {
        // The builder object is kept in a variable so that the optional symbol groups below can be
        // appended to it after the fixed chain.
        var b = new ShaderProgramBuilder<T>(renderContext);
        // Every lit variant gets this base set; the background and light-count symbols come from
        // the factory's fields, not from the arguments.
        b.SetSources(DefaultImages.LitVertex(), DefaultImages.LitFragment(), null)
            .AddSymbol(ResourceDecoder.Lookup(665479376), false, true, false)
            .AddSymbol(ResourceDecoder.Lookup(665479417), true, true, false)
            .AddSymbol(ResourceDecoder.Lookup(665479435), true, true, false)
            .AddSymbols(GetBackgroundDefines(), true, true, false)
            .AddSymbols(GetShadowMappingLightsCount(), true, true, false)
            .AddParameter(GlslType.vec3, ResourceDecoder.Lookup(665479448))
            .AddParameter(GlslType.vec3, ResourceDecoder.Lookup(665479464))
            .SetLighting(true)
            .SetTextureEnvironment(textureEnvironmentType.Modulate)
            .SetTextureOverExposure(overExposure);

        if (multicolor)
        {
            // Multicolor adds two symbols and a vec4 vertex parameter, and turns multicolor on in
            // the builder.
            b.AddSymbol(ResourceDecoder.Lookup(665479486), true, true, false)
                .AddSymbol(ResourceDecoder.Lookup(665479497), true, false, false)
                .AddParameter(GlslType.vec4, ResourceDecoder.Lookup(665479528))
                .SetMulticolor(true);
        }

        if (hasBackground)
        {
            // Adds the common background symbol, which GetBackgroundDefines also returns, and
            // hands the background settings to the builder.
            b.AddSymbol(ResourceDecoder.Lookup(665479257), true, true, false)
                .SetBackground(backgroundSettings);
        }

        if (shadows)
        {
            b.AddSymbol(ResourceDecoder.Lookup(665479551), true, true, false)
                .AddSymbol(GetShadowTechnique(), true, true, false)
                .SetShadowMode(shadowType.Realistic);
        }

        // When both texture flags are set, scalarTexture wins. Both branches share the first
        // symbol; scalar adds a float parameter and vector adds a vec3.
        if (scalarTexture)
        {
            b.AddSymbol(ResourceDecoder.Lookup(665479538), false, true, false)
                .AddSymbol(ResourceDecoder.Lookup(665479552), true, true, false)
                .AddParameter(GlslType.@float, ResourceDecoder.Lookup(665479571));
        }
        else if (vectorTexture)
        {
            b.AddSymbol(ResourceDecoder.Lookup(665479538), false, true, false)
                .AddSymbol(ResourceDecoder.Lookup(665479586), true, true, false)
                .AddParameter(GlslType.vec3, ResourceDecoder.Lookup(665479629));
        }

        // The alpha map symbol and builder setting are independent of the texture choice above.
        if (alphaMap)
        {
            b.AddSymbol(ResourceDecoder.Lookup(665479645), false, true, false)
                .SetAlphaMap(true);
        }

        return b.Build();
    }

    internal GLShader BuildHaloShader()
    {
        return new ShaderProgramBuilder<OglRenderContext.HaloUniforms>(null)
            .SetSources(DefaultImages.BasicVertex(), DefaultImages.HaloFragment(), null)
            .Build();
    }

    internal GLShader BuildCapShader()
    {
        return new ShaderProgramBuilder<OglRenderContext.CapUniforms>(null)
            .SetSources(DefaultImages.BasicVertex(), DefaultImages.CapFragment(), null)
            .Build();
    }

    internal GLShader BuildReflectionShader()
    {
        return new ShaderProgramBuilder<OglRenderContext.ReflectionUniforms>(null)
            .SetSources(DefaultImages.BasicVertex(), DefaultImages.ReflectionFragment(), null)
            .AddSymbols(GetBackgroundDefines(), true, true, false)
            .Build();
    }

    internal GLShader BuildShadowedShader<T>(bool lighting, bool shadows, bool vertexColors, bool hasNormals,
        bool thickness, bool thicknessOnly) where T : LightingShader, new()
    {
        // A geometry stage is used only when thickness is on and thicknessOnly is off.
        var b = new ShaderProgramBuilder<T>(renderContext)
            .SetSources(DefaultImages.LitVertex(), DefaultImages.LitFragment(), thickness && !thicknessOnly ? DefaultImages.ShadowedGeometry() : null)
            .AddSymbol(ResourceDecoder.Lookup(665479376), false, true, false)
            .AddSymbol(ResourceDecoder.Lookup(665479486), true, true, false)
            .AddParameter(GlslType.vec3, ResourceDecoder.Lookup(665479448))
            .SetLighting(true)
            .SetMulticolor(true)
            .SetTextureEnvironment(textureEnvironmentType.Modulate);

        // Lighting brings in the background and light-count symbols, which this builder otherwise
        // leaves out.
        if (lighting)
        {
            b.AddSymbol(ResourceDecoder.Lookup(665479435), true, true, false)
                .AddSymbols(GetBackgroundDefines(), true, true, false)
                .AddSymbols(GetShadowMappingLightsCount(), false, true, false)
                .AddParameter(GlslType.vec3, ResourceDecoder.Lookup(665479464));
        }

        if (hasNormals)
            b.AddParameter(GlslType.vec3, ResourceDecoder.Lookup(665479464));

        if (vertexColors)
        {
            b.AddSymbol(ResourceDecoder.Lookup(665479497), true, false, false)
                .AddParameter(GlslType.vec4, ResourceDecoder.Lookup(665479528));
        }

        if (shadows)
        {
            b.AddSymbol(ResourceDecoder.Lookup(665479551), true, true, false)
                .AddSymbol(GetShadowTechnique(), true, true, false)
                .SetShadowMode(shadowType.Realistic);
        }

        // Thickness always adds a float parameter; thicknessOnly then chooses between two symbols.
        if (thickness)
        {
            b.AddParameter(GlslType.@float, ResourceDecoder.Lookup(665479661));

            if (thicknessOnly)
                b.AddSymbol(ResourceDecoder.Lookup(665479673), true, false, false);
            else
                b.AddSymbol(ResourceDecoder.Lookup(665479690), true, true, false);
        }

        return b.Build();
    }

    internal GLShader BuildTexturedShader<T>(bool withGeometryStage) where T : LightingShader, new()
    {
        // withGeometryStage controls both the geometry source here and the extra symbol added
        // further down.
        var b = new ShaderProgramBuilder<T>(renderContext)
            .SetSources(DefaultImages.LitVertex(), DefaultImages.LitFragment(), withGeometryStage ? DefaultImages.TexturedGeometry() : null)
            .AddSymbol(ResourceDecoder.Lookup(665479376), false, true, false)
            .AddParameter(GlslType.vec3, ResourceDecoder.Lookup(665479448))
            .SetTextureEnvironment(textureEnvironmentType.Modulate);

        if (hasBackground)
        {
            b.AddSymbol(ResourceDecoder.Lookup(665479257), true, true, false)
                .SetBackground(backgroundSettings);
        }

        if (withGeometryStage)
            b.AddSymbol(ResourceDecoder.Lookup(665479701), true, true, false);

        return b.Build();
    }

    internal GLShader BuildSelectionShader()
    {
        return new ShaderProgramBuilder<OglRenderContext.SelectionUniforms>(null)
            .SetSources(DefaultImages.BasicVertex(), DefaultImages.SelectionFragment(), null)
            .AddSymbol(ResourceDecoder.Lookup(665479376), false, true, false)
            .Build();
    }

    internal GLShader BuildGridShader()
    {
        return new ShaderProgramBuilder<OglRenderContext.GridUniforms>(null)
            .SetSources(DefaultImages.GridVertex(), DefaultImages.GridFragment(), null)
            .Build();
    }

    internal GLShader BuildPointShader(bool circular, bool textured)
    {
        var b = new ShaderProgramBuilder<OglShaderUniforms>(null)
            .SetSources(DefaultImages.PointVertex(), DefaultImages.PointFragment(), null)
            .AddParameter(GlslType.vec3, ResourceDecoder.Lookup(665479448));

        // Circular takes precedence over textured; with neither set, no shape symbol is added.
        if (circular)
            b.AddSymbol(ResourceDecoder.Lookup(665479717), false, true, false);
        else if (textured)
            b.AddSymbol(ResourceDecoder.Lookup(665479734), false, true, false);

        return b.Build();
    }

    internal GLShader BuildTransparentShader<T>() where T : LightingShader, new()
    {
        // Uses the decal texture environment with colors modulated by intensity, and adds a float
        // vertex parameter that the lit builders do not use.
        return new ShaderProgramBuilder<T>(renderContext)
            .SetSources(DefaultImages.LitVertex(), DefaultImages.LitFragment(), null)
            .AddSymbol(ResourceDecoder.Lookup(665479773), false, true, false)
            .AddSymbol(ResourceDecoder.Lookup(665479787), true, false, false)
            .AddSymbols(GetBackgroundDefines(), true, true, false)
            .AddParameter(GlslType.vec3, ResourceDecoder.Lookup(665479448))
            .AddParameter(GlslType.@float, ResourceDecoder.Lookup(665479813))
            .SetColorsModulatedByIntensity(true)
            .SetTextureEnvironment(textureEnvironmentType.Decal)
            .Build();
    }

    internal GLShader BuildShadowOnlyShader<T>(bool shadows) where T : LightingShader, new()
    {
        var b = new ShaderProgramBuilder<T>(renderContext)
            .SetSources(DefaultImages.LitVertex(), DefaultImages.LitFragment(), null)
            .AddSymbol(ResourceDecoder.Lookup(665479376), false, true, false)
            .AddSymbol(ResourceDecoder.Lookup(665479435), true, true, false)
            .AddSymbols(GetShadowMappingLightsCount(), true, true, false)
            .AddSymbols(GetBackgroundDefines(), true, true, false)
            .AddParameter(GlslType.vec3, ResourceDecoder.Lookup(665479448))
            .AddParameter(GlslType.vec3, ResourceDecoder.Lookup(665479464))
            .SetLighting(true)
            .SetTextureEnvironment(textureEnvironmentType.Modulate);

        // Without shadows the result still carries the lighting and light-count symbols but no
        // shadow mode.
        if (shadows)
        {
            b.AddSymbol(ResourceDecoder.Lookup(665479551), true, true, false)
                .AddSymbol(GetShadowTechnique(), true, true, false)
                .SetShadowMode(shadowType.Realistic);
        }

        return b.Build();
    }

    internal GLShader BuildFullShader<T>(bool lighting, bool scalarTexture, bool shadows, bool replaceTexture,
        bool modulateTexture, bool alphaMap, bool overExposure) where T : LightingShader, new()
    {
        // scalarTexture picks the symbol here and the parameter type below: a float for scalar and
        // a vec2 otherwise.
        var b = new ShaderProgramBuilder<T>(renderContext)
            .SetSources(DefaultImages.LitVertex(), DefaultImages.LitFragment(), null)
            .AddSymbol(ResourceDecoder.Lookup(665479538), false, true, false)
            .AddSymbol(scalarTexture ? ResourceDecoder.Lookup(665479552) : ResourceDecoder.Lookup(665479586), true, true, false)
            .AddSymbols(GetBackgroundDefines(), true, true, false)
            .AddParameter(GlslType.vec3, ResourceDecoder.Lookup(665479448))
            .AddParameter(GlslType.vec3, ResourceDecoder.Lookup(665479464))
            .SetTextureOverExposure(overExposure);

        if (scalarTexture)
            b.AddParameter(GlslType.@float, ResourceDecoder.Lookup(665479571));
        else
            b.AddParameter(GlslType.vec2, ResourceDecoder.Lookup(665479629));

        // The texture environment is chosen in priority order replace, then modulate, then decal,
        // and each choice adds its own symbol.
        if (replaceTexture)
        {
            b.AddSymbol(ResourceDecoder.Lookup(665479828), false, true, false)
                .SetTextureEnvironment(textureEnvironmentType.Replace);
        }
        else if (modulateTexture)
        {
            b.AddSymbol(ResourceDecoder.Lookup(665479376), false, true, false)
                .SetTextureEnvironment(textureEnvironmentType.Modulate);
        }
        else
        {
            b.AddSymbol(ResourceDecoder.Lookup(665479773), false, true, false)
                .SetTextureEnvironment(textureEnvironmentType.Decal);
        }

        // Only lighting adds the light-count symbols and switches lighting on, so an unlit full
        // shader has no light symbols.
        if (lighting)
        {
            b.AddSymbol(ResourceDecoder.Lookup(665479435), true, true, false)
                .AddSymbols(GetShadowMappingLightsCount(), false, true, false)
                .SetLighting(true);
        }

        if (shadows)
        {
            b.AddSymbol(ResourceDecoder.Lookup(665479551), true, true, false)
                .AddSymbol(GetShadowTechnique(), true, true, false)
                .SetShadowMode(shadowType.Realistic);
        }

        if (alphaMap)
        {
            b.AddSymbol(ResourceDecoder.Lookup(665479645), false, true, false)
                .SetAlphaMap(true);
        }

        return b.Build();
    }

    internal GLShader BuildOverlayShader()
    {
        return new ShaderProgramBuilder<OglRenderContext.OverlayUniforms>(null)
            .SetSources(DefaultImages.BasicVertex(), DefaultImages.OverlayFragment(), null)
            .AddSymbol(ResourceDecoder.Lookup(665479376), false, true, false)
            .Build();
    }

    /// <summary>
    /// Create requires T to derive from ReflectionShader, so the three derived types must be tested
    /// before ReflectionShader, which would match them all. Any other shader type throws.
    /// </summary>
    internal GLShader CreateForShader(GLShader shader)
    {
        if (shader is MaterialShader)
            return Create<MaterialShader>();

        if (shader is TexturedShader)
            return Create<TexturedShader>();

        if (shader is EnvironmentShader2)
            return Create<EnvironmentShader2>();

        if (shader is ReflectionShader)
            return Create<ReflectionShader>();

        throw new EyeshotException(ResourceDecoder.Lookup(665479840));

        GLShader Create<T>() where T : ReflectionShader, new()
        {
            // Starts from the existing lighting shader's configuration, removes every possible
            // background symbol, then adds those for the current background. A shader built under
            // one background style is thus rebuilt for the present one.
            return new ShaderProgramBuilder<T>(renderContext, (LightingShader)shader)
                .RemoveSymbols(GetLightCountArray(), true, true, false)
                .AddSymbols(GetBackgroundDefines(), true, true, false)
                .SetBackground(backgroundSettings)
                .Build();
        }
    }
}
