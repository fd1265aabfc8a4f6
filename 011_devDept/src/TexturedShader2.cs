/// <summary>
/// The reflective program for thick lines (OglShaderSelector's line variants are built on it, as
/// GLShaderFactory's curve variants are on ShaderIllumination); it sends nothing beyond what the
/// reflection shader does. A stand-in like the rest of the renderer: nothing is compiled or drawn.
/// </summary>
internal sealed class TexturedShader2 : ReflectionShader
{
}
