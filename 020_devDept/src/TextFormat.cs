using System.Globalization;

/// <summary>Formats messages the same under any locale.</summary>
internal static class TextFormat
{
    internal static string Format(string format, object[] args) => string.Format(CultureInfo.InvariantCulture, format, args);
}
