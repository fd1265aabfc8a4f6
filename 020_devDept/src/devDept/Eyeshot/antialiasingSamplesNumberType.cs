namespace devDept.Eyeshot
{
    /// <summary>The number of samples of anti-aliasing.</summary>
    public enum antialiasingSamplesNumberType
    {
        FourSamples
    }
}
