using System.Collections.Generic;

/// <summary>
/// The result of a boolean of bulge polylines: the outer loops <see cref="mgk"/> and the holes
/// <see cref="mgl"/> they hold.
/// </summary>
internal sealed class BoolResult
{
    public List<Contour3> mgk = new List<Contour3>();

    public List<Contour3> mgl = new List<Contour3>();
}
