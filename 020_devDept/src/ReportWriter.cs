using System.Collections;

/// <summary>
/// Writes the product structure of a shape: the product with its contexts and its definition
/// (kept in the reports table under the shape's representation id, so that assembly links can name
/// parent and child), and the row that binds the definition's shape to the representation.
/// </summary>
internal static class ReportWriter
{
    /// <summary>Returns the id of the product definition shape.</summary>
    internal static int WriteReport(string name, int representationId, ref Hashtable reports, StepGeometryWriter writer)
    {
        string text = ExportLogger.Quote(name);
        int application = Emitter.Line(writer, "APPLICATION_CONTEXT('automotive design')");
        Emitter.Line(writer, "APPLICATION_PROTOCOL_DEFINITION('international standard','automotive_design',2000,#" + application + ")");
        int productContext = Emitter.Line(writer, "PRODUCT_CONTEXT('',#" + application + ",'mechanical')");
        int product = Emitter.Line(writer, "PRODUCT('" + text + "','" + text + "','',(#" + productContext + "))");
        int formation = Emitter.Line(writer, "PRODUCT_DEFINITION_FORMATION('','',#" + product + ")");
        int definitionContext = Emitter.Line(writer, "PRODUCT_DEFINITION_CONTEXT('part definition',#" + application + ",'design')");
        int definition = Emitter.Line(writer, "PRODUCT_DEFINITION('design','',#" + formation + ",#" + definitionContext + ")");
        reports[representationId] = definition;
        return Emitter.Line(writer, "PRODUCT_DEFINITION_SHAPE('','',#" + definition + ")");
    }

    internal static void WriteRow(int definitionShapeId, int representationId, StepGeometryWriter writer)
    {
        Emitter.Line(writer, "SHAPE_DEFINITION_REPRESENTATION(#" + definitionShapeId + ",#" + representationId + ")");
    }
}
