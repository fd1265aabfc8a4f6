/*
 * Links a set of referenced entries to one target entry and copies a colour from the first
 * reference onto that target. The constructor only stores ids read from the object data. Resolve
 * must run once the entries dictionary is complete: it turns the ids into objects, then reads and
 * applies the colour. The colour array starts at -1 in every channel to mark it unset, and it is
 * reused by every Resolve call.
 */
using System.Collections.Generic;

internal class GlideNode : EntryBase
{
    private List<EntityReference> references;
    private EntryBase target;
    private List<int> referenceIds;
    private double[] colour;
    private LinkNode linkNode;
    private int targetId = -1;

    internal GlideNode(ObjectData data, Dictionary<int, EntryBase> entries, ref int counter, bool flag)
        : base(data.Index, data.Name, string.Empty, entries, ref counter, flag)
    {
        referenceIds = new List<int>();
        // Field 0 supplies the reference ids and field 1 the target id.
        data.GetIntegers(0, ref referenceIds);
        targetId = data.GetInteger(1, 0);
        colour = new double[] { -1d, -1d, -1d };
    }

    internal override void Resolve(Dictionary<int, EntryBase> entries, bool flag)
    {
        // Ids with no entry are skipped, so target keeps its earlier value and missing references
        // are left out.
        EntryBase found = EntryBase.Lookup(targetId, entries);
        if (found != null)
            target = found;

        references = new List<EntityReference>();
        foreach (int id in referenceIds)
        {
            found = EntryBase.Lookup(id, entries);
            if (found != null)
                references.Add(found as EntityReference);
        }

        // Without a target or at least one reference there is nothing to copy.
        if (target == null || references.Count == 0)
            return;

        if (target is AssemblyNode)
        {
            string name = string.Empty;
            // For an assembly the colour is applied only when all three channels are set, so an
            // unknown named colour, or no colour source at all, leaves -1 in place and nothing is
            // applied.
            if (TryReadColour(colour, ref name, flag, entries) && colour[0] != -1d && colour[1] != -1d && colour[2] != -1d)
                target.ApplyColour(colour, name, entries);
        }
        else
        {
            // Only these target types take the colour; here the -1 markers are not checked, and
            // any other type is left alone.
            bool supported = target is ParamItem || target is FilterItem || target is ExportedMeshItem || target is SectionSolver
                || target is BoneItem || target is FontItem || target is ParsedRecord || target is AnimationItem
                || target is RunLengthLabel || target is DoorItem || target is ReferenceGroup || target is CurveNode
                || target is RealExpression || target is ColourNode || target is VertexData || target is SceneItem
                || target is PairReferenceLoader || target is BoundItem || target is IndexListLoader;

            if (supported)
            {
                string name = string.Empty;
                if (TryReadColour(colour, ref name, flag, entries))
                    target.ApplyColour(colour, name, entries);
            }
        }
    }

    /// <summary>
    /// Reads from the first reference only, after resolving it. Sources are tried in order: the
    /// curve appearance's assignment style, then its style, then a face, then a solid, and a solid
    /// gives no named colour. Always returns true.
    /// </summary>
    private bool TryReadColour(double[] values, ref string name, bool flag, Dictionary<int, EntryBase> entries)
    {
        EntityReference first = references[0];
        first.Resolve(entries, flag);

        PointRef point = null;
        Curve2 named = null;
        if (first.ChildCurve != null && first.ChildCurve.Definition.Appearance != null)
        {
            if (first.ChildCurve.Definition.Appearance.Assignment != null)
            {
                point = first.ChildCurve.Definition.Appearance.Assignment.Style.Colour;
                named = first.ChildCurve.Definition.Appearance.Assignment.Style.NamedColour;
            }
            else if (first.ChildCurve.Definition.Appearance.Style != null)
            {
                point = first.ChildCurve.Definition.Appearance.Style.Colour;
                named = first.ChildCurve.Definition.Appearance.Style.NamedColour;
            }
        }
        else if (first.ChildFace != null)
        {
            point = first.ChildFace.Colour;
            named = first.ChildFace.NamedColour;
        }
        else if (first.ChildSolid != null)
        {
            point = first.ChildSolid.Colour;
        }

        // An explicit colour wins over a named one, and each channel is clamped to the range 0 to
        // 1.
        if (point != null)
        {
            values[0] = point.Red;
            values[1] = point.Green;
            values[2] = point.Blue;
            devDept.Geometry.Utility.LimitRange(0d, ref values[0], 1d);
            devDept.Geometry.Utility.LimitRange(0d, ref values[1], 1d);
            devDept.Geometry.Utility.LimitRange(0d, ref values[2], 1d);
            name = point.Name;
        }
        else if (named != null)
        {
            // An unrecognised name resets all three channels to -1.
            if (!TryNamedColour(ref values, named.Name))
            {
                values[0] = -1d;
                values[1] = -1d;
                values[2] = -1d;
            }
            name = named.Name;
        }

        return true;
    }

    /// <summary>
    /// The eight table names map to the eight combinations of 0 and 1 over the three channels; a
    /// null or any other name returns false and leaves values unchanged.
    /// </summary>
    private bool TryNamedColour(ref double[] values, string name)
    {
        if (name == null)
            return false;

        if (name == StringTable.GetString(-1373315305))
            return SetColour(values, 0d, 0d, 0d);
        if (name == StringTable.GetString(-1373314829))
            return SetColour(values, 1d, 0d, 0d);
        if (name == StringTable.GetString(-1373315317))
            return SetColour(values, 0d, 1d, 0d);
        if (name == StringTable.GetString(-1373314839))
            return SetColour(values, 0d, 0d, 1d);
        if (name == StringTable.GetString(-1373314861))
            return SetColour(values, 1d, 1d, 0d);
        if (name == StringTable.GetString(-1373314876))
            return SetColour(values, 1d, 0d, 1d);
        if (name == StringTable.GetString(-1373314852))
            return SetColour(values, 0d, 1d, 1d);
        if (name == StringTable.GetString(-1373314817))
            return SetColour(values, 1d, 1d, 1d);

        return false;
    }

    private static bool SetColour(double[] values, double red, double green, double blue)
    {
        values[0] = red;
        values[1] = green;
        values[2] = blue;
        return true;
    }

    internal override void SetMaterial(LinkNode node)
    {
        linkNode = node;
    }

    internal override void Propagate(EntryRecord entry)
    {
        if (target != null)
            target.Propagate(entry);
    }
}
