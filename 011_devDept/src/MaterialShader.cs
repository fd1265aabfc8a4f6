/// <summary>
/// The reflective program for materials (a reflection shader the factory rebuilds alike for a new
/// background); it sends nothing beyond what the reflection shader does.
/// </summary>
internal sealed class MaterialShader : ReflectionShader
{
}
