using System.Collections.Generic;
using System.Drawing;

/// <summary>
/// A solid as the IGES file carries it (type 186, the manifold solid B-rep): its outer shell and its void
/// shells, each a shell entity (type 514) of the solid's faces. The vertex and edge lists the faces' loops
/// refer to are written first, then the faces and shells.
/// </summary>
internal sealed class BrepEntity : EntityBase
{
    private readonly VertexListEntity vertices;

    private readonly EdgeCollection edges;

    /// <summary>The faces of the outer shell (first) and of each void shell.</summary>
    private readonly MirroredGroup[][] faceGroups;

    private readonly List<EntityBase> shells = new List<EntityBase>();

    public BrepEntity(VertexListEntity vertices, EdgeCollection edges, MirroredGroup[][] faceGroups, bool colorByEntity, string layerName, Color color)
        : base(StringTable.GetString(-1373256674), colorByEntity, layerName, colorByEntity ? color : Color.Black)
    {
        this.vertices = vertices;
        this.edges = edges;
        this.faceGroups = faceGroups;
        edges.VertexList = vertices;
        TypeNumber = 186;
    }

    public override void Layout(ref int pointer, string layer)
    {
        base.Layout(ref pointer, layer);
        vertices.Layout(ref pointer, layer);
        vertices.AssignPosition(ref pointer);
        OwnedEntities.Add(vertices);
        edges.Layout(ref pointer, layer);
        edges.AssignPosition(ref pointer);
        OwnedEntities.Add(edges);

        shells.Clear();
        foreach (MirroredGroup[] faces in faceGroups)
        {
            var faceIndices = new int[faces.Length];
            var sameSense = new bool[faces.Length];
            for (int i = 0; i < faces.Length; i++)
            {
                faces[i].Layout(ref pointer, layer);
                faces[i].AssignPosition(ref pointer);
                OwnedEntities.Add(faces[i]);
                faceIndices[i] = faces[i].Index;
                sameSense[i] = true;
            }
            var shell = new IndexedVisibilityLine(faceIndices, sameSense, layer);
            shell.Layout(ref pointer, layer);
            shell.AssignPosition(ref pointer);
            OwnedEntities.Add(shell);
            shells.Add(shell);
        }
    }

    public override void StartParameters(Dictionary<string, int> layers)
    {
        base.StartParameters(layers);
        // The outer shell and its orientation, the count of void shells, then each with its orientation.
        AppendInteger(shells[0].Index, ',');
        AppendInteger(1, ',');
        AppendInteger(shells.Count - 1, shells.Count == 1 ? ';' : ',');
        for (int i = 1; i < shells.Count; i++)
        {
            AppendInteger(shells[i].Index, ',');
            AppendInteger(1, i == shells.Count - 1 ? ';' : ',');
        }
    }
}
