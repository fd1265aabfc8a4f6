namespace FendeVio.Core.Drawing;

/// <summary>
/// Output vector format for the elevation overlay artifact. DWG and DXF are CAD
/// databases readable by any CAD tool; SVG is the fallback when the Eyeshot
/// drawing database cannot hold the overlay (non-2D overlay entities).
/// </summary>
public enum ElevationCadFormat
{
    /// <summary>AutoCAD binary drawing — the engineer-facing deliverable.</summary>
    Dwg,

    /// <summary>AutoCAD exchange drawing.</summary>
    Dxf,

    /// <summary>Scalable vector graphics when the CAD database cannot be used.</summary>
    Svg,
}

/// <summary>
/// Pen recoloring applied when writing overlay linework to SVG.
/// </summary>
public enum SvgColorMode
{
    /// <summary>Entity colors as captured.</summary>
    EntityColors,

    /// <summary>White paper relative contrast: light linework becomes dark ink.</summary>
    PaperInk,

    /// <summary>Every stroke and fill is forced black.</summary>
    Monochrome
}

/// <summary>Dimension side relative to the elevation front view.</summary>
public enum DimensionSide
{
    /// <summary>Width dimension above the view.</summary>
    Top,

    /// <summary>Height dimension left of the view.</summary>
    Left,

    /// <summary>Height dimension right of the view.</summary>
    Right
}
