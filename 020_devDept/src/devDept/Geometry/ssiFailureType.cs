namespace devDept.Geometry
{
    /// <summary>
    /// The outcome of a surface-surface operation on a Brep (intersection, fillet, chamfer). NoFailure
    /// and Success are the same value: the callers test either against the result.
    /// </summary>
    public enum ssiFailureType
    {
        NoFailure = 0,
        Success = 0,
        DontTouch = 1,
        InvalidIntersectionCurves = 2,
        BoundaryProcessingFailed = 3,
        InvalidFillet = 4,
        UnknownFailure = 5,
    }
}
