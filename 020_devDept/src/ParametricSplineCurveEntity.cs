/// <summary>
/// An IGES parametric spline curve (type 112). The reader keeps its directory entry; its parameters are
/// not turned into geometry.
/// </summary>
internal sealed class ParametricSplineCurveEntity : EntityBase
{
    public ParametricSplineCurveEntity(int index, int color, int level, int transformPointer, bool closed, bool visible, int form)
        : base(index, color, level, transformPointer, closed, visible, form)
    {
    }
}
