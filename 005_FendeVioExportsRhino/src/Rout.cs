/*
 * Describes one routing operation inside a cut, written as a DG_Bar_Rout element. It carries the
 * same position, tool, depth and limit fields as Drill and Pattern, adds width, height and a
 * second diameter, and keeps Steps and Pocket as free text.
 */
using System.Xml.Serialization;

namespace FendeVio.Exports.Rhino;

public class Rout
{
    [XmlElement("Rout_Location")]
    public string Location { get; set; }

    [XmlElement("Rout_Operation")]
    public string Operation { get; set; }

    [XmlElement("Rout_X_Position")]
    public double X_Position { get; set; }

    [XmlElement("Rout_Y_Position")]
    public double Y_Position { get; set; }

    [XmlElement("Rout_Z_Position")]
    public double Z_Position { get; set; }

    [XmlElement("Rout_Tool")]
    public string Tool { get; set; }

    [XmlElement("Rout_Drill_Dia")]
    public double Drill_Dia { get; set; }

    [XmlElement("Rout_Depth")]
    public double Depth { get; set; }

    [XmlElement("Rout_Limit")]
    public int Limit { get; set; }

    [XmlElement("Rout_Width")]
    public double Width { get; set; }

    [XmlElement("Rout_Height")]
    public double Height { get; set; }

    /// <summary>
    /// Rout_Dia is a separate element from Rout_Drill_Dia, and both are written.
    /// </summary>
    [XmlElement("Rout_Dia")]
    public double Dia { get; set; }

    [XmlElement("Rout_Steps")]
    public string Steps { get; set; }

    [XmlElement("Rout_Pocket")]
    public string Pocket { get; set; }
}
