using devDept.Graphics;

/// <summary>
/// An OpenGL drawing technique: one shader program, as the shader factories wrap what they build and the
/// render context keeps it by shader type. Compiling, the parameters and the environment intensity go to the
/// program.
/// </summary>
internal sealed class GLShaderTechnique : IShaderTechnique
{
    public GLShader Shader { get; set; }

    IShader IShaderTechnique.Shader => Shader;

    public bool IsCompiled => Shader != null && Shader.IsCompiled;

    public bool UpdatedInFrame { get; set; }

    public bool Compile(RenderContextBase renderContext)
    {
        if (Shader != null && !Shader.IsCompiled)
            Shader.Compile(renderContext);
        return true;
    }

    public void SetParameters(object parameters) => Shader?.SetParameters(parameters);

    public void SetEnvironmentIntensity(float intensity) => Shader?.SetEnvironmentIntensity(intensity);
}
