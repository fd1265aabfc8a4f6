/*
 * Enumerations read by elevation commands and window templates: an arch's shape, how a template
 * divides, and its kind.
 */
namespace FendeVio.Models.Commands
{
    public enum ArchType
    {
        Semicircle,
        RightInsidePoints,
        LeftInsidePoints,
        Right,
        Left
    }

    public enum Orientation
    {
        Vertical
    }

    public enum RakeType
    {
        Top
    }

    public enum OperableWindowTemplateType
    {
        SlideableWithFixedPanels
    }
}
