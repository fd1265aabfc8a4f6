using System.Collections.Generic;
using StepTranslator;

/// <summary>The STEP writer's lines of a polyline and of a mesh's planar face.</summary>
internal partial class DatumEntry
{
    /// <summary>
    /// Writes the points of the first contour and the polyline through them; curveId receives the
    /// polyline's id.
    /// </summary>
    internal void WriteCurve(ref int curveId, StepGeometryWriter writer)
    {
        List<int> points = new List<int>();
        if (contours.Count > 0)
        {
            foreach (AssemblyNode point in contours[0])
                points.Add(AssemblyNode.WritePoint(point.GetCoordinates(), writer));
        }
        curveId = Emitter.Line(writer, "POLYLINE(''," + UnitsResolver.References(points) + ")");
    }

    /// <summary>
    /// Writes the face as a planar face bounded by its contours (the first the outer bound, each a
    /// loop of its points) and returns the face's id.
    /// </summary>
    internal int WritePlanarFace(StepGeometryWriter writer)
    {
        List<int> bounds = new List<int>();
        for (int i = 0; i < contours.Count; i++)
        {
            List<int> points = new List<int>();
            foreach (AssemblyNode point in contours[i])
                points.Add(AssemblyNode.WritePoint(point.GetCoordinates(), writer));
            int loop = Emitter.Line(writer, "POLY_LOOP(''," + UnitsResolver.References(points) + ")");
            bounds.Add(Emitter.Line(writer, (i == 0 ? "FACE_OUTER_BOUND" : "FACE_BOUND") + "('',#" + loop + ",.T.)"));
        }
        if (planeOrigin == null || planeNormal == null)
            return Emitter.Line(writer, "FACE(''," + UnitsResolver.References(bounds) + ")");
        int origin = AssemblyNode.WritePoint(planeOrigin, writer);
        int axis = Emitter.Line(writer, "DIRECTION('',(" + planeNormal[0].ToStringStep() + "," + planeNormal[1].ToStringStep() + "," + planeNormal[2].ToStringStep() + "))");
        int placement = Emitter.Line(writer, "AXIS2_PLACEMENT_3D('',#" + origin + ",#" + axis + ",$)");
        int plane = Emitter.Line(writer, "PLANE('',#" + placement + ")");
        return Emitter.Line(writer, "FACE_SURFACE('" + ExportLogger.Quote(external_id) + "'," + UnitsResolver.References(bounds) + ",#" + plane + ",.T.)");
    }
}
