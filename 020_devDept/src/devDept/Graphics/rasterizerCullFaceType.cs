namespace devDept.Graphics
{
    /// <summary>Which faces the rasterizer culls.</summary>
    public enum rasterizerCullFaceType
    {
        None,
        Back,
        FrontAndBack
    }
}
