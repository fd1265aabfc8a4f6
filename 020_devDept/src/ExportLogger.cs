using System;
using System.IO;

/// <summary>
/// Writes the frame of an exchange-structure file: the header section (description, file name
/// with time stamp, author, organisation and originating system, schema) that opens the data
/// section, and the lines that close it.
/// </summary>
internal static class ExportLogger
{
    internal static void WriteHeader(string filePath, string fileName, string originatingSystem, string author, string organization, StreamWriter writer)
    {
        string name = !string.IsNullOrEmpty(fileName) ? fileName : Path.GetFileName(filePath ?? string.Empty);
        writer.WriteLine("ISO-10303-21;");
        writer.WriteLine("HEADER;");
        writer.WriteLine("FILE_DESCRIPTION(('STEP AP214'),'2;1');");
        writer.WriteLine("FILE_NAME('" + Quote(name) + "','" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") + "',('" + Quote(author) + "'),('" + Quote(organization) + "'),'','" + Quote(originatingSystem) + "','');");
        writer.WriteLine("FILE_SCHEMA(('AUTOMOTIVE_DESIGN { 1 0 10303 214 1 1 1 1 }'));");
        writer.WriteLine("ENDSEC;");
        writer.WriteLine("DATA;");
    }

    internal static void WriteFooter(StreamWriter writer)
    {
        if (writer == null)
            return;
        writer.WriteLine("ENDSEC;");
        writer.WriteLine("END-ISO-10303-21;");
        writer.Flush();
    }

    /// <summary>A quote inside a string is written twice, as the format asks.</summary>
    internal static string Quote(string text) => (text ?? string.Empty).Replace("'", "''");
}
