using System.Collections.Generic;
using devDept.Eyeshot.Translators;
using devDept.Geometry;

internal sealed partial class PmiContainer
{
    /// <summary>
    /// Writes the solid: its vertices, its edges (each on its curve, between its vertices), the
    /// oriented edges its faces' loops use, the faces of its outer shell and of each inner shell (a
    /// void), and the solid, named by its own name or else by <paramref name="name"/>. The faces'
    /// ids are added to <paramref name="written"/>, <paramref name="id"/> receives the solid's id,
    /// and the PMI data of the vertices, edges and faces are kept in <see cref="Elements"/> with the
    /// ids they were written under. The units are the representation's, written with its context.
    /// </summary>
    internal void Write(string name, List<int> written, ref int id, linearUnitsType linearUnits, angularUnitsType angularUnits, StepGeometryWriter writer)
    {
        Elements = new List<KeyValuePair<PmiData, int>>();

        Dictionary<int, int> vertexIds = new Dictionary<int, int>();
        for (int i = 0; i < IVertices.Count; i++)
        {
            Shipment vertex = IVertices[i];
            int point = AssemblyNode.WritePoint(new[] { vertex.X, vertex.Y, vertex.Z }, writer);
            int vertexId = Emitter.Line(writer, "VERTEX_POINT('',#" + point + ")");
            vertexIds[vertex.Index >= 0 ? vertex.Index : i] = vertexId;
            AddElement(vertex.PmiData, vertexId);
        }

        Dictionary<int, int> edgeIds = new Dictionary<int, int>();
        for (int i = 0; i < IEdges.Count; i++)
        {
            ComponentSource edge = IEdges[i];
            int curve = RecordWriter.Write(edge.Entry, edge.Entry.Table, writer);
            int edgeId = Emitter.Line(writer, "EDGE_CURVE('" + ExportLogger.Quote(edge.GetName()) + "',#" + vertexIds[edge.StartVertex] + ",#" + vertexIds[edge.EndVertex] + ",#" + curve + ",.T.)");
            edgeIds[edge.Index >= 0 ? edge.Index : i] = edgeId;
            AddElement(edge.PmiData, edgeId);
        }

        // A loop names its oriented edges by the ids the solid's faces gave them; the flag is the
        // sense the loop runs the edge in.
        Dictionary<int, int> orientedEdgeIds = new Dictionary<int, int>();
        foreach (PortalItem orientedEdge in OrientedEdges)
            orientedEdgeIds[orientedEdge.Ordinal] = Emitter.Line(writer, "ORIENTED_EDGE('',*,*,#" + edgeIds[orientedEdge.ReferenceId] + "," + (orientedEdge.Inverted ? ".T." : ".F.") + ")");

        int outer = WriteShell(IFaces, orientedEdgeIds, written, writer);
        string solidName = ExportLogger.Quote(string.IsNullOrEmpty(Header) ? name : Header);
        if (InnerLoops == null || InnerLoops.Count == 0)
        {
            id = Emitter.Line(writer, "MANIFOLD_SOLID_BREP('" + solidName + "',#" + outer + ")");
            return;
        }
        List<int> voids = new List<int>();
        foreach (ItemLists inner in InnerLoops)
        {
            int shell = WriteShell(inner, orientedEdgeIds, written, writer);
            voids.Add(Emitter.Line(writer, "ORIENTED_CLOSED_SHELL('',*,#" + shell + ",.F.)"));
        }
        id = Emitter.Line(writer, "BREP_WITH_VOIDS('" + solidName + "',#" + outer + "," + UnitsResolver.References(voids) + ")");
    }

    /// <summary>Writes the faces of a shell (each with its colour, when it has one) and the closed shell of them.</summary>
    private int WriteShell(ItemLists shell, Dictionary<int, int> orientedEdgeIds, List<int> written, StepGeometryWriter writer)
    {
        List<int> faces = new List<int>();
        foreach (DatumEntry face in shell.GetTertiaryItems())
        {
            int faceId = face.WriteFace(orientedEdgeIds, writer);
            if (face.rgb != null && face.rgb[0] != -1.0)
            {
                int style = Emitter.WriteColour(face.rgb, writer);
                Emitter.Line(writer, "STYLED_ITEM('',(#" + style + "),#" + faceId + ")");
            }
            AddElement(face.pmiData, faceId);
            faces.Add(faceId);
        }
        written.AddRange(faces);
        return Emitter.Line(writer, "CLOSED_SHELL(''," + UnitsResolver.References(faces) + ")");
    }

    private void AddElement(PmiData data, int itemId)
    {
        if (data != null)
            Elements.Add(new KeyValuePair<PmiData, int>(data, itemId));
    }
}
