/*
 * Converts ViewerSettings to and from JSON text with System.Text.Json default options, as
 * extension methods.
 */
using System.Text.Json;

internal static class JsonExtensions
{
    internal static ViewerSettings ToViewerSettings(this string j)
    {
        return JsonSerializer.Deserialize<ViewerSettings>(j);
    }

    internal static string ToJson(this ViewerSettings h)
    {
        return JsonSerializer.Serialize<ViewerSettings>(h);
    }
}
