using System.Collections.Generic;
using devDept.Geometry;

/// <summary>
/// An IGES curve on a parametric surface (type 142): the surface, the curve in its parameter space, the
/// same curve in model space and which of the two is preferred.
/// </summary>
internal sealed class CurveOnSurfaceEntity : EntityBase
{
    public int CreationType;
    public int SurfacePointer;
    public int ParameterCurvePointer;
    public int ModelCurvePointer;
    public int PreferredRepresentation;

    public CurveOnSurfaceEntity(int index, int color, int level, int transformPointer, bool closed, bool visible, int form)
        : base(index, color, level, transformPointer, closed, visible, form)
    {
    }

    public override void ReadData(string data, List<EntityBase> entities)
    {
        string[] fields = EntityBase.SplitFields(data);
        CreationType = FieldFormat.ParseIntField(fields[1]);
        SurfacePointer = FieldFormat.ParseIntField(fields[2]);
        ParameterCurvePointer = FieldFormat.ParseIntField(fields[3]);
        ModelCurvePointer = FieldFormat.ParseIntField(fields[4]);
        PreferredRepresentation = FieldFormat.ParseIntField(fields[5]);
    }
}
