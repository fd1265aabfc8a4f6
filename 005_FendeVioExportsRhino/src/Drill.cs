/*
 * Describes one drilling operation inside a cut. It is written as a DG_Bar_Drill element whose
 * children use the Drill_ prefixed names, with three position doubles, a diameter, a depth and an
 * integer Limit.
 */
using System.Xml.Serialization;

namespace FendeVio.Exports.Rhino;

public class Drill
{
    [XmlElement("Drill_Location")]
    public string Location { get; set; }

    [XmlElement("Drill_Operation")]
    public string Operation { get; set; }

    [XmlElement("Drill_X_Position")]
    public double X_Position { get; set; }

    [XmlElement("Drill_Y_Position")]
    public double Y_Position { get; set; }

    [XmlElement("Drill_Z_Position")]
    public double Z_Position { get; set; }

    [XmlElement("Drill_Tool")]
    public string Tool { get; set; }

    [XmlElement("Drill_Dia")]
    public double Dia { get; set; }

    [XmlElement("Drill_Depth")]
    public double Depth { get; set; }

    [XmlElement("Drill_Limit")]
    public int Limit { get; set; }
}
