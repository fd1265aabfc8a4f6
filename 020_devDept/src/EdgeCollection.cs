using System.Collections.Generic;

/// <summary>
/// The edge list of a solid as the IGES file carries it (type 504): for every edge its curve, then its
/// start and its end as a vertex list and a one-based position in it. The curves are written before
/// the list; the vertex list is the solid's (<see cref="VertexList"/>, set by the solid's entity).
/// </summary>
internal sealed class EdgeCollection : EntityBase
{
    /// <summary>Per edge: MaxX the start vertex, Flags the end vertex (one-based), MinX the vertex list (0: the solid's).</summary>
    private readonly GridIndex[] indices;

    private readonly EntityBase[] curves;

    /// <summary>The vertex list the edges' ends are positions in.</summary>
    internal EntityBase VertexList;

    public EdgeCollection(GridIndex[] indices, EntityBase[] curves, string layerName)
        : base(StringTable.GetString(-1373256674), false, layerName, System.Drawing.Color.Black)
    {
        this.indices = indices;
        this.curves = curves;
        TypeNumber = 504;
        FormNumber = 1;
    }

    public override void Layout(ref int pointer, string layer)
    {
        base.Layout(ref pointer, layer);
        foreach (EntityBase curve in curves)
        {
            curve.Layout(ref pointer, layer);
            curve.AssignPosition(ref pointer);
            OwnedEntities.Add(curve);
        }
    }

    public override void StartParameters(Dictionary<string, int> layers)
    {
        base.StartParameters(layers);
        int count = curves.Length;
        AppendInteger(count, count == 0 ? ';' : ',');
        int list = VertexList != null ? VertexList.Index : 0;
        for (int i = 0; i < count; i++)
        {
            GridIndex index = indices[i];
            AppendInteger(curves[i].Index, ',');
            AppendInteger(index.MinX != 0 ? index.MinX : list, ',');
            AppendInteger(index.MaxX, ',');
            AppendInteger(index.MinX != 0 ? index.MinX : list, ',');
            AppendInteger(index.Flags, i == count - 1 ? ';' : ',');
        }
    }
}
