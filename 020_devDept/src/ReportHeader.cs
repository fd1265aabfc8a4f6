/// <summary>
/// The header line of a run report: the title, then the stamp from the given column on.
/// </summary>
internal static class ReportHeader
{
    /// <summary>Writes the header to the console and to the writer.</summary>
    public static void WriteHeader(System.IO.StreamWriter writer, string title, string stamp, int column)
    {
        WriteHeader(title, stamp, column);
        writer.WriteLine(Line(title, stamp, column));
    }

    /// <summary>Writes the header to the console.</summary>
    public static void WriteHeader(string title, string stamp, int column)
    {
        System.Console.WriteLine(Line(title, stamp, column));
    }

    private static string Line(string title, string stamp, int column)
    {
        return title.PadRight(column) + stamp;
    }
}
