using System.Collections.Generic;

/// <summary>
/// What the PMI reader keeps of a datum read from a record (the record, the entry it refers to,
/// the context it was read under), and a mesh's planar face or a polyline as the STEP writer takes
/// it: the face's plane (a point and the normal) and its contours of points, the outer one first.
/// </summary>
internal partial class DatumEntry
{
    /// <summary>The record the datum was read from.</summary>
    internal new EntryBase Source;

    /// <summary>The entry the datum's record refers to.</summary>
    internal EntryBase Target;

    /// <summary>The context of the representation the datum was read under.</summary>
    internal EntryBase Context;

    /// <summary>A solid's face's colour, under the name the solid gives it (that of the entry).</summary>
    internal double[] rgb
    {
        get { return Colour; }
        set { Colour = value; }
    }

    /// <summary>A solid's face's PMI data, written with the face.</summary>
    internal devDept.Eyeshot.Translators.PmiData pmiData;

    private double[] planeOrigin;

    private double[] planeNormal;

    private List<List<AssemblyNode>> contours = new List<List<AssemblyNode>>();

    /// <summary>The datum of an indexed record: its name and colour, and the entry it targets.</summary>
    internal DatumEntry(IndexedEntry entry)
    {
        Source = entry;
        Target = entry.Target;
        Id = entry.Id;
        Name = entry.Name;
        Colour = entry.Colour;
        Finished = true;
        Stage = ParseState.Resolved;
    }

    /// <summary>Sets the plane of a planar face: a point of it and its normal.</summary>
    internal void SetPlane(double[] origin, double[] normal)
    {
        planeOrigin = origin;
        planeNormal = normal;
    }

    /// <summary>Sets the contours of the face (or the points of the polyline), the outer one first.</summary>
    internal void SetContours(List<List<AssemblyNode>> value)
    {
        contours = value ?? new List<List<AssemblyNode>>();
    }
}
