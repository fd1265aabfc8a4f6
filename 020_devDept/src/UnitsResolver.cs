using System.Collections;
using System.Collections.Generic;
using devDept.Geometry;
using StepTranslator;

/// <summary>
/// Writes the geometric context of a representation (its length, angle and solid angle units
/// and the distance accuracy) and the representations that gather written items under it: a
/// solid's shape, a mesh's shape and a set of curves.
/// </summary>
internal static class UnitsResolver
{
    /// <summary>Returns the id of the context, the record that representations name last.</summary>
    internal static int WriteContext(linearUnitsType linearUnits, angularUnitsType angularUnits, StepGeometryWriter writer)
    {
        int length = WriteLengthUnit(linearUnits, writer);
        int angle = Emitter.Line(writer, "(NAMED_UNIT(*) PLANE_ANGLE_UNIT() SI_UNIT($,.RADIAN.))");
        if (angularUnits == angularUnitsType.Degrees)
        {
            int measure = Emitter.Line(writer, "PLANE_ANGLE_MEASURE_WITH_UNIT(PLANE_ANGLE_MEASURE(" + (System.Math.PI / 180.0).ToStringStep() + "),#" + angle + ")");
            int dimensions = Emitter.Line(writer, "DIMENSIONAL_EXPONENTS(0.,0.,0.,0.,0.,0.,0.)");
            angle = Emitter.Line(writer, "(CONVERSION_BASED_UNIT('DEGREE',#" + measure + ") NAMED_UNIT(#" + dimensions + ") PLANE_ANGLE_UNIT())");
        }
        int solidAngle = Emitter.Line(writer, "(NAMED_UNIT(*) SI_UNIT($,.STERADIAN.) SOLID_ANGLE_UNIT())");
        int uncertainty = Emitter.Line(writer, "UNCERTAINTY_MEASURE_WITH_UNIT(LENGTH_MEASURE(" + Utility.LinearTolerance.ToStringStep() + "),#" + length + ",'distance_accuracy_value','confusion accuracy')");
        return Emitter.Line(writer, "(GEOMETRIC_REPRESENTATION_CONTEXT(3) GLOBAL_UNCERTAINTY_ASSIGNED_CONTEXT((#" + uncertainty + ")) GLOBAL_UNIT_ASSIGNED_CONTEXT((#" + length + ",#" + angle + ",#" + solidAngle + ")) REPRESENTATION_CONTEXT('Context #1','3D Context with UNIT and UNCERTAINTY'))");
    }

    /// <summary>
    /// Writes the shape of a solid: its items and, when shells are shared by placed instances, the
    /// origin placement that the instances' transformations start from (one per name, kept in
    /// placements). Returns the representation's id.
    /// </summary>
    internal static int WriteShell(List<int> itemIds, Hashtable placements, bool shared, string name, linearUnitsType linearUnits, angularUnitsType angularUnits, StepGeometryWriter writer)
    {
        List<int> items = new List<int>(itemIds);
        if (shared)
        {
            string key = name ?? string.Empty;
            if (!placements.ContainsKey(key))
                placements[key] = WriteOrigin(writer);
            items.Add((int)placements[key]);
        }
        int context = WriteContext(linearUnits, angularUnits, writer);
        return Emitter.Line(writer, "ADVANCED_BREP_SHAPE_REPRESENTATION('" + ExportLogger.Quote(name) + "'," + References(items) + ",#" + context + ")");
    }

    /// <summary>Writes the shape of meshes (faceted items) and returns the representation's id.</summary>
    internal static int WriteMeshShell(List<int> itemIds, linearUnitsType linearUnits, angularUnitsType angularUnits, StepGeometryWriter writer)
    {
        int context = WriteContext(linearUnits, angularUnits, writer);
        return Emitter.Line(writer, "FACETED_BREP_SHAPE_REPRESENTATION(''," + References(itemIds) + ",#" + context + ")");
    }

    /// <summary>
    /// Writes a set of curves with its wireframe representation; contextId receives the context,
    /// which the presentation of the curves' styles names too. Returns the representation's id.
    /// </summary>
    internal static int WriteRegionSet(List<int> curveIds, ref int contextId, linearUnitsType linearUnits, angularUnitsType angularUnits, StepGeometryWriter writer)
    {
        contextId = WriteContext(linearUnits, angularUnits, writer);
        int set = Emitter.Line(writer, "GEOMETRIC_CURVE_SET(''," + References(curveIds) + ")");
        int origin = WriteOrigin(writer);
        return Emitter.Line(writer, "GEOMETRICALLY_BOUNDED_WIREFRAME_SHAPE_REPRESENTATION('',(#" + set + ",#" + origin + "),#" + contextId + ")");
    }

    private static int WriteLengthUnit(linearUnitsType units, StepGeometryWriter writer)
    {
        switch (units)
        {
            case linearUnitsType.Centimeters: return WriteSi(".CENTI.", writer);
            case linearUnitsType.Meters: return WriteSi("$", writer);
            case linearUnitsType.Kilometers: return WriteSi(".KILO.", writer);
            case linearUnitsType.Decimeters: return WriteSi(".DECI.", writer);
            case linearUnitsType.Microns: return WriteSi(".MICRO.", writer);
            case linearUnitsType.Nanometers: return WriteSi(".NANO.", writer);
            case linearUnitsType.Inches: return WriteConverted("INCH", 25.4, writer);
            case linearUnitsType.Feet: return WriteConverted("FOOT", 304.8, writer);
            case linearUnitsType.Yards: return WriteConverted("YARD", 914.4, writer);
            case linearUnitsType.Miles: return WriteConverted("MILE", 1609344.0, writer);
            case linearUnitsType.Mils: return WriteConverted("MIL", 0.0254, writer);
            case linearUnitsType.Microinches: return WriteConverted("MICROINCH", 0.0000254, writer);
            default: return WriteSi(".MILLI.", writer);
        }
    }

    private static int WriteSi(string prefix, StepGeometryWriter writer)
    {
        return Emitter.Line(writer, "(LENGTH_UNIT() NAMED_UNIT(*) SI_UNIT(" + prefix + ",.METRE.))");
    }

    /// <summary>A unit defined as a number of millimetres.</summary>
    private static int WriteConverted(string name, double millimetres, StepGeometryWriter writer)
    {
        int millimetre = WriteSi(".MILLI.", writer);
        int measure = Emitter.Line(writer, "LENGTH_MEASURE_WITH_UNIT(LENGTH_MEASURE(" + millimetres.ToStringStep() + "),#" + millimetre + ")");
        int dimensions = Emitter.Line(writer, "DIMENSIONAL_EXPONENTS(1.,0.,0.,0.,0.,0.,0.)");
        return Emitter.Line(writer, "(CONVERSION_BASED_UNIT('" + name + "',#" + measure + ") LENGTH_UNIT() NAMED_UNIT(#" + dimensions + "))");
    }

    private static int WriteOrigin(StepGeometryWriter writer)
    {
        int point = Emitter.Line(writer, "CARTESIAN_POINT('',(0.,0.,0.))");
        int axis = Emitter.Line(writer, "DIRECTION('',(0.,0.,1.))");
        int reference = Emitter.Line(writer, "DIRECTION('',(1.,0.,0.))");
        return Emitter.Line(writer, "AXIS2_PLACEMENT_3D('',#" + point + ",#" + axis + ",#" + reference + ")");
    }

    internal static string References(List<int> ids)
    {
        return "(" + string.Join(",", ids.ConvertAll(id => "#" + id)) + ")";
    }
}
