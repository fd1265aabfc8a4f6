/*
 * Provides three OpenGL-side helpers: a static holder of multi-line header text assembled once
 * from looked-up strings, a shader factory that turns each shader type into one builder call with
 * a fixed set of flags, and a shader that uploads uniforms from the parameter object it is given.
 * CreateShader throws for any shader type it does not list. SetParameters chooses what to upload
 * by the runtime type of its argument, so the same shader takes volume, per-object and per-frame
 * data in separate calls.
 */
using devDept.Graphics;

/// <summary>
/// The static constructor runs once, before either field is first used, so both strings are built a
/// single time.
/// </summary>
internal static class MessageText
{
    public static string HeaderLines;
    public static string HeaderBanner;

    static MessageText()
    {
        // The 185 and 4 are only a literal-length hint and the number of formatted holes; the
        // result is five looked-up pieces separated by the platform newline.
        System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler = new System.Runtime.CompilerServices.DefaultInterpolatedStringHandler(185, 4);
        handler.AppendLiteral(ResourceDecoder.Lookup(665512712));
        handler.AppendFormatted(System.Environment.NewLine);
        handler.AppendLiteral(ResourceDecoder.Lookup(665512763));
        handler.AppendFormatted(System.Environment.NewLine);
        handler.AppendLiteral(ResourceDecoder.Lookup(665512814));
        handler.AppendFormatted(System.Environment.NewLine);
        handler.AppendLiteral(ResourceDecoder.Lookup(665512853));
        handler.AppendFormatted(System.Environment.NewLine);
        handler.AppendLiteral(ResourceDecoder.Lookup(665512925));
        HeaderLines = handler.ToStringAndClear();
        // The banner is one more looked-up line, a newline and then the whole HeaderLines block,
        // so it always ends with the same text as HeaderLines.
        HeaderBanner = ResourceDecoder.Lookup(665512940) + System.Environment.NewLine + HeaderLines;
    }

    /// <summary>
    /// Passes straight through to string.Format, which throws FormatException when the format
    /// refers to more arguments than args holds.
    /// </summary>
    public static string FormatMessage(string format, object[] args)
    {
        return string.Format(format, args);
    }
}

/// <summary>
/// Each listed shader type maps to exactly one builder call; related variants differ only in their
/// boolean arguments or in the generic shader type.
/// </summary>
internal sealed class OglShaderSelector : ShaderFactoryBase
{
    public OglShaderSelector(
        devDept.Graphics.OglRenderContext rc,
        devDept.Eyeshot.LightSettings[] lss,
        devDept.Graphics.realisticShadowQualityType? rsqt,
        devDept.Eyeshot.IBackgroundSettings bs) : base(rc, true, lss, rsqt, bs)
    {
    }

    /// <summary>
    /// Each type named ...Stereo differs from its base case in one flag: the sixth of
    /// BuildFullShader (realisticTriangle passes false and realisticTriangleStereo true) or the
    /// fifth of BuildLitShader (thickLine against thickLineStereo). realisticTriangleTransparent
    /// passes true as the second argument where realisticTriangle passes false. Names and builders
    /// do not always line up: lut builds the background shader and twoDTexture the shadow shader,
    /// so this switch is where the mapping has to be read.
    /// </summary>
    internal override devDept.Graphics.GLShader CreateShader(shaderType st)
    {
        switch (st)
        {
            case devDept.Graphics.shaderType.textureCube:
                return shaderContext.BuildTexturedShader<ReflectionShader>(false);
            case devDept.Graphics.shaderType.insertedVolumeCube:
                return shaderContext.BuildTexturedShader<ReflectionShader>(true);
            case devDept.Graphics.shaderType.lut:
                return shaderContext.BuildBackgroundShader();
            case devDept.Graphics.shaderType.threeDTexture:
                return shaderContext.BuildReflectionShader();
            case devDept.Graphics.shaderType.twoDTexture:
                return shaderContext.BuildShadowShader();
            case devDept.Graphics.shaderType.realisticTriangle:
                return shaderContext.BuildFullShader<TexturedShader>(false, false, false, false, false, false, false);
            case devDept.Graphics.shaderType.realisticTriangleStereo:
                return shaderContext.BuildFullShader<TexturedShader>(false, false, false, false, false, true, false);
            case devDept.Graphics.shaderType.realisticTriangleTransparent:
                return shaderContext.BuildFullShader<TexturedShader>(false, true, false, false, false, false, false);
            case devDept.Graphics.shaderType.volumeRenderingCube:
                return shaderContext.BuildTransparentShader<ReflectionShader>();
            case devDept.Graphics.shaderType.angularGauge:
                return shaderContext.BuildShadowOnlyShader<ReflectionShader>(false);
            case devDept.Graphics.shaderType.triangleInternalClippingGrid:
                return shaderContext.BuildLitShader<EnvironmentShader2>(false, false, false, false, false, false);
            case devDept.Graphics.shaderType.thickLine:
                return shaderContext.BuildLitShader<TexturedShader2>(false, false, false, true, false, true);
            case devDept.Graphics.shaderType.thickLineStereo:
                return shaderContext.BuildLitShader<TexturedShader2>(false, false, false, true, true, true);
            case devDept.Graphics.shaderType.realisticTriangleInternalClippingProjectedTexture:
                return shaderContext.BuildFullShader<TexturedShader>(true, false, false, false, true, false, true);
            case devDept.Graphics.shaderType.realisticTriangleInternalClippingProjectedTextureStereo:
                return shaderContext.BuildFullShader<TexturedShader>(true, false, false, false, true, true, true);
            case devDept.Graphics.shaderType.texturedStencilCopy:
                return shaderContext.BuildShadowedShader<ReflectionShader>(true, false, true, false, false, false);
            case devDept.Graphics.shaderType.triangleInternalClipping:
                return shaderContext.BuildLitShader<EnvironmentShader2>(true, false, false, false, false, false);
            case devDept.Graphics.shaderType.realisticTriangleTransparentInternalClippingProjectedTexture:
                return shaderContext.BuildFullShader<TexturedShader>(true, true, false, false, true, false, true);
            case devDept.Graphics.shaderType.thickLineTransparentInternalClipping:
                return shaderContext.BuildLitShader<TexturedShader2>(false, false, true, false, false, true);
            case devDept.Graphics.shaderType.angularGaugeWithDesaturation:
                return shaderContext.BuildShadowOnlyShader<ReflectionShader>(true);
            case devDept.Graphics.shaderType.triangleInternalClippingTransparent:
                return shaderContext.BuildLitShader<EnvironmentShader2>(false, true, false, false, false, false);
            case devDept.Graphics.shaderType.thickLineInternalClipping:
                return shaderContext.BuildLitShader<TexturedShader2>(false, true, false, true, false, false);
            // This case differs from thickLineInternalClipping only in the stereo flag.
            case devDept.Graphics.shaderType.thickLineInternalClippingStereo:
                return shaderContext.BuildLitShader<TexturedShader2>(false, true, false, true, true, false);
            case devDept.Graphics.shaderType.realisticTriangleInternalClipping:
                return shaderContext.BuildFullShader<TexturedShader>(true, false, true, false, false, false, false);
            case devDept.Graphics.shaderType.realisticTriangleInternalClippingStereo:
                return shaderContext.BuildFullShader<TexturedShader>(true, false, true, false, false, true, false);
            case devDept.Graphics.shaderType.texturedStencilCopyInternalClipping:
                return shaderContext.BuildShadowedShader<ReflectionShader>(true, true, true, false, false, false);
            case devDept.Graphics.shaderType.triangleInternalClippingInternalClipping:
                return shaderContext.BuildLitShader<EnvironmentShader2>(true, true, false, false, false, false);
            case devDept.Graphics.shaderType.realisticTriangleTransparentInternalClipping:
                return shaderContext.BuildFullShader<TexturedShader>(true, true, true, false, false, false, false);
            case devDept.Graphics.shaderType.thickLineInternalClippingTransparentInternalClipping:
                return shaderContext.BuildLitShader<TexturedShader2>(false, true, true, false, false, false);
            default:
                // Every type not listed ends here; the message puts the enum's text form between
                // two looked-up fragments.
                System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler = new System.Runtime.CompilerServices.DefaultInterpolatedStringHandler(38, 1);
                handler.AppendLiteral(ResourceDecoder.Lookup(665479895));
                handler.AppendFormatted<shaderType>(st);
                handler.AppendLiteral(ResourceDecoder.Lookup(665479925));
                throw new devDept.EyeshotException(handler.ToStringAndClear());
        }
    }
}

/// <summary>
/// Looks up each uniform location by name at every upload instead of holding locations between
/// calls.
/// </summary>
internal sealed class OglShaderUniforms : GLShader
{
    public OglShaderUniforms()
    {
    }

    /// <summary>
    /// Tests the argument against three types in a fixed order: volume-rendering parameters first,
    /// then per-object data, then per-frame data. Only the first match is uploaded, and null or any
    /// other type sets nothing. The Uniform calls act on the program currently in use, so this
    /// shader's program has to be bound before the call.
    /// </summary>
    public override void SetParameters(object data)
    {
        VolumeRenderingShaderParameters parameters = data as VolumeRenderingShaderParameters;
        if (parameters != null)
        {
            OpenGL.gl.Uniform1f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470510)), parameters.StepSize);
            OpenGL.gl.Uniform1i.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470527)), parameters.VolumeTexture);
            OpenGL.gl.Uniform1i.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470540)), parameters.TransferTexture);
            // Camera position and cube bounds are double-precision vectors narrowed to float for
            // the vec3 uniforms.
            OpenGL.gl.Uniform3f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470559)), (float)parameters.CamPos.X, (float)parameters.CamPos.Y, (float)parameters.CamPos.Z);
            OpenGL.gl.Uniform1f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470546)), parameters.RgbDiscardTexture);
            OpenGL.gl.Uniform1f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470589)), parameters.AlphaDiscardTexture);
            // The boolean goes to an int uniform as 1 or 0; Clippable below follows the same rule.
            OpenGL.gl.Uniform1i.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470606)), parameters.DoGamma ? 1 : 0);
            OpenGL.gl.Uniform1f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470620)), parameters.Gamma);
            OpenGL.gl.Uniform3f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470608)), (float)parameters.CubeMin.X, (float)parameters.CubeMin.Y, (float)parameters.CubeMin.Z);
            OpenGL.gl.Uniform3f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470630)), (float)parameters.CubeMax.X, (float)parameters.CubeMax.Y, (float)parameters.CubeMax.Z);
            OpenGL.gl.UniformMatrix4fvARB.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470644)), 1, false, parameters.WorldToVolume);
            OpenGL.gl.UniformMatrix4fvARB.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470656)), 1, false, parameters.VolumeToWorld);
        }
        else
        {
            devDept.Graphics.IDataPerObject perObject = data as devDept.Graphics.IDataPerObject;
            if (perObject != null)
            {
                OpenGL.gl.UniformMatrix4fvARB.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470700)), 1, false, perObject.WorldView);
                OpenGL.gl.UniformMatrix4fvARB.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470695)), 1, false, perObject.WorldViewProj);
                OpenGL.gl.UniformMatrix4fvARB.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470713)), 1, false, perObject.InverseModel);
                // WorldView is uploaded a second time under another name with transpose set to
                // true, so the shader gets both the matrix and its transpose.
                OpenGL.gl.UniformMatrix4fvARB.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470734)), 1, true, perObject.WorldView);
                // Computed on the CPU at every call: View and Projection are multiplied, the
                // product is inverted, and the inverse is uploaded without transposing.
                float[] matrix = devDept.Geometry.Matrix.Multiply4x4(perObject.View, perObject.Projection);
                float[] colMajorMatrix = devDept.Geometry.Matrix.Inverse4(matrix);
                OpenGL.gl.UniformMatrix4fvARB.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470744)), 1, false, colMajorMatrix);
                OpenGL.gl.Uniform1i.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665475694)), perObject.Clippable ? 1 : 0);
                OpenGL.gl.Uniform4fv.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665475714)), 1, perObject.Color);
                devDept.Graphics.IGraphicMaterial frontMaterial = perObject.FrontMaterial;
                // The diffuse colour is split: its first three components go to a vec3 uniform and
                // the fourth to a separate float, so Diffuse needs at least four entries.
                OpenGL.gl.Uniform3f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470762)), frontMaterial.Diffuse[0], frontMaterial.Diffuse[1], frontMaterial.Diffuse[2]);
                OpenGL.gl.Uniform1f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470797)), frontMaterial.Diffuse[3]);
            }
            else
            {
                devDept.Graphics.IDataPerFrame perFrame = data as devDept.Graphics.IDataPerFrame;
                if (perFrame != null)
                {
                    OpenGL.gl.Uniform2f.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470810)), perFrame.ViewportSize.Width, perFrame.ViewportSize.Height);
                    set_clip_planes_4(perFrame.ClipPlanesEnabled, perFrame.ClipPlanes);
                }
            }
        }
    }

    /// <summary>
    /// Always sends the full six-entry flag array, but uploads plane equations only for enabled
    /// slots; disabled slots keep whatever plane value the program last held. enabled needs six
    /// entries, and planes needs an entry at each enabled index. For enabled {true, false, true,
    /// false, false, false}, planes 0 and 2 are set and the flags sent are 1, 0, 1, 0, 0, 0.
    /// </summary>
    private void set_clip_planes_4(bool[] enabled, float[][] planes)
    {
        int[] enabledPlanes = new int[6];
        for (int i = 0; i < 6; i++)
        {
            if (enabled[i])
            {
                // Each plane's uniform name is built from a looked-up prefix, the plane number and
                // a looked-up suffix, giving one name per slot.
                OpenGL.gl.Uniform4fv.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470821) + i + ResourceDecoder.Lookup(665480264)), 1, planes[i]);
                enabledPlanes[i] = 1;
            }
        }
        OpenGL.gl.Uniform1iv.Invoke(this.GetUniformLocation(ResourceDecoder.Lookup(665470839)), 6, enabledPlanes);
    }
}
