using System.Collections.Generic;
using devDept.Eyeshot.Translators;
using devDept.Geometry;

/// <summary>
/// A block of an assembly, as written or as read: its name and type name, colour, units, its
/// solids (Containers, the PMI containers of its breps; Results when read), meshes, placed
/// instances of other blocks, and, when read, its datums, notes, annotations, markers and the
/// child nodes linked under it. A block that no assembly places is a placeholder: its shapes
/// are written without a shell of their own.
/// </summary>
internal sealed partial class AssemblyNode2 : EntryBase
{
    internal List<ExportedBlockInstance> Instances = new List<ExportedBlockInstance>();

    internal List<PmiContainer> Containers = new List<PmiContainer>();

    internal List<ExportedMeshItem> Meshes = new List<ExportedMeshItem>();

    internal List<DatumEntry> Datums = new List<DatumEntry>();

    internal List<EntryBase> Notes = new List<EntryBase>();

    internal List<PmiData> Annotations = new List<PmiData>();

    internal List<EntryBase> Markers = new List<EntryBase>();

    internal List<AssemblyNode2> Children = new List<AssemblyNode2>();

    internal linearUnitsType Units = linearUnitsType.Millimeters;

    internal angularUnitsType AngularUnits = angularUnitsType.Radians;

    internal int NodeId = -1;

    internal double[] Appearance;

    internal string Style;

    private string typeName = string.Empty;

    private bool writeDirectly;

    private bool referenced;

    internal AssemblyNode2()
    {
        Finished = true;
        Stage = ParseState.Resolved;
    }

    internal string GetName() => Name;

    internal void SetName(string value) => Name = value ?? string.Empty;

    internal void SetTypeName(string value) => typeName = value ?? string.Empty;

    internal double[] Color { get => Colour; set => Colour = value; }

    internal double[] ColorValues { get => Colour; set => Colour = value; }

    internal linearUnitsType LinearUnits => Units;

    internal linearUnitsType DrawingUnitOfMeasure { get => Units; set => Units = value; }

    internal List<PmiContainer> Results { get => Containers; set => Containers = value; }

    internal List<PmiContainer> GetBreps() => Containers;

    internal List<PmiContainer> GetSolids() => Containers;

    internal List<PmiContainer> GetResults() => Containers;

    internal List<ExportedMeshItem> GetPolymeshes() => Meshes;

    internal List<ExportedBlockInstance> GetCads() => Instances;

    internal List<EntryBase> GetNotes() => Notes;

    internal void SetWriteDirectly(bool value) => writeDirectly = value;

    internal bool IsPlaceholder() => !writeDirectly;

    internal bool IsReferenced() => referenced;

    internal void SetReferenced(bool value) => referenced = value;

    /// <summary>
    /// Fills <paramref name="node"/> from a group of shells: the solids' data and the datums read
    /// from each of the group's references, in the group's order.
    /// </summary>
    internal static void FromReferenceGroup(AssemblyNode2 node, ReferenceGroup group, System.Text.StringBuilder log)
    {
        if (group.References == null)
            return;

        foreach (BoundItem reference in group.References)
        {
            node.Results.AddRange(reference.Results);
            node.Datums.AddRange(reference.Datums);
        }
    }

    /// <summary>
    /// Fills <paramref name="node"/> from a solid bounded by shells: one solid's data under the
    /// solid's name and colour, and the datums read from its shells.
    /// </summary>
    internal static void FromParam(AssemblyNode2 node, ParamItem solid, System.Text.StringBuilder log) => FromShells(node, solid);

    /// <summary>Fills <paramref name="node"/> from a model of the other kind, as <see cref="FromParam"/> does.</summary>
    internal static void FromFilter(AssemblyNode2 node, FilterItem model, System.Text.StringBuilder log) => FromShells(node, model);

    /// <summary>Adds a note read from the file to <paramref name="node"/>.</summary>
    internal static void FromNote(AssemblyNode2 node, EntryBase note) => node.Notes.Add(note);

    private static void FromShells(AssemblyNode2 node, ShellListEntry model)
    {
        PmiContainer container = new PmiContainer();
        container.Header = model.Name;
        container.EntityColor = model.Colour;
        node.Results.Add(container);
        foreach (EntryBase shell in model.Shells)
        {
            if (shell is BoundItem bound)
                node.Datums.AddRange(bound.Datums);
        }
    }
}
