// The shader builder's custom parameters name their GLSL type by this enum, under both names the files use.
global using ob = GlslType;

/// <summary>The GLSL type of a custom shader parameter; its name is the type's name in the shader code.</summary>
internal enum GlslType
{
    @float,
    vec2,
    vec3,
    vec4,
}
