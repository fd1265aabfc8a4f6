/// <summary>A program that may light what it draws (the per-frame parameters send the lights only then).</summary>
internal interface ILightingShader
{
    bool Lighting { get; }
}
