namespace devDept.Graphics
{
    /// <summary>The orientation of a view or a grid (the up axis or the plane).</summary>
    public enum orientationType
    {
        UpAxisY,
        UpAxisZ,
        XY,
        XZ,
        XZY,
        ZX
    }
}
