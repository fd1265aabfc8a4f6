namespace devDept.Graphics
{
    /// <summary>How the rasterizer fills polygons.</summary>
    public enum rasterizerPolygonDrawingType
    {
        Fill
    }
}
