/*
 * Declares int-backed enumerations for PDF publishing options: source kind, table text alignment,
 * markup annotation type, font style, justification, rotation and font storage. Each member takes
 * its implicit value, counting up by one from 0.
 */
namespace QUALENIX.Publish.PdfPublish
{
    [System.Flags]
    public enum OdPdfPublish_Source_Type : int
    {
        kCode,
        kFileName,
    };

    [System.Flags]
    public enum OdPdfPublish_Table_TextAlignment : int
    {
        /// <summary>
        /// Values 0 to 8 run in rows of three (top, center, bottom), each ordered left, right,
        /// center.
        /// </summary>
        kTopLeft,
        kTopRight,
        kTopCenter,
        kCenterLeft,
        kCenterRight,
        kCenter,
        kBottomLeft,
        kBottomRight,
        kBottomCenter,
    };

    [System.Flags]
    public enum OdPdfPublish_TextMarkupAnnotations_TextMarkupAnnotationTypes : int
    {
        kHighlight,
        kUnderline,
        kSquiggly,
        kStrikeOut,
    };

    [System.Flags]
    public enum OdPdfPublish_Text_FontStyle : int
    {
        kRegular,
        kBold,
        kItalic,
        /// <summary>
        /// kBoldItalic is 3, equal to kBold (1) combined with kItalic (2).
        /// </summary>
        kBoldItalic,
    };

    [System.Flags]
    public enum OdPdfPublish_Text_Justification : int
    {
        kLeft,
        kRight,
        kCenter,
    };

    [System.Flags]
    public enum OdPdfPublish_Text_Rotation : int
    {
        /// <summary>
        /// kNone is 0, so a default-initialized rotation is kNone.
        /// </summary>
        kNone,
        kCounterClockwise90Degrees,
        kCounterClockwise180Degrees,
        kCounterClockwise270Degrees,
    };

    [System.Flags]
    public enum OdPdfPublish_Text_StorageType : int
    {
        kBuiltIn,
        kExplicit,
    };

}
