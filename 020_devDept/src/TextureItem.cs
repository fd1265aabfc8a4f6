using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// A direction: its three components, read from the record's text (a name and the list of
/// components, the last bracket of the text), or made from components to be written.
/// </summary>
internal sealed class TextureItem : EntryBase
{
    internal double[] Components;

    internal TextureItem(double[] components)
    {
        Components = components;
        Finished = true;
        Stage = ParseState.Resolved;
    }

    internal TextureItem(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
        ResolveReferences(entries, flag);
    }

    /// <summary>Reads the components on the first call; a direction refers to nothing, so it is resolved then.</summary>
    internal override void ResolveReferences(Dictionary<int, EntryBase> entries, bool flag)
    {
        if (Stage == ParseState.Reading)
        {
            string text = ParameterText;
            int open = text.LastIndexOf('(');
            if (open > -1)
                text = text.Substring(open + 1);
            string[] fields = text.Replace(")", string.Empty).Replace(";", string.Empty).Split(',');
            double[] values = new double[3];
            for (int i = 0; i < 3 && i < fields.Length; i++)
            {
                double value;
                if (double.TryParse(fields[i].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                    values[i] = value;
            }
            Components = values;
            Stage = ParseState.Resolved;
        }
        Finished = true;
    }
}
