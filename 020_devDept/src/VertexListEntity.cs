using System.Collections.Generic;
using devDept.Geometry;

/// <summary>
/// The vertex list of a solid as the IGES file carries it (type 502, form 1): the count, then the
/// coordinates of every vertex. The solid's edges name their end vertices by their one-based position here.
/// </summary>
internal sealed class VertexListEntity : EntityBase
{
    private readonly IList<Point3D> vertices;

    public VertexListEntity(IList<Point3D> vertices, string layerName)
        : base(StringTable.GetString(-1373256674), false, layerName, System.Drawing.Color.Black)
    {
        this.vertices = vertices;
        TypeNumber = 502;
        FormNumber = 1;
    }

    /// <summary>A vertex list read from its directory entry (the IGES reader keeps the entry; its parameters are not turned into geometry).</summary>
    public VertexListEntity(int index, int form)
        : base(index, 0, 0, 0, true, false, form)
    {
        vertices = new List<Point3D>();
    }

    public override void StartParameters(Dictionary<string, int> layers)
    {
        base.StartParameters(layers);
        int count = vertices.Count;
        AppendInteger(count, count == 0 ? ';' : ',');
        for (int i = 0; i < count; i++)
        {
            AppendDouble(vertices[i].X, ',');
            AppendDouble(vertices[i].Y, ',');
            AppendDouble(vertices[i].Z, i == count - 1 ? ';' : ',');
        }
    }
}
