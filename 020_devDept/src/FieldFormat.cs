/*
 * Static helpers for text fields: prefixing a string with its length, reading an integer field,
 * and taking the text after an 'H'.
 */
#pragma warning disable CS1591
internal sealed class FieldFormat
{
    public FieldFormat()
    {
    }
    public static string PrefixWithLength(string value)
    {
        if (string.IsNullOrEmpty(value))
        {
            return string.Empty;
        }
        return value.Length + StringTable.GetString(-1373334445) + value;
    }

    public static int ParseIntField(string value)
    {
        value = value.TrimEnd('.');
        if (value.Contains(StringTable.GetString(-1373369058)))
        {
            value = value.Split(';')[0];
        }
        return int.Parse(value);
    }

    public static string ExtractAfterMarker(string value)
    {
        // With no 'H', IndexOf gives -1 and Substring(0) returns the whole value.
        int index = value.IndexOf('H');
        return value.Substring(index + 1);
    }
}
#pragma warning restore CS1591
