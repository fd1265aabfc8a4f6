using System.Collections.Generic;
using StepTranslator;

/// <summary>
/// A trimmed curve: read from the file (and then written back as it was read), or made to be
/// written from a basis curve and its two end points (Standalone marks one made on its own, as
/// SectionSolver does).
/// </summary>
internal sealed class CurveNode : EntryBase
{
    internal bool Standalone;

    private readonly Dictionary<int, EntryBase> entries;

    private readonly ComponentSource basis;

    private readonly double[] start;

    private readonly double[] end;

    private readonly bool sense = true;

    internal CurveNode(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
        this.entries = entries;
        Finished = true;
    }

    internal CurveNode(ComponentSource basis, double[] start, double[] end, bool sense)
    {
        this.basis = basis;
        this.start = start;
        this.end = end;
        this.sense = sense;
        Finished = true;
        Stage = ParseState.Resolved;
    }

    /// <summary>Returns the id of the written curve.</summary>
    internal int Write(StepGeometryWriter writer)
    {
        if (basis == null)
            return RecordWriter.Write(this, entries, writer);
        SectionSolver line = basis.Entry as SectionSolver;
        int curve = line != null ? line.Execute(writer, false) : RecordWriter.Write(basis.Entry, null, writer);
        int first = AssemblyNode.WritePoint(start, writer);
        int second = AssemblyNode.WritePoint(end, writer);
        return Emitter.Line(writer, "TRIMMED_CURVE('',#" + curve + ",(#" + first + "),(#" + second + ")," + (sense ? ".T." : ".F.") + ",.CARTESIAN.)");
    }
}
