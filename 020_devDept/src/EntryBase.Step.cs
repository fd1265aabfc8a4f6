/// <summary>
/// The record's own name, as the STEP readers use it (a datum's, a tolerance's, a representation's
/// name): the first quoted text of its parameters, or what a reader sets.
/// </summary>
internal abstract partial class EntryBase
{
    private string name;

    internal string Name
    {
        get
        {
            if (name == null)
                name = FirstQuoted(tvj);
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
}
