/// <summary>
/// What the STEP readers read of every record: its own name (a datum's, a tolerance's, a
/// representation's name), the first quoted text of its parameters or what a reader sets; and the
/// parsed record a child entry was made from.
/// </summary>
internal abstract partial class EntryBase
{
    private string name;

    internal string Name
    {
        get
        {
            if (name == null)
                name = FirstQuoted(ParameterText);
            return name;
        }
        set { name = value; }
    }

    /// <summary>The text between the first pair of quotes, empty when there is none.</summary>
    private static string FirstQuoted(string text)
    {
        if (string.IsNullOrEmpty(text))
            return string.Empty;
        int start = text.IndexOf('\'');
        if (start < 0)
            return string.Empty;
        int end = text.IndexOf('\'', start + 1);
        return end < 0 ? string.Empty : text.Substring(start + 1, end - start - 1);
    }

    /// <summary>The parsed record a child entry was made from, kept when the loader hangs it under its group.</summary>
    internal ObjectData Source;

    internal void SetSource(ObjectData data) => Source = data;
}
