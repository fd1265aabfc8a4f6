using devDept.Graphics;

/// <summary>
/// The factory's programs under the names GLShaderFactory's callers use (GetSmoothShader...).
/// GLShaderFactory and OglShaderSelector are the same switch over the shader kinds, case for case, so
/// each name is joined to the build method OglShaderSelector calls at the same place in that switch. The
/// ten plain programs only GLShaderFactory names (vertex color... to the temporary mesh's text) have
/// no such evidence: they are paired with the remaining plain build methods in their order, a guess.
/// </summary>
internal sealed partial class ShaderFactory
{
    internal GLShader GetHatchShader(bool withSymbol) => BuildPlainShader(withSymbol);

    internal GLShader GetText2DShader() => BuildBackgroundShader();

    internal GLShader GetPointShader() => BuildShadowShader();

    internal GLShader GetCurveSimpleShader<T>(bool multicolor, bool shadows, bool scalarTexture, bool vectorTexture, bool alphaMap, bool overExposure) where T : LightingShader, new()
        => BuildLitShader<T>(multicolor, shadows, scalarTexture, vectorTexture, alphaMap, overExposure);

    internal GLShader GetPointCloudShader() => BuildReflectionShader();

    internal GLShader GetTransparentShader<T>(bool lighting, bool shadows, bool vertexColors, bool hasNormals, bool thickness, bool thicknessOnly) where T : LightingShader, new()
        => BuildShadowedShader<T>(lighting, shadows, vertexColors, hasNormals, thickness, thicknessOnly);

    internal GLShader GetDrawShader<T>(bool withGeometryStage) where T : LightingShader, new() => BuildTexturedShader<T>(withGeometryStage);

    internal GLShader GetPhongShader(bool circular, bool textured) => BuildPointShader(circular, textured);

    internal GLShader GetTempPointCloudShader<T>() where T : LightingShader, new() => BuildTransparentShader<T>();

    internal GLShader GetCurveShader<T>(bool shadows) where T : LightingShader, new() => BuildShadowOnlyShader<T>(shadows);

    internal GLShader GetSmoothShader<T>(bool lighting, bool scalarTexture, bool shadows, bool replaceTexture, bool modulateTexture, bool alphaMap, bool overExposure) where T : LightingShader, new()
        => BuildFullShader<T>(lighting, scalarTexture, shadows, replaceTexture, modulateTexture, alphaMap, overExposure);

    // The guessed pairs (see above).
    internal GLShader GetVertexColorShader() => BuildSampleShader();
    internal GLShader GetVertexColorNormalsShader() => BuildCountShader();
    internal GLShader GetTextureShader() => BuildDepthShader();
    internal GLShader GetVertexColorTransparentShader() => BuildOutlineShader();
    internal GLShader GetText2DVertexColorShader() => BuildEdgeShader();
    internal GLShader GetBlendedImageShader() => BuildHaloShader();
    internal GLShader GetImageAssistShader() => BuildCapShader();
    internal GLShader GetPointsVertexColorShader() => BuildSelectionShader();
    internal GLShader GetPointsVertexColorLayoutShader() => BuildGridShader();
    internal GLShader GetTempMeshText2DShader() => BuildOverlayShader();
}
