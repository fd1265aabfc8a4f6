using System.Collections.Generic;
using System.Text;
using devDept.Geometry;

/// <summary>
/// The PMI reader's blocks made from the file's records: one block per product placed in the file
/// (its representation's solids, meshes, datums and notes), or, in a file without product structure,
/// one block holding all its solids and meshes. A block is listed once by name, with the id of its
/// representation.
/// </summary>
internal sealed partial class AssemblyNode2
{
    /// <summary>
    /// The block of a file without product structure: all its solids and meshes, in the file's
    /// units, named after its first named solid (else by its number); <paramref name="current"/>
    /// receives it.
    /// </summary>
    internal static void Build(Dictionary<int, EntryBase> entries, List<AssemblyNode2> nodes, linearUnitsType linearUnits, angularUnitsType angularUnits, Dictionary<string, int> nodeIds, Dictionary<string, AssemblyNode2> nodesByName, ref AssemblyNode2 current, StringBuilder log, ref int counter)
    {
        AssemblyNode2 node = new AssemblyNode2();
        node.Units = linearUnits;
        node.AngularUnits = angularUnits;
        string name = string.Empty;
        foreach (KeyValuePair<int, EntryBase> entry in entries)
        {
            if (AddShape(node, entry.Value, log) && name.Length == 0)
                name = entry.Value.Name;
        }
        Register(node, string.IsNullOrEmpty(name) ? (counter + 1).ToString() : name, -1, nodes, nodeIds, nodesByName, ref counter);
        current = node;
    }

    /// <summary>
    /// The block of a product: its representation's solids, meshes and datums (found by the
    /// representation's id), and the leaders that refer to the representation or its items as its
    /// notes. A product already listed by name takes the shapes in.
    /// </summary>
    internal static void Build(Dictionary<int, EntryBase> entries, List<AssemblyNode2> nodes, List<LeaderEntity> leaders, int representationId, int nodeId, string nodeName, linearUnitsType linearUnits, angularUnitsType angularUnits, Dictionary<string, int> nodeIds, Dictionary<string, AssemblyNode2> nodesByName, StringBuilder log, ref int counter)
    {
        AssemblyNode2 node;
        if (!nodesByName.TryGetValue(nodeName ?? string.Empty, out node))
        {
            node = new AssemblyNode2();
            node.NodeId = nodeId;
            node.Units = linearUnits;
            node.AngularUnits = angularUnits;
            Register(node, nodeName ?? string.Empty, representationId, nodes, nodeIds, nodesByName, ref counter);
        }

        EntryBase representation = EntryBase.Lookup(representationId, entries);
        List<EntryBase> items = new List<EntryBase>();
        if (representation is RepresentationEntry shape)
            items.AddRange(shape.Items);
        else if (representation is ReferenceGroup group)
            FromReferenceGroup(node, group, log);
        foreach (EntryBase item in items)
            AddShape(node, item, log);

        if (representation == null || leaders == null)
            return;
        foreach (LeaderEntity leader in leaders)
        {
            if (!node.Notes.Contains(leader) && (leader.Items.Contains(representation) || leader.Items.Exists(items.Contains)))
                node.Notes.Add(leader);
        }
    }

    /// <summary>Adds a solid or a mesh to the block; false for any other record.</summary>
    private static bool AddShape(AssemblyNode2 node, EntryBase item, StringBuilder log)
    {
        switch (item)
        {
            case ParamItem solid:
                FromParam(node, solid, log);
                return true;
            case FilterItem model:
                FromFilter(node, model, log);
                return true;
            case ExportedMeshItem mesh:
                node.Meshes.Add(mesh);
                return true;
            default:
                return false;
        }
    }

    private static void Register(AssemblyNode2 node, string name, int representationId, List<AssemblyNode2> nodes, Dictionary<string, int> nodeIds, Dictionary<string, AssemblyNode2> nodesByName, ref int counter)
    {
        node.SetName(name);
        nodes.Add(node);
        nodesByName[name] = node;
        nodeIds[name] = representationId;
        counter++;
    }
}
