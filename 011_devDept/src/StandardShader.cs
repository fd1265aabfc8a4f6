/*
 * Lighting shader that adds alpha uniforms to the base uniforms. ApplyAlphaUniforms is static and
 * takes the target program, so other shaders can reuse it on their own programs.
 */
using devDept.Graphics;
using OpenGL;
using System;

internal sealed class StandardShader : LightingShader
{

    public StandardShader()
    { }

    public override void SetParameters(object parameters)
    {
        base.SetParameters(parameters);

        // Alpha uniforms are skipped when colors are modulated by intensity; base uniforms are
        // still set.
        if (!GetColorsModulatedByIntensity())
        {
            ApplyAlphaUniforms(parameters, GetAlphaMap(), GetTextureOverExposure(), programObj);
        }

        // parameters must be a ShaderParameters here, or the cast throws InvalidCastException.
        var p = (ShaderParameters)parameters;
        gl.Uniform1i(this.GetUniformLocation(ResourceDecoder.Lookup(665473124)), BoolToInt(p.AlphaClip));
    }

    internal static void ApplyAlphaUniforms(object parameters, Boolean lightenAlphaMap, Boolean overExposure, UInt32 targetProgramObj)
    {
        // Opacity is set only for ObjectShaderParameters; uniforms below are written for any
        // parameter type.
        if (parameters is ObjectShaderParameters meshAlphaParameters)
        {
            gl.Uniform1f(GetUniformLocation(targetProgramObj, ResourceDecoder.Lookup(665470431)), meshAlphaParameters.opacity);
            if (overExposure)
                gl.Uniform1i(GetUniformLocation(targetProgramObj, ResourceDecoder.Lookup(665470443)), BoolToInt(meshAlphaParameters.isEnabled));
        }

        gl.Uniform1i(GetUniformLocation(targetProgramObj, ResourceDecoder.Lookup(665470477)), 0);
        if (lightenAlphaMap)
            gl.Uniform1i(GetUniformLocation(targetProgramObj, ResourceDecoder.Lookup(665470489)), 4);
        // Same uniform name as the isEnabled write above, so when both run this later value is the
        // one left set.
        if (overExposure)
            gl.Uniform1i(GetUniformLocation(targetProgramObj, ResourceDecoder.Lookup(665470443)), BoolToInt(((ShaderParameters)parameters).TextureOverExposure));
    }
}
