/*
 * Describes one pattern operation inside a cut, written as a DG_Bar_Pattern element. It mirrors
 * the drill fields, but its diameter element is Pattern_Drill_Dia.
 */
using System.Xml.Serialization;

namespace FendeVio.Exports.Rhino;

public class Pattern
{
    [XmlElement("Pattern_Location")]
    public string Location { get; set; }

    [XmlElement("Pattern_Operation")]
    public string Operation { get; set; }

    [XmlElement("Pattern_X_Position")]
    public double X_Position { get; set; }

    [XmlElement("Pattern_Y_Position")]
    public double Y_Position { get; set; }

    [XmlElement("Pattern_Z_Position")]
    public double Z_Position { get; set; }

    [XmlElement("Pattern_Tool")]
    public string Tool { get; set; }

    [XmlElement("Pattern_Drill_Dia")]
    public double Drill_Dia { get; set; }

    [XmlElement("Pattern_Depth")]
    public double Depth { get; set; }

    [XmlElement("Pattern_Limit")]
    public int Limit { get; set; }

    /// <summary>
    /// Kept as a single free-text string rather than structured coordinates.
    /// </summary>
    [XmlElement("Pattern_Points")]
    public string Points { get; set; }
}
