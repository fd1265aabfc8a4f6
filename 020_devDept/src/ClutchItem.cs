using System.Collections.Generic;
using System.Globalization;
using devDept.Geometry;

/// <summary>
/// A list of coordinates (the points a tessellated face's triangles index): its name, its count and
/// its points, read from the record's text; with the field readers the tessellated faces use.
/// </summary>
internal sealed class ClutchItem : EntryBase
{
    private Point3D[] points = new Point3D[0];

    internal ClutchItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
        ResolveReferences(entries, flag);
    }

    /// <summary>The points, in the order written.</summary>
    internal Point3D[] GetPoints() => points;

    /// <summary>Reads the points on the first call; a list refers to nothing, so it is resolved then.</summary>
    internal override void ResolveReferences(Dictionary<int, EntryBase> entries, bool flag)
    {
        if (Stage == ParseState.Reading)
        {
            string text = ParameterText;
            TakeField(ref text);
            TakeField(ref text);
            string[] items = SplitList(TakeListField(ref text));
            points = new Point3D[items.Length];
            for (int i = 0; i < items.Length; i++)
            {
                string[] xyz = SplitItem(items[i]);
                points[i] = new Point3D(Parse(xyz, 0), Parse(xyz, 1), Parse(xyz, 2));
            }
            Stage = ParseState.Resolved;
        }
        Finished = true;
    }

    private static double Parse(string[] values, int index)
    {
        double value;
        return index < values.Length && double.TryParse(values[index], NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0.0;
    }

    /// <summary>
    /// Takes the next field off the text (up to the first comma outside brackets and quotes) and
    /// returns it trimmed; the text keeps what follows the comma.
    /// </summary>
    internal static string TakeField(ref string text)
    {
        int depth = 0;
        bool quoted = false;
        for (int i = 0; i < text.Length; i++)
        {
            char c = text[i];
            if (c == '\'')
                quoted = !quoted;
            else if (!quoted && c == '(')
                depth++;
            else if (!quoted && c == ')')
                depth--;
            else if (!quoted && depth == 0 && c == ',')
            {
                string field = text.Substring(0, i).Trim();
                text = text.Substring(i + 1);
                return field;
            }
        }
        string last = text.Trim();
        text = string.Empty;
        return last;
    }

    /// <summary>Takes the next field, a list, off the text; an unset list ($) gives an empty text.</summary>
    internal static string TakeListField(ref string text)
    {
        string field = TakeField(ref text);
        return field == "$" ? string.Empty : field;
    }

    /// <summary>Splits a list of lists into its items, each without its brackets.</summary>
    internal static string[] SplitList(string list)
    {
        string inner = Unwrap(list);
        List<string> items = new List<string>();
        while (inner.Length > 0)
            items.Add(Unwrap(TakeField(ref inner)));
        return items.ToArray();
    }

    /// <summary>Splits one item into its values.</summary>
    internal static string[] SplitItem(string item)
    {
        string[] values = Unwrap(item).Split(',');
        for (int i = 0; i < values.Length; i++)
            values[i] = values[i].Trim();
        return values;
    }

    private static string Unwrap(string text)
    {
        string trimmed = (text ?? string.Empty).Trim();
        if (trimmed.StartsWith("(") && trimmed.EndsWith(")"))
            trimmed = trimmed.Substring(1, trimmed.Length - 2).Trim();
        return trimmed;
    }
}
