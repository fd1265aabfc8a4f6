using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// A point of the file: its coordinates, read from the record's text (a name and the list of
/// coordinates, the last bracket of the text), or made from coordinates to be written.
/// </summary>
internal sealed partial class AssemblyNode : EntryBase
{
    private double[] point;

    internal AssemblyNode(double[] point)
    {
        this.point = point;
        Finished = true;
        Stage = ParseState.Resolved;
    }

    internal AssemblyNode(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int count, bool flag)
        : base(id, name, text, entries, ref count, flag)
    {
        Resolve(entries, flag);
    }

    /// <summary>Reads the coordinates on the first call; a point refers to nothing, so it is resolved then.</summary>
    internal override void Resolve(Dictionary<int, EntryBase> entries, bool flag)
    {
        if (Stage == ParseState.Initial)
        {
            string text = ParameterText;
            int open = text.LastIndexOf('(');
            if (open > -1)
                text = text.Substring(open + 1);
            text = text.Replace(")", string.Empty).Replace(";", string.Empty);
            double[] values = new double[3];
            int position = 0;
            for (int i = 0; i < 3 && position < text.Length; i++)
            {
                string field;
                StepTextUtil.ReadNextField(text, ref position, out field);
                double value;
                if (double.TryParse(field.Trim().TrimEnd(','), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                    values[i] = value;
            }
            point = values;
            Stage = ParseState.Resolved;
        }
        Finished = true;
    }

    /// <summary>The coordinates, x, y and z.</summary>
    internal double[] GetCoordinates() => point;
}
