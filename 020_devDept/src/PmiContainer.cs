using System.Collections.Generic;
using devDept.Eyeshot.Translators;

/// <summary>
/// The data of one solid as the STEP writer takes it from a brep and the reader gives it back:
/// its name, vertices (weighted points with their index), edges, faces (with the inner shells' faces
/// apart), the oriented edges the faces' loops refer to, its colour, and its PMI: the elements
/// grouped with the id of their representation, and those of the legacy form.
/// </summary>
internal sealed partial class PmiContainer
{
    internal string Header = string.Empty;

    internal PmiData PmiData;

    internal List<Shipment> IVertices = new List<Shipment>();

    internal List<ComponentSource> IEdges = new List<ComponentSource>();

    internal ItemLists IFaces = new ItemLists();

    internal List<ItemLists> InnerLoops = new List<ItemLists>();

    internal List<PortalItem> OrientedEdges = new List<PortalItem>();

    internal double[] EntityColor = { -1.0, -1.0, -1.0 };

    internal List<KeyValuePair<PmiData, int>> Elements = new List<KeyValuePair<PmiData, int>>();

    internal PmiData Legacy;

    internal List<PmiData> Annotations = new List<PmiData>();

    internal DatumEntry Datum;

    internal List<PmiContainer> Children = new List<PmiContainer>();

    internal double[] Colour { get => EntityColor; set => EntityColor = value; }

    internal double[] ColorValues { get => EntityColor; set => EntityColor = value; }

    /// <summary>The faces of the solid's outer shell, the content the writer checks before writing it.</summary>
    internal ItemLists Source => IFaces;
}
