using StepTranslator;

/// <summary>
/// Writes presentation styles: a surface colour or a curve colour with its width, each ending in
/// the style assignment that a styled item refers to; and the colour of a record's own data.
/// </summary>
internal static class Emitter
{
    /// <summary>Writes the surface style of a colour (r, g, b from 0 to 1) and returns the style assignment's id.</summary>
    internal static int WriteColour(double[] rgb, StepGeometryWriter writer)
    {
        int colour = WriteRgb(rgb, writer);
        int fillColour = Line(writer, "FILL_AREA_STYLE_COLOUR('',#" + colour + ")");
        int fill = Line(writer, "FILL_AREA_STYLE('',(#" + fillColour + "))");
        int area = Line(writer, "SURFACE_STYLE_FILL_AREA(#" + fill + ")");
        int side = Line(writer, "SURFACE_SIDE_STYLE('',(#" + area + "))");
        int usage = Line(writer, "SURFACE_STYLE_USAGE(.BOTH.,#" + side + ")");
        return Line(writer, "PRESENTATION_STYLE_ASSIGNMENT((#" + usage + "))");
    }

    /// <summary>Writes the style of a continuous curve of the given colour and width and returns the style assignment's id.</summary>
    internal static int WriteCurveColour(double[] rgb, StepGeometryWriter writer, double width)
    {
        int colour = WriteRgb(rgb, writer);
        int font = Line(writer, "DRAUGHTING_PRE_DEFINED_CURVE_FONT('continuous')");
        int style = Line(writer, "CURVE_STYLE('',#" + font + ",POSITIVE_LENGTH_MEASURE(" + width.ToStringStep() + "),#" + colour + ")");
        return Line(writer, "PRESENTATION_STYLE_ASSIGNMENT((#" + style + "))");
    }

    /// <summary>An absent colour (null, or -1 as first component) is written black.</summary>
    private static int WriteRgb(double[] rgb, StepGeometryWriter writer)
    {
        bool absent = rgb == null || rgb.Length < 3 || rgb[0] < 0.0;
        double r = absent ? 0.0 : rgb[0], g = absent ? 0.0 : rgb[1], b = absent ? 0.0 : rgb[2];
        return Line(writer, "COLOUR_RGB(''," + r.ToStringStep() + "," + g.ToStringStep() + "," + b.ToStringStep() + ")");
    }

    internal static int Line(StepGeometryWriter writer, string entity)
    {
        int id = writer.NextId();
        writer.GetWriter().WriteLine("#" + id + "=" + entity + ";");
        return id;
    }
}
