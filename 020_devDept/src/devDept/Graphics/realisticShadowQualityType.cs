namespace devDept.Graphics
{
    /// <summary>The edge quality of realistic shadows.</summary>
    public enum realisticShadowQualityType
    {
        Sharp,
        Smooth
    }
}
