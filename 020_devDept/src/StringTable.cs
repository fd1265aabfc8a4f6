using System.Globalization;

/// <summary>
/// Stand-in for the CAD library's hidden-string table, whose decoder and data are not part of this
/// repository. It decodes nothing: every key comes back as its own number written as text, so a
/// string made from a key (a file keyword, a message, a resource name) reads as that number.
/// </summary>
internal static partial class StringTable
{
    internal static string GetString(int key) => key.ToString(CultureInfo.InvariantCulture);
}
