/*
 * Reflection shader that, after the base uniforms, always applies the shared alpha uniforms.
 */
using OpenGL;

internal sealed class TexturedShader : ReflectionShader
{
    public TexturedShader()
    { }

    public override void SetParameters(object parameters)
    {
        base.SetParameters(parameters);
        StandardShader.ApplyAlphaUniforms(parameters, GetAlphaMap(), GetTextureOverExposure(), this.programObj);
    }
}
