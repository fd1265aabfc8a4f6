namespace devDept.Graphics
{
    /// <summary>How the viewport's background is drawn.</summary>
    public enum backgroundStyleType
    {
        None,
        Solid,
        LinearGradient,
        CubicGradient,
        Image,
        CubeMap,
        Environment
    }
}
