using System.Globalization;

/// <summary>
/// Stand-in for the viewport library's hidden-string lookup (the first commit's class is kept whole in
/// ResourceDecoder.cs, out of the build). It decodes nothing: every id comes back as its own number
/// written as text, so a string made from an id (a message, a resource or shader name) reads as that number.
/// </summary>
internal static class ResourceDecoder
{
    internal static string Lookup(int id) => id.ToString(CultureInfo.InvariantCulture);
}
