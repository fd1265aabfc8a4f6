using System.Collections.Generic;

/// <summary>
/// A curve made of segments (a composite curve): the entries of its segment list, written back as
/// its parts, each segment's curve first.
/// </summary>
internal sealed class ArrowItem : EntryBase
{
    private readonly Dictionary<int, EntryBase> entries;

    internal ArrowItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
        this.entries = entries;
        Finished = true;
    }

    /// <summary>Adds a part for each segment of the list that is in the table.</summary>
    internal void GetSources(ref List<ComponentSource> sources)
    {
        foreach (int id in RecordReferences.ReadList(ParameterText))
        {
            EntryBase entry = EntryBase.Lookup(id, entries);
            if (entry != null)
                sources.Add(new ComponentSource(entry));
        }
    }

    /// <summary>
    /// Writes the parts as the segments of one composite curve (each continuous, in its own sense)
    /// and returns the curve's id.
    /// </summary>
    internal static int WriteSources(List<ComponentSource> sources, StepGeometryWriter writer)
    {
        List<int> segments = new List<int>();
        foreach (ComponentSource source in sources)
        {
            int curve = RecordWriter.Write(source.Entry, null, writer);
            segments.Add(Emitter.Line(writer, "COMPOSITE_CURVE_SEGMENT(.CONTINUOUS.,.T.,#" + curve + ")"));
        }
        return Emitter.Line(writer, "COMPOSITE_CURVE(''," + UnitsResolver.References(segments) + ",.F.)");
    }
}
