/*
 * Holds the bytes, name and content type of one CAD export, plus per-format helpers. TryParse
 * reads a format name, Extension and ContentType map a format to its file suffix and MIME type,
 * and FileName joins a cleaned-up mark to that suffix. Extension and ContentType throw for enum
 * values outside the three formats.
 */
namespace FendeVio.Core.Drawing;

public sealed class ElevationCadExportResult {
    public ElevationCadExportResult(
        string fileName,
        string contentType,
        byte[] bytes) {
        FileName = fileName;
        ContentType = contentType;
        Bytes = bytes;
    }

    public string FileName { get; }
    public string ContentType { get; }
    public byte[] Bytes { get; }
}

public static class ElevationCadFormats {
    /// <summary>
    /// Trims the value and ignores case, so " DXF " parses as Dxf. On failure it returns false and
    /// leaves format set to Dwg.
    /// </summary>
    public static bool TryParse(string? value, out ElevationCadFormat format) {
        format = ElevationCadFormat.Dwg;
        if (string.IsNullOrWhiteSpace(value)) return false;
        switch (value.Trim().ToLowerInvariant()) {
            case "dwg":
                format = ElevationCadFormat.Dwg;
                return true;
            case "dxf":
                format = ElevationCadFormat.Dxf;
                return true;
            case "svg":
                format = ElevationCadFormat.Svg;
                return true;
            default:
                return false;
        }
    }

    public static string Extension(ElevationCadFormat format) => format switch {
        ElevationCadFormat.Dwg => "dwg",
        ElevationCadFormat.Dxf => "dxf",
        ElevationCadFormat.Svg => "svg",
        _ => throw new ArgumentOutOfRangeException(nameof(format), format, "Unknown CAD format")
    };
    public static string ContentType(ElevationCadFormat format) => format switch {
        ElevationCadFormat.Dwg => "application/acad",
        ElevationCadFormat.Dxf => "application/dxf",
        ElevationCadFormat.Svg => "image/svg+xml",
        _ => throw new ArgumentOutOfRangeException(nameof(format), format, "Unknown CAD format")
    };
    public static string FileName(
        string? mark,
        ElevationCadFormat format) {
        // A null or blank mark becomes "elevation"; any other mark is trimmed before its
        // characters are checked.
        string stem = string.IsNullOrWhiteSpace(mark)
            ? "elevation"
            : mark.Trim();
        // Replaces each character the platform forbids in file names with '_'. For example, mark
        // "A/1" with Dwg gives "A_1.dwg".
        foreach (char invalid in Path.GetInvalidFileNameChars())
            stem = stem.Replace(invalid, '_');
        return $"{stem}.{Extension(format)}";
    }
}
