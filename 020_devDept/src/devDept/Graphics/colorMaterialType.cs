namespace devDept.Graphics
{
    /// <summary>Which material colors follow the vertex colors.</summary>
    public enum colorMaterialType
    {
        Disabled,
        FrontFaceAmbient,
        FrontAndBackFaceDiffuse,
        ColorMaterial = FrontAndBackFaceDiffuse
    }
}
