using System.Collections.Generic;

internal sealed partial class ExportedMeshItem
{
    /// <summary>
    /// Writes the mesh as a faceted solid of the given name: each face (a planar face bounded by
    /// its loop of points), the closed shell of them and the solid; the faces' ids are added to
    /// <paramref name="written"/> and <paramref name="id"/> receives the solid's id.
    /// </summary>
    internal void Write(string name, List<int> written, ref int id, StepGeometryWriter writer)
    {
        List<int> faces = new List<int>();
        foreach (DatumEntry face in Faces)
            faces.Add(face.WritePlanarFace(writer));
        written.AddRange(faces);
        int shell = Emitter.Line(writer, "CLOSED_SHELL(''," + UnitsResolver.References(faces) + ")");
        id = Emitter.Line(writer, "FACETED_BREP('" + ExportLogger.Quote(name) + "',#" + shell + ")");
    }
}
