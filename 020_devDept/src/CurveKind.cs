/// <summary>
/// Kind of an edge curve read from a solid-model record. A closed conic (whole circle or ellipse)
/// is a Circle, an open one an Arc; a curve the reader cannot map is Unknown.
/// </summary>
internal enum CurveKind
{
    Unknown,
    Other = Unknown,
    Unsupported = Unknown,
    Line,
    Arc,
    Circle,
    Ellipse = Circle,
    Spline
}
