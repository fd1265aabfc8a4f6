namespace devDept.Geometry
{
    /// <summary>How texture coordinates are computed from the vertices.</summary>
    public enum textureMappingType
    {
        Plate,
        Cubic,
        Cylindrical,
        Spherical,
        Box,
        Triplanar,
        WorldXY,
        Automatic
    }
}
