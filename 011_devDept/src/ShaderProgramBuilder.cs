using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using devDept;
using devDept.Graphics;

/// <summary>
/// Assembles the vertex, fragment and geometry code of a GLShader from sources, per-stage
/// declaration sets and custom parameters; Build creates a new T from whatever has been collected
/// so far.
/// </summary>
internal sealed class ShaderProgramBuilder<T> where T : devDept.Graphics.GLShader, new()
{
    /// @brief Constructs a new ShaderProgramBuilder object.
    /// @param ctx The OpenGL rendering context.
    public ShaderProgramBuilder(devDept.Graphics.OglRenderContext? ctx = null)
    {
        shaderParameters = new devDept.Graphics.ShaderParameters(ctx);
    }

    /// <summary>
    /// Constructs a new ShaderProgramBuilder object using a specified
    /// OpenGL rendering context and shader template.
    /// </summary>
    /// <param name="ctx">The OpenGL rendering context.</param>
    /// <param name="template">Shader template from which to initialize the builder.</param>
    public ShaderProgramBuilder(devDept.Graphics.OglRenderContext? ctx, LightingShader template)
    {
        shaderParameters = new devDept.Graphics.ShaderParameters(ctx)
        {
            Lighting                = template.Lighting,
            Multicolor              = template.GetMulticolor(),
            ShadowMode              = template.GetShadowMode(),
            ColorsModulatedByIntensity = template.GetColorsModulatedByIntensity(),
            AlphaMap                = template.GetAlphaMap(),
            TextureEnvironment      = template.GetTextureEnvironment(),
            TextureOverExposure     = template.GetTextureOverExposure(),
            Background              = new devDept.Eyeshot.Control.BackgroundSettings() { StyleMode = template.GetBackgroundStyle() },
        };

        // Each stage of the template has its version directive stripped first and its matched
        // declarations moved into the stage's symbol set, so ComposeCode can emit them again at
        // the top.
        vertexSource  = ExtractDeclarations(StripVersionDirective(template.vertexCode),   vertexSymbols);
        fragmentSource = ExtractDeclarations(StripVersionDirective(template.fragmentCode), fragmentSymbols);
        geometrySource   = ExtractDeclarations(StripVersionDirective(template.geometryCode),   geometrySymbols);
    }

    /// <summary>
    /// Reads 'code' string from 'byte[] source'.
    /// </summary>
    /// <param name="source"></param>
    /// <returns></returns>
    private String ReadSource(byte[] source)
    {
        using (MemoryStream ms = new MemoryStream(source))
        using (StreamReader sr = new StreamReader(ms))
            return StripVersionDirective(ResolveIncludes(sr.ReadToEnd()));
    }

    /// <summary>
    /// Every regex match is removed from the shader text and its captured group is added to the
    /// given set, so a duplicate declaration ends up emitted once.
    /// </summary>
    private String ExtractDeclarations(String shader, System.Collections.Generic.HashSet<String> uniforms)
    {
        var pc = new IncludeCollector { collected = uniforms };

        Regex reGetPrecompiledParameters = new Regex(ResourceDecoder.Lookup(665480688));
        shader = reGetPrecompiledParameters.Replace(shader, pc.Collect);

        return shader;
    }

    private String StripVersionDirective(String shader)
    {
        // Parse glsl version

        Regex reGetGlslVersionString = new Regex(ResourceDecoder.Lookup(665480781));
        // Every match is replaced by an empty string, so the version line is removed from the text
        // and kept only in glslVersion.
        shader = reGetGlslVersionString.Replace(shader, CaptureVersionDirective);

        return shader;
    }

    /// <summary>
    /// Only one version may exist across all stages and includes: the first one seen is stored and
    /// any different one throws EyeshotException.
    /// </summary>
    public String CaptureVersionDirective(Match m)
    {
        var glslVersion = m.Groups[ResourceDecoder.Lookup(665480803)].Value;

        if (this.glslVersion != null && this.glslVersion != glslVersion)
            throw new EyeshotException(ResourceDecoder.Lookup(665480817));
        else
            this.glslVersion = glslVersion;

        return string.Empty; // strip away the line
    }

    /// <summary>
    /// Includes are expanded recursively, because each resolved include goes back through
    /// ReadSource, which resolves its own includes.
    /// </summary>
    private String ResolveIncludes(String shader)
    {
        Regex reGetPrecompiledShaderFiles = new Regex(ResourceDecoder.Lookup(665480910));
        shader = reGetPrecompiledShaderFiles.Replace(shader, ResolveInclude);
        return shader;
    }

    public String ResolveInclude(Match m)
    {
        var relativeName = m.Groups[ResourceDecoder.Lookup(665480928)].Value;
        var fileName     = Path.GetFileNameWithoutExtension(relativeName);

        // Names with this prefix are not inlined; the match is replaced by a prefixed line that
        // keeps the relative name.
        if (fileName.StartsWith(ResourceDecoder.Lookup(665480945)))
            return ResourceDecoder.Lookup(665480965) + relativeName;

        // Other includes are looked up by file name without extension in the embedded resources; a
        // missing resource throws rather than leaving the directive in place.
        var res = DefaultImages.GetResourceManager().GetObject(fileName);

        if (res == null)
            throw new EyeshotException(ResourceDecoder.Lookup(665480982));

        return ReadSource((byte[])res);
    }

    /// @brief Sets the source code of the shader stages.
    /// @param vertex Source code of the vertex shader.
    /// @param fragment Source code of the fragment shader.
    /// @param geometry Source code of the geometry shader.
    /// @return The reference to the builder, general the current object.
    public ShaderProgramBuilder<T> SetSources(byte[] vertex, byte[] fragment, byte[] geometry)
    {
        // A null argument keeps the stage's current source, so one stage can be replaced without
        // touching the others.
        if (vertex != null)
            vertexSource = ReadSource(vertex);
        if (fragment != null)
            fragmentSource = ReadSource(fragment);
        if (geometry != null)
            geometrySource = ReadSource(geometry);
        return this;
    }

    /// @brief Adds a declaration composed of a type and a name.
    /// @return The reference to the builder, general the current object.
    public ShaderProgramBuilder<T> AddDefine(String type, String name, bool vert, bool frag, bool geom)
    {
        // A declaration is added only when both type and name are non-empty; otherwise the builder
        // is returned unchanged.
        if (!string.IsNullOrEmpty(type) && !string.IsNullOrEmpty(name))
            return this.AddSymbol(type + ResourceDecoder.Lookup(665502531) + name, vert, frag, geom);

        return this;
    }

    /// @brief Adds a standard uniform
    ///
    /// @return The reference to the builder, general the current object.
    public ShaderProgramBuilder<T> AddSymbol(String uniform, bool vert, bool frag, bool geom)
    {
        // Null or empty names are ignored; because the sets are hash sets, adding the same name
        // twice to a stage has no effect.
        if (!string.IsNullOrEmpty(uniform))
        {
            if (vert)
                vertexSymbols.Add(uniform);
            if (frag)
                fragmentSymbols.Add(uniform);
            if (geom)
                geometrySymbols.Add(uniform);
        }
        return this;
    }

    /// <summary>
    /// Adds multiple standard uniforms using the same shader stage rules.
    /// </summary>
    public ShaderProgramBuilder<T> AddSymbols(
        string[] uniforms,
        bool vert,
        bool frag,
        bool geom)
    {
        foreach (var uniform in uniforms)
            AddSymbol(uniform, vert, frag, geom);

        return this;
    }

    /// @brief Removes a uniform
    /// @return The reference to the builder, general the current object.
    public ShaderProgramBuilder<T> RemoveSymbol(string uniform, bool vert, bool frag, bool geom)
    {
        // A name that is absent from a stage is skipped without error.
        if (vert && vertexSymbols.Contains(uniform))
            vertexSymbols.Remove(uniform);
        if (frag && fragmentSymbols.Contains(uniform))
            fragmentSymbols.Remove(uniform);
        if (geom && geometrySymbols.Contains(uniform))
            geometrySymbols.Remove(uniform);

        return this;
    }

    /// <summary>
    /// Removes multiple uniforms using the same shader stage rules.
    /// </summary>
    public ShaderProgramBuilder<T> RemoveSymbols(
        string[] uniforms,
        bool vert,
        bool frag,
        bool geom)
    {
        foreach (var uniform in uniforms)
            RemoveSymbol(uniform, vert, frag, geom);

        return this;
    }

    /// @brief Adds a custom uniform
    ///
    /// @param value The parameter to synchronize with the shader
    /// @param name The name of the uniform
    ///
    /// @return The reference to the builder, general the current object.
    public ShaderProgramBuilder<T> AddParameter(ob value, String name)
    {
        // Custom parameters keep the order in which they were added, and ComposeCode uses that
        // order as the index i of each emitted declaration.
        var entry = default(ShaderParameterEntry);
        entry.SetParameter(value);
        entry.SetName(name);
        customParameters.Add(entry);
        return this;
    }

    /// @brief Enables or disables the lighting.
    /// @return The reference to the builder, general the current object.
    public ShaderProgramBuilder<T> SetLighting(bool enable)
    {
        shaderParameters.Lighting = enable;
        return this;
    }

    /// @brief Enables or disables multi color (per vertex color).
    /// @return The reference to the builder, general the current object.
    public ShaderProgramBuilder<T> SetMulticolor(bool enable)
    {
        shaderParameters.Multicolor = enable;
        return this;
    }

    /// @brief Sets up the shadow mode.
    /// @return The reference to the builder, general the current object.
    public ShaderProgramBuilder<T> SetShadowMode(devDept.Graphics.shadowType option)
    {
        shaderParameters.ShadowMode = option;
        return this;
    }

    /// @brief Enables or disables colors modulated by intensity.
    /// @return The reference to the builder, general the current object.
    public ShaderProgramBuilder<T> SetColorsModulatedByIntensity(bool enable)
    {
        shaderParameters.ColorsModulatedByIntensity = enable;
        return this;
    }

    /// @brief Sets up alpha captured by ID alpha map
    /// @return The reference to the builder, general the current object.
    public ShaderProgramBuilder<T> SetAlphaMap(bool enable)
    {
        shaderParameters.AlphaMap = enable;
        return this;
    }

    /// @brief Sets up the diffuse color source: vertices colors or texture coordinates
    /// @return The reference to the builder, general the current object.
    public ShaderProgramBuilder<T> SetTextureEnvironment(devDept.Graphics.textureEnvironmentType option)
    {
        shaderParameters.TextureEnvironment = option;
        return this;
    }

    /// @brief Enables or disables the texture over exposure.
    /// @return The reference to the builder, general the current object.
    public ShaderProgramBuilder<T> SetTextureOverExposure(bool enable)
    {
        shaderParameters.TextureOverExposure = enable;
        return this;
    }

    public ShaderProgramBuilder<T> SetBackground(devDept.Eyeshot.IBackgroundSettings background)
    {
        shaderParameters.Background = background;
        return this;
    }

    /// @brief Puts together all the parts to compose the code of shader.
    /// @return The code of the constructed shader.
    private string ComposeCode(HashSet<string> uniforms, List<ShaderParameterEntry>? parameters, string shaderCode)
    {
        // A stage with blank source produces empty code, so a missing geometry stage yields an
        // empty geometryCode instead of a file holding only declarations.
        if (string.IsNullOrWhiteSpace(shaderCode))
            return string.Empty;

        var result = new StringBuilder();

        // GLSL version
        if (!string.IsNullOrEmpty(glslVersion))
        {
            result.AppendLine(glslVersion);
            result.AppendLine();
        }

        // Declarations
        foreach (var uniform in uniforms)
            result.AppendLine(ResourceDecoder.Lookup(665481036) + uniform);

        // The blank separator line is written only when at least one declaration was emitted.
        if (uniforms.Count > 0)
            result.AppendLine();

        // Custom declarations
        if (parameters != null)
        {
            // The index i appears in each custom declaration, so reordering customParameters
            // changes the emitted code.
            for (int i = 0; i < parameters.Count; i++)
            {
                var entry = parameters[i];
                result.AppendLine(ResourceDecoder.Lookup(665481053) + i +
                                   ResourceDecoder.Lookup(665481063) + entry.Parameter() + ResourceDecoder.Lookup(665502531) + entry.Name() + ResourceDecoder.Lookup(665459496));
            }

            result.AppendLine();
        }

        // Shader code
        result.AppendLine(shaderCode);

        return result.ToString();
    }

    /// @brief Puts together all the parts to compose the code of shader.
    /// @return The constructed shader.
    public T Build()
    {
        var vertexShaderCode   = ComposeCode(vertexSymbols, customParameters, vertexSource);
        // Custom parameters go into the vertex stage only; the fragment and geometry stages
        // receive just their symbol sets.
        var pixelShaderCode   = ComposeCode(fragmentSymbols, null, fragmentSource);
        var geometryShaderCode = ComposeCode(geometrySymbols, null, geometrySource);

        var result = Activator.CreateInstance<T>();
        result.vertexCode   = vertexShaderCode;
        result.fragmentCode = pixelShaderCode;
        result.geometryCode = geometryShaderCode;

        // Shader parameters are passed only when T derives from LightingShader; for any other T
        // they are dropped.
        if (result is LightingShader gs)
            gs.CaptureParameters(shaderParameters);

        return result;
    }

    #region Members

    private string? glslVersion;
    private string vertexSource;
    private string fragmentSource;
    private string geometrySource;

    private System.Collections.Generic.HashSet<string> vertexSymbols = new System.Collections.Generic.HashSet<string>();
    private System.Collections.Generic.HashSet<string> fragmentSymbols = new System.Collections.Generic.HashSet<string>();
    private System.Collections.Generic.HashSet<string> geometrySymbols = new System.Collections.Generic.HashSet<string>();
    private System.Collections.Generic.List<ShaderParameterEntry> customParameters = new System.Collections.Generic.List<ShaderParameterEntry>();

    /// <summary>
    /// Pairs a custom parameter value with the uniform name it is declared under.
    /// </summary>
    private struct ShaderParameterEntry
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ob parameter;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;

        public readonly ob Parameter()
        {
            return parameter;
        }

        public void SetParameter(ob value)
        {
            parameter = value;
        }

        public readonly string Name()
        {
            return name;
        }

        public void SetName(string value)
        {
            name = value;
        }
    }

    /// <summary>
    /// The target for Regex.Replace in ExtractDeclarations: it records the captured group and
    /// removes the matched text.
    /// </summary>
    private sealed class IncludeCollector
    {
        public System.Collections.Generic.HashSet<string> collected;

        internal string Collect(Match m)
        {
            collected.Add(m.Groups[ResourceDecoder.Lookup(665480678)].Value);
            return string.Empty;
        }
    }

    private devDept.Graphics.ShaderParameters shaderParameters;

    #endregion
}
