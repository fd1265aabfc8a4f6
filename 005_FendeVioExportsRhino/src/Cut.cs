/*
 * Maps one bar cut onto the element names of the exported XML. XmlSerializer writes each property
 * as a child element named by its attribute, so those names, not the property names, fix the file
 * layout. RhinoExportService fills only some of these properties and leaves the rest at their
 * defaults.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FendeVio.Exports.Rhino;

public class Cut
{
    [XmlElement("Part_Id")]
    public string Id { get; set; }

    [XmlElement("Part_Number")]
    public string PartNumber { get; set; }

    [XmlElement("Part_Finish")]
    public string Finish { get; set; }

    /// <summary>
    /// Taken from the optimized cut's CutLength and written through XmlSerializer's
    /// culture-invariant number format.
    /// </summary>
    [XmlElement("Part_Length")]
    public double Length { get; set; }

    /// <summary>
    /// The export service always sets 1, so each optimized cut becomes its own record.
    /// </summary>
    [XmlElement("Part_Quan")]
    public int Quantity { get; set; }

    [XmlElement("Part_Start_Pt")]
    public string StartPoint { get; set; }

    [XmlElement("Part_Angle_Type")]
    public string AngleType { get; set; }

    [XmlElement("Part_End_Angle1")]
    public double EndAngle1 { get; set; }

    [XmlElement("Part_Angle_Type2")]
    public string AngleType2 { get; set; }

    [XmlElement("Part_End_Angle2")]
    public double EndAngle2 { get; set; }

    [XmlElement("Part_Width")]
    public double Width { get; set; }

    [XmlElement("Part_Depth")]
    public double Depth { get; set; }

    /// <summary>
    /// RhinoExportService never sets these four doubles, and value types are always serialized, so
    /// they are written as 0.
    /// </summary>
    [XmlElement("Part_IPlane")]
    public double IPlane { get; set; }

    [XmlElement("Part_IPlaneF")]
    public double IPlaneF { get; set; }

    [XmlElement("Part_IPlaneBTM")]
    public double IPlaneBTM { get; set; }

    [XmlElement("Part_IPlaneB")]
    public double IPlaneB { get; set; }

    /// <summary>
    /// Left empty when the cut has no elevation mark or its mark matches no elevation.
    /// </summary>
    [XmlElement("Part_FrameSetName")]
    public string FrameSetName { get; set; }

    [XmlElement("Part_FrameName")]
    public string FrameName { get; set; }

    [XmlElement("Part_Function")]
    public string Function { get; set; }

    /// <summary>
    /// Panel and Row are never set by the export service, so both are written as 0.
    /// </summary>
    [XmlElement("Part_Panel")]
    public int Panel { get; set; }

    [XmlElement("Part_Row")]
    public int Row { get; set; }

    [XmlElement("Part_Barcode")]
    public string Barcode { get; set; }

    [XmlElement("Part_MaterialFlow")]
    public string MaterialFlow { get; set; }

    [XmlElement("Part_CartNo")]
    public string CartNumber { get; set; }

    [XmlElement("Part_CartRow")] 
    public string CartRow { get; set; }

    /// <summary>
    /// With XmlElement on a list, each item is written as a repeated DG_Bar_Drill element directly
    /// inside the cut, with no wrapper. An empty list writes nothing, and the initializer keeps the
    /// list non-null for Add.
    /// </summary>
    [XmlElement("DG_Bar_Drill")]
    public List<Drill> DrillCommands { get; set; } = new();

    [XmlElement("DG_Bar_Rout")]
    public List<Rout> RoutCommands { get; set; } = new();

    [XmlElement("DG_Bar_Pattern")]
    public List<Pattern> PatternCommands { get; set; } = new();
}
