/*
 * Root of the exported XML: a DG_Project element holding the job name, the catalog and one
 * DG_Bar_Cut element per cut.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FendeVio.Exports.Rhino;

[XmlRoot("DG_Project")]
public class Project
{
    [XmlElement("Project_Name")]
    public string Name { get; set; }

    [XmlElement("Project_Catalog")]
    public string Catalog { get; set; }

    [XmlElement("DG_Bar_Cut")]
    public List<Cut> Cuts { get; set; } = new();
}
