/*
 * Maps each shaderType value to a shader from shaderContext, so every draw mode resolves to one
 * configured OpenGL shader. The constructors only forward to the base factory; the one taking an
 * OpenGL render context passes false as the second base argument, along with the lights, shadow
 * quality and background. CreateShader chooses both the getter and the shader class from the
 * requested type. Boolean arguments select variants of the same getter, and many cases differ from
 * a neighbour in a single argument.
 */
using System;
using devDept.Eyeshot;
using devDept.Graphics;

sealed class GLShaderFactory : ShaderFactoryBase
{
    public GLShaderFactory()
    {
    }

    public GLShaderFactory(bool flag) : base(flag)
    {
    }

    public GLShaderFactory(int options) : base(options)
    {
    }

    public GLShaderFactory(OglRenderContext renderContext, LightSettings[] lights, realisticShadowQualityType? shadowQuality, IBackgroundSettings background)
        : base(renderContext, false, lights, shadowQuality, background)
    {
    }

    internal override GLShader CreateShader(shaderType type)
    {
        switch (type)
        {
            // Draw and both temp-mesh types share the getter and LightingShader, differing only in
            // the flag: false here, true for the two temp-mesh types.
            case shaderType.Draw: return shaderContext.GetDrawShader<LightingShader>(false);
            case shaderType.DrawAsTempMesh:
            case shaderType.DrawAsTempMeshSimple: return shaderContext.GetDrawShader<LightingShader>(true);
            case shaderType.DrawText2D: return shaderContext.GetText2DShader();
            case shaderType.DrawPointCloud: return shaderContext.GetPointCloudShader();
            case shaderType.DrawPoint: return shaderContext.GetPointShader();
            // All seven simple smooth variants use StandardShader with the first and last
            // arguments false. Simple2 to Simple6 set combinations of the fourth, fifth and sixth
            // arguments, and Simple7 sets only the second.
            case shaderType.DrawSmoothSimple1: return shaderContext.GetSmoothShader<StandardShader>(false, false, false, false, false, false, false);
            case shaderType.DrawSmoothSimple2: return shaderContext.GetSmoothShader<StandardShader>(false, false, false, false, false, true, false);
            case shaderType.DrawSmoothSimple3: return shaderContext.GetSmoothShader<StandardShader>(false, false, false, false, true, false, false);
            case shaderType.DrawSmoothSimple4: return shaderContext.GetSmoothShader<StandardShader>(false, false, false, false, true, true, false);
            case shaderType.DrawSmoothSimple5: return shaderContext.GetSmoothShader<StandardShader>(false, false, false, true, false, false, false);
            case shaderType.DrawSmoothSimple6: return shaderContext.GetSmoothShader<StandardShader>(false, false, false, true, false, true, false);
            case shaderType.DrawSmoothSimple7: return shaderContext.GetSmoothShader<StandardShader>(false, true, false, false, false, false, false);
            // Temp point clouds use a point-cloud getter of their own, with LightingShader.
            case shaderType.DrawAsTempPointCloud: return shaderContext.GetTempPointCloudShader<LightingShader>();

            // DrawCurve uses LightingShader with false. Among the simple curve variants, Simple1
            // uses EnvironmentShader with every flag false, while Simple2 and Simple3 use
            // ShaderIllumination with the fourth and sixth flags set, and Simple3 adds the fifth.
            case shaderType.DrawCurve: return shaderContext.GetCurveShader<LightingShader>(false);
            case shaderType.DrawCurveSimple1: return shaderContext.GetCurveSimpleShader<EnvironmentShader>(false, false, false, false, false, false);
            case shaderType.DrawCurveSimple2: return shaderContext.GetCurveSimpleShader<ShaderIllumination>(false, false, false, true, false, true);
            case shaderType.DrawCurveSimple3: return shaderContext.GetCurveSimpleShader<ShaderIllumination>(false, false, false, true, true, true);

            // Transparent smooth variants set the first argument. TranspSimple1 and TranspSimple2
            // also set the last argument, while TranspSimple3 and TranspSimple4 leave it false and
            // set the fourth instead.
            case shaderType.DrawSmoothTranspSimple1: return shaderContext.GetSmoothShader<StandardShader>(true, false, false, false, true, false, true);
            case shaderType.DrawSmoothTranspSimple2: return shaderContext.GetSmoothShader<StandardShader>(true, false, false, false, false, true, true);
            case shaderType.DrawSmoothTranspSimple3: return shaderContext.GetSmoothShader<StandardShader>(true, false, false, true, false, false, false);
            case shaderType.DrawSmoothTranspSimple4: return shaderContext.GetSmoothShader<StandardShader>(true, false, false, true, false, true, false);

            // Transparent
            case shaderType.TranspHidden: return shaderContext.GetTransparentShader<LightingShader>(true, false, true, false, false, false);
            // TranspHidden above and every type in this group use the transparent getter with
            // LightingShader and the third argument true. DrawSmoothSelected differs from
            // TranspHidden only in the first argument.
            case shaderType.DrawSmoothSelected: return shaderContext.GetTransparentShader<LightingShader>(false, false, true, false, false, false);
            case shaderType.DrawSmoothTranspSelected: return shaderContext.GetTransparentShader<LightingShader>(false, false, true, false, true, true);
            case shaderType.DrawSmoothTransp: return shaderContext.GetTransparentShader<LightingShader>(false, false, true, false, true, false);
            case shaderType.DrawSmoothTranspTempMesh: return shaderContext.GetTransparentShader<LightingShader>(false, false, true, true, false, false);

            // Curve_DrawTransp is DrawCurveSimple1 with the first argument set. DrawSmoothTransp1
            // is DrawSmoothTranspSimple1 with the second argument set.
            case shaderType.Curve_DrawTransp: return shaderContext.GetCurveSimpleShader<EnvironmentShader>(true, false, false, false, false, false);
            case shaderType.DrawSmoothTransp1: return shaderContext.GetSmoothShader<StandardShader>(true, true, false, false, true, false, true);

            // Dashed
            case shaderType.DrawCurveSimple4: return shaderContext.GetCurveSimpleShader<ShaderIllumination>(false, false, true, false, false, true);
            // Dotted
            case shaderType.DrawCurve_d: return shaderContext.GetCurveShader<LightingShader>(true);
            // Gaps
            case shaderType.DrawCurveGap: return shaderContext.GetCurveSimpleShader<EnvironmentShader>(false, true, false, false, false, false);
            // Gap variants mirror the plain simple curve variants with the second argument set:
            // DrawCurveGap matches DrawCurveSimple1, and the Gap2 and Gap3 types match Simple2 and
            // Simple3. The dashed DrawCurveSimple4 sets the third and sixth arguments instead.
            case shaderType.DrawCurveGapSimple2: return shaderContext.GetCurveSimpleShader<ShaderIllumination>(false, true, false, true, false, true);
            case shaderType.DrawCurveGapSimple3: return shaderContext.GetCurveSimpleShader<ShaderIllumination>(false, true, false, true, true, true);

            // DrawSmoothTransp2 and DrawSmoothTransp3 set the first, third and last arguments;
            // Transp3 also sets the sixth.
            case shaderType.DrawSmoothTransp2: return shaderContext.GetSmoothShader<StandardShader>(true, false, true, false, false, false, true);
            case shaderType.DrawSmoothTransp3: return shaderContext.GetSmoothShader<StandardShader>(true, false, true, false, false, true, true);

            // DrawSmoothTranspHidden is TranspHidden with the second argument also set.
            // CurveGap_DrawTransp sets the first two flags of the simple curve getter, and
            // _DrawSmoothTransp4 sets the first three arguments and the last.
            case shaderType.DrawSmoothTranspHidden: return shaderContext.GetTransparentShader<LightingShader>(true, true, true, false, false, false);
            case shaderType.CurveGap_DrawTransp: return shaderContext.GetCurveSimpleShader<EnvironmentShader>(true, true, false, false, false, false);
            case shaderType._DrawSmoothTransp4: return shaderContext.GetSmoothShader<StandardShader>(true, true, true, false, false, false, true);

            // This sets the second, third and sixth arguments, unlike DrawCurveGapSimple3, which
            // sets the second, fourth, fifth and sixth.
            case shaderType.CurveGap_DrawTranspSimple3: return shaderContext.GetCurveSimpleShader<ShaderIllumination>(false, true, true, false, false, true);

            // hatch
            case shaderType.DrawSmoothHatch: return shaderContext.GetHatchShader(true);
            // Both hatch types share one getter, with true for DrawSmoothHatch and false for
            // DrawSmoothHatch1.
            case shaderType.DrawSmoothHatch1: return shaderContext.GetHatchShader(false);

            // surface vertex attribute coloring
            case shaderType.DrawSmoothVertexColor: return shaderContext.GetVertexColorShader();
            case shaderType.DrawSmoothVertexColor_n: return shaderContext.GetVertexColorNormalsShader();

            // surface texture mapping
            case shaderType.DrawTexture: return shaderContext.GetTextureShader();

            // surface transparent vertex attribute coloring
            case shaderType.DrawSmoothVertexColorTransp: return shaderContext.GetVertexColorTransparentShader();

            // 2d text
            case shaderType.DrawText2DVertexColor: return shaderContext.GetText2DVertexColorShader();
            case shaderType.DrawBlendedImage: return shaderContext.GetBlendedImageShader();
            case shaderType.ImageAssistSmooth: return shaderContext.GetImageAssistShader();

            // point vertex attribute coloring
            case shaderType.DrawPointsVertexColor: return shaderContext.GetPointsVertexColorShader();
            case shaderType.DrawPointsVertexColorLayout: return shaderContext.GetPointsVertexColorLayoutShader();

            // 2d text
            case shaderType.TempMeshText2D: return shaderContext.GetTempMeshText2DShader();

            // The three Phong types share one getter. The first flag is set only for the
            // translucent type, and the second only for the instanced type.
            case shaderType.DrawMeshPhong: return shaderContext.GetPhongShader(false, false);
            case shaderType.DrawMeshPhongTranslucent: return shaderContext.GetPhongShader(true, false);
            case shaderType.DrawMeshPhongInstanced: return shaderContext.GetPhongShader(false, true);

            // Any shaderType value without a case throws here instead of returning a shader.
            default: throw new NotImplementedException();
        }
    }
}
