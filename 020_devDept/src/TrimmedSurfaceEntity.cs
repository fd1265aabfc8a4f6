using System.Collections.Generic;
using devDept.Geometry;

/// <summary>
/// An IGES trimmed surface (type 144): a surface, its outer boundary (a curve on the surface, or none
/// for the whole domain) and its inner boundaries.
/// </summary>
internal sealed class TrimmedSurfaceEntity : EntityBase
{
    public int SurfacePointer;
    public bool HasOuterBoundary;
    public int OuterPointer;
    public int[] InnerPointers;

    public TrimmedSurfaceEntity(int index, int color, int level, int transformPointer, bool closed, bool visible, int form)
        : base(index, color, level, transformPointer, closed, visible, form)
    {
    }

    public override void ReadData(string data, List<EntityBase> entities)
    {
        string[] fields = EntityBase.SplitFields(data);
        SurfacePointer = FieldFormat.ParseIntField(fields[1]);
        HasOuterBoundary = FieldFormat.ParseIntField(fields[2]) == 1;
        int count = FieldFormat.ParseIntField(fields[3]);
        OuterPointer = FieldFormat.ParseIntField(fields[4]);
        if (count < 0 || 5L + count > fields.Length)
            throw new System.FormatException("Trimmed surface boundary count does not match the parameter data.");
        InnerPointers = new int[count];
        for (int i = 0; i < count; i++)
            InnerPointers[i] = FieldFormat.ParseIntField(fields[5 + i]);
    }
}
