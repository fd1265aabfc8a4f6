/// <summary>
/// The lit program for curves drawn with illumination (the factory's curve variants built on it); it sends
/// nothing beyond what every lit program does.
/// </summary>
internal sealed class ShaderIllumination : LightingShader
{
}
