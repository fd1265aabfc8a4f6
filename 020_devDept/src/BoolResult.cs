using System.Collections.Generic;

/// <summary>
/// The result of a boolean of bulge polylines: the outer loops <see cref="Outers"/> and the holes
/// <see cref="Holes"/> they hold.
/// </summary>
internal sealed class BoolResult
{
    public List<Contour3> Outers = new List<Contour3>();

    public List<Contour3> Holes = new List<Contour3>();
}
