/// <summary>A color as the shaders read it: red, green, blue and alpha from 0 to 1.</summary>
internal struct ColorValue
{
    public float Red;
    public float Green;
    public float Blue;
    public float Alpha;

    /// <summary>The four components, red first.</summary>
    public float[] ToArray() => new[] { Red, Green, Blue, Alpha };
}
