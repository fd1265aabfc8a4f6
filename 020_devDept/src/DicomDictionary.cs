using System.Globalization;

/// <summary>The DICOM data elements' tags: group and element numbers in one number, as an XML dump of a DICOM file writes them.</summary>
internal static class DicomDictionary
{
    /// <summary>The tag's key as the dump writes it: the group and the element in four hexadecimal digits each, "gggg,eeee".</summary>
    internal static string TagKey(uint tag)
    {
        return (tag >> 16).ToString("x4", CultureInfo.InvariantCulture) + "," + (tag & 0xFFFF).ToString("x4", CultureInfo.InvariantCulture);
    }
}
