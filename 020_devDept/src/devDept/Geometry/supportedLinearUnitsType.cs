namespace devDept.Geometry
{
    /// <summary>The linear units a file format can state.</summary>
    public enum supportedLinearUnitsType
    {
        Unitless,
        All
    }
}
