namespace devDept.Graphics
{
    /// <summary>Where the colour of a drawing pass comes from.</summary>
    public enum colorType
    {
        ByAmbient,
        ByAmbientAndDiffuse,
        ByMaterial,
        ByObject,
        ByThickWires,
        FromColor,
        FromMaterial,
        OnePerEntity,
        PolygonsBasedColor,
        UseGivenColor
    }
}
