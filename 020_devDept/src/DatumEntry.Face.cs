using System.Collections.Generic;
using System.Linq;
using StepTranslator;

/// <summary>The STEP writer's lines of a solid's face: its surface, its bounds of oriented edges and the face.</summary>
internal partial class DatumEntry
{
    /// <summary>
    /// Writes the face's surface (as its kind gives it), a bound for each loop (the first the outer
    /// one) of the oriented edges whose ids the writer gave them, and the face with its sense;
    /// returns the face's id. A face without a surface is written as a plain face of its bounds.
    /// </summary>
    internal int WriteFace(Dictionary<int, int> orientedEdgeIds, StepGeometryWriter writer)
    {
        List<int> bounds = new List<int>();
        for (int i = 0; Loops != null && i < Loops.Length; i++)
        {
            int loop = Emitter.Line(writer, "EDGE_LOOP(''," + UnitsResolver.References(Loops[i].EdgeIndices.ConvertAll(id => orientedEdgeIds[id])) + ")");
            bool sense = LoopSenses == null || LoopSenses[i];
            bounds.Add(Emitter.Line(writer, (i == 0 ? "FACE_OUTER_BOUND" : "FACE_BOUND") + "('',#" + loop + "," + (sense ? ".T." : ".F.") + ")"));
        }
        int surface = WriteSurface(writer);
        if (surface < 0)
            return Emitter.Line(writer, "FACE('" + ExportLogger.Quote(external_id) + "'," + UnitsResolver.References(bounds) + ")");
        return Emitter.Line(writer, "ADVANCED_FACE('" + ExportLogger.Quote(external_id) + "'," + UnitsResolver.References(bounds) + ",#" + surface + "," + (SameSense ? ".T." : ".F.") + ")");
    }

    /// <summary>Writes the surface and returns its id, -1 when the face has none.</summary>
    private int WriteSurface(StepGeometryWriter writer)
    {
        switch (Kind)
        {
            case SurfaceKind.BSpline:
                return WriteBSplineSurface(writer);
            case SurfaceKind.Planar:
                return Emitter.Line(writer, "PLANE('',#" + WritePlacement(writer) + ")");
            case SurfaceKind.Cylindrical:
                return Emitter.Line(writer, "CYLINDRICAL_SURFACE('',#" + WritePlacement(writer) + "," + Radius.ToStringStep() + ")");
            case SurfaceKind.Conical:
                return Emitter.Line(writer, "CONICAL_SURFACE('',#" + WritePlacement(writer) + "," + Radius.ToStringStep() + "," + HalfAngle.ToStringStep() + ")");
            case SurfaceKind.Spherical:
                return Emitter.Line(writer, "SPHERICAL_SURFACE('',#" + WritePlacement(writer) + "," + Radius.ToStringStep() + ")");
            case SurfaceKind.Toroidal:
                return Emitter.Line(writer, (Lemon ? "DEGENERATE_TOROIDAL_SURFACE" : "TOROIDAL_SURFACE") + "('',#" + WritePlacement(writer) + "," + Radius.ToStringStep() + "," + MinorRadius.ToStringStep() + (Lemon ? ",.T.)" : ")"));
            case SurfaceKind.Tabulated:
                EntryBase directrix = Directrix.NurbsData;
                int curve = RecordWriter.Write(directrix, directrix.Table, writer);
                int direction = WriteDirection(ExtrusionDirection, writer);
                int vector = Emitter.Line(writer, "VECTOR('',#" + direction + "," + ExtrusionLength.ToStringStep() + ")");
                return Emitter.Line(writer, "SURFACE_OF_LINEAR_EXTRUSION('',#" + curve + ",#" + vector + ")");
            default:
                return -1;
        }
    }

    /// <summary>The B-spline surface, its control points a list per U row (rational when a weight is not 1).</summary>
    private int WriteBSplineSurface(StepGeometryWriter writer)
    {
        List<string> rows = new List<string>();
        List<string> weightRows = new List<string>();
        foreach (List<Shipment> row in controlPoints)
        {
            rows.Add(UnitsResolver.References(row.ConvertAll(p => AssemblyNode.WritePoint(new[] { p.X, p.Y, p.Z }, writer))));
            weightRows.Add("(" + string.Join(",", row.ConvertAll(p => p.W.ToStringStep())) + ")");
        }
        string points = "(" + string.Join(",", rows) + ")";
        WrittenRecord.Knots(KnotsU, out string multiplicitiesU, out string valuesU);
        WrittenRecord.Knots(KnotsV, out string multiplicitiesV, out string valuesV);
        string knots = multiplicitiesU + "," + multiplicitiesV + "," + valuesU + "," + valuesV;
        if (controlPoints.All(row => row.All(p => p.W == 1.0)))
            return Emitter.Line(writer, "B_SPLINE_SURFACE_WITH_KNOTS(''," + DegreeU + "," + DegreeV + "," + points + ",.UNSPECIFIED.,.F.,.F.,.F.," + knots + ",.UNSPECIFIED.)");
        return Emitter.Line(writer, "(BOUNDED_SURFACE() B_SPLINE_SURFACE(" + DegreeU + "," + DegreeV + "," + points + ",.UNSPECIFIED.,.F.,.F.,.F.) B_SPLINE_SURFACE_WITH_KNOTS(" + knots + ",.UNSPECIFIED.) GEOMETRIC_REPRESENTATION_ITEM() RATIONAL_B_SPLINE_SURFACE((" + string.Join(",", weightRows) + ")) REPRESENTATION_ITEM('') SURFACE())");
    }

    private int WritePlacement(StepGeometryWriter writer)
    {
        int origin = AssemblyNode.WritePoint(Origin, writer);
        return Emitter.Line(writer, "AXIS2_PLACEMENT_3D('',#" + origin + ",#" + WriteDirection(Axis, writer) + ",#" + WriteDirection(RefDirection, writer) + ")");
    }

    private static int WriteDirection(double[] d, StepGeometryWriter writer)
    {
        return Emitter.Line(writer, "DIRECTION('',(" + d[0].ToStringStep() + "," + d[1].ToStringStep() + "," + d[2].ToStringStep() + "))");
    }
}
