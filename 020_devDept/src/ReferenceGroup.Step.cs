/// <summary>
/// The group's colour under the name the PMI reader gives it to the solids and datums of the group,
/// and the group's context, the reference after its list of shells, whose units the reader takes.
/// </summary>
internal sealed partial class ReferenceGroup
{
    internal double[] ColorValues
    {
        get { return Colour; }
        set { Colour = value; }
    }

    /// <summary>The context of the group (null while it is not in the reader's table).</summary>
    internal EntryBase Owner => EntryBase.Lookup(RecordReferences.At(RecordReferences.ReadAfterList(ParameterText), 0), Table);

    internal EntryBase Context => Owner;
}
