/// <summary>
/// Kind of a face surface read from a solid-model record.
/// </summary>
internal enum SurfaceKind
{
    Unknown,
    Plane,
    Cylinder,
    Cone,
    Sphere,
    Torus,
    Spline
}
