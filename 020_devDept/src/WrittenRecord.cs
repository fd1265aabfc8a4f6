using System.Collections.Generic;
using StepTranslator;

/// <summary>
/// A record made to be written (not read from a file): its type name, its text and the table that
/// the references of its text name; <see cref="RecordWriter"/> writes it with the records it refers to.
/// </summary>
internal sealed class WrittenRecord : EntryBase
{
    internal WrittenRecord(int id, string name, string text, Dictionary<int, EntryBase> entries)
    {
        Id = id;
        RecordType = name ?? string.Empty;
        ParameterText = text ?? string.Empty;
        Table = entries;
        Finished = true;
        Stage = ParseState.Resolved;
    }

    /// <summary>The knot multiplicities and the distinct knots, as a B-spline record lists them: "(m,...)" and "(k,...)".</summary>
    internal static void Knots(IEnumerable<double> knots, out string multiplicities, out string values)
    {
        List<DistanceSample> runs = null;
        GroupRuns(new List<double>(knots), ref runs);
        multiplicities = "(" + string.Join(",", runs.ConvertAll(run => run.Count.ToString())) + ")";
        values = "(" + string.Join(",", runs.ConvertAll(run => run.Distance.ToStringStep())) + ")";
    }
}
