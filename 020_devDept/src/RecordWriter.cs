using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;

/// <summary>
/// Writes a record read from a file back out as it was read: its type name and parameters, each
/// reference replaced by the id its own record gets in the file being written. A record is written
/// once per writer; later references reuse its id.
/// </summary>
internal static class RecordWriter
{
    private static readonly ConditionalWeakTable<StepGeometryWriter, Dictionary<EntryBase, int>> written = new ConditionalWeakTable<StepGeometryWriter, Dictionary<EntryBase, int>>();

    /// <summary>
    /// Returns the record's id in the new file. A reference to a record that is not in the table
    /// is written as it was.
    /// </summary>
    internal static int Write(EntryBase entry, Dictionary<int, EntryBase> entries, StepGeometryWriter writer)
    {
        Dictionary<EntryBase, int> ids = written.GetOrCreateValue(writer);
        int id;
        if (ids.TryGetValue(entry, out id))
            return id;
        // The id is taken before the references are followed, so a record that is referred to
        // again while its own references are written gets the same id.
        id = writer.NextId();
        ids[entry] = id;

        string text = entry.ParameterText ?? string.Empty;
        StringBuilder parameters = new StringBuilder(text.Length);
        bool quoted = false;
        for (int i = 0; i < text.Length; i++)
        {
            char c = text[i];
            if (c == '\'')
                quoted = !quoted;
            if (c != '#' || quoted)
            {
                parameters.Append(c);
                continue;
            }
            int end = i + 1;
            while (end < text.Length && char.IsDigit(text[end]))
                end++;
            int reference;
            EntryBase target = int.TryParse(text.Substring(i + 1, end - i - 1), out reference) ? EntryBase.Lookup(reference, entries) : null;
            parameters.Append('#').Append(target != null ? Write(target, entries, writer).ToString() : text.Substring(i + 1, end - i - 1));
            i = end - 1;
        }
        writer.GetWriter().WriteLine("#" + id + "=" + entry.RecordType + "(" + parameters + ");");
        return id;
    }
}
