using System.Collections.Generic;

/// <summary>
/// Reads the references (#n) of a record's text in the order written; the product-structure and
/// representation entries look them up once all records are read.
/// </summary>
internal static class RecordReferences
{
    internal static List<int> Read(string text)
    {
        List<int> ids = new List<int>();
        if (string.IsNullOrEmpty(text))
            return ids;
        bool quoted = false;
        for (int i = 0; i < text.Length; i++)
        {
            char c = text[i];
            if (c == '\'')
                quoted = !quoted;
            else if (c == '#' && !quoted)
            {
                int j = i + 1;
                while (j < text.Length && char.IsDigit(text[j]))
                    j++;
                int id;
                if (j > i + 1 && int.TryParse(text.Substring(i + 1, j - i - 1), out id))
                    ids.Add(id);
                i = j - 1;
            }
        }
        return ids;
    }

    /// <summary>The id at the position, -1 when the record has fewer references.</summary>
    internal static int At(List<int> ids, int index) => index < ids.Count ? ids[index] : -1;

    /// <summary>The references inside the first bracketed list of the text (a representation's items).</summary>
    internal static List<int> ReadList(string text)
    {
        if (string.IsNullOrEmpty(text))
            return new List<int>();
        int open = text.IndexOf('(');
        int close = open < 0 ? -1 : text.IndexOf(')', open);
        return close < 0 ? new List<int>() : Read(text.Substring(open + 1, close - open - 1));
    }

    /// <summary>The references after the first bracketed list (a representation's context).</summary>
    internal static List<int> ReadAfterList(string text)
    {
        if (string.IsNullOrEmpty(text))
            return new List<int>();
        int open = text.IndexOf('(');
        int close = open < 0 ? -1 : text.IndexOf(')', open);
        return close < 0 ? Read(text) : Read(text.Substring(close + 1));
    }
}
