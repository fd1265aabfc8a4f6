// The parts of ViewerSettings (the viewer's settings saved as JSON): each holds its values as plain strings, as
// ViewerSettings.BuildFromDesign writes them; an unset value means the default.

internal sealed class ProgressBarSettings : RenderState
{
}

/// <summary>
/// Holds the shaded display's settings; only its shadow mode is kept, as text.
/// </summary>
internal sealed class ShadedSettings
{
    public string ShadowMode { get; set; }
}

/// <summary>
/// Holds one viewport's saved settings: its display mode as text, and each other part as its own
/// object or list of objects, which can be left unset like the plain values.
/// </summary>
internal sealed class ViewportInfo
{
    public string DisplayMode { get; set; }
    public BackgroundInfo Background { get; set; }
    public System.Collections.Generic.List<OriginSymbolInfo> OriginSymbols { get; set; }
    public CoordinateSystemIconInfo CoordinateSystemIcon { get; set; }
    public ViewCubeIconInfo ViewCubeIcon { get; set; }
    public CameraInfo Camera { get; set; }
    public RotateInfo Rotate { get; set; }
    public System.Collections.Generic.List<GridInfo> Grids { get; set; }
    public System.Collections.Generic.List<ToolBarInfo> ToolBars { get; set; }
    public System.Collections.Generic.List<LegendInfo> Legends { get; set; }
    public HistogramInfo Histogram { get; set; }
    public ScaleBarInfo ScaleBar { get; set; }
}

/// <summary>
/// Keeps the background's style and both of its colors as text, whatever the style is.
/// </summary>
internal sealed class BackgroundInfo
{
    public string StyleMode { get; set; }
    public string TopColor { get; set; }
    public string BottomColor { get; set; }
}

/// <summary>
/// Adds the label colors to what RenderState holds, one string for the name and one for each of the
/// three axes.
/// </summary>
internal sealed class OriginSymbolInfo : RenderState
{
    public string LabelColorName { get; set; }
    public string LabelColorX { get; set; }
    public string LabelColorY { get; set; }
    public string LabelColorZ { get; set; }
}

/// <summary>
/// Holds the same label colors as OriginSymbolInfo, plus arrow colors for X and Y only.
/// </summary>
internal sealed class CoordinateSystemIconInfo : RenderState
{
    public string LabelColorName { get; set; }
    public string LabelColorX { get; set; }
    public string LabelColorY { get; set; }
    public string LabelColorZ { get; set; }
    public string ArrowColorX { get; set; }
    public string ArrowColorY { get; set; }
}

/// <summary>
/// Adds one color string for each of the cube's five named faces, plus its text and edge colors, to
/// RenderState's members.
/// </summary>
internal sealed class ViewCubeIconInfo : RenderState
{
    public string FrontColor { get; set; }
    public string RightColor { get; set; }
    public string BackColor { get; set; }
    public string LeftColor { get; set; }
    public string TopColor { get; set; }
    public string TextColor { get; set; }
    public string EdgeColor { get; set; }
}

/// <summary>
/// Holds the camera's values as strings; Target and Rotation are each kept in a single string,
/// whatever their parts.
/// </summary>
internal sealed class CameraInfo
{
    public string Target { get; set; }
    public string Distance { get; set; }
    public string Rotation { get; set; }
    public string ProjectionMode { get; set; }
    public string FocalLength { get; set; }
    public string ZoomFactor { get; set; }
    public string NearPlaneDistanceFactor { get; set; }
}

/// <summary>
/// Keeps only whether rotation is enabled, as text rather than as a bool.
/// </summary>
internal sealed class RotateInfo
{
    public string Enabled { get; set; }
}

internal sealed class GridInfo : RenderState
{
    public string AutoSize { get; set; }
    public string Min { get; set; }
    public string Max { get; set; }
    public string Step { get; set; }
    /// <summary>
    /// Plane is the only value in these parts typed as AxisLabels rather than as a string or a
    /// nested part.
    /// </summary>
    public AxisLabels Plane { get; set; }
}

internal sealed class ToolBarInfo : RenderState
{
    public string Position { get; set; }
    /// <summary>
    /// Each button is a ToolBarButtonInfo with its own class name and enabled state.
    /// </summary>
    public System.Collections.Generic.List<ToolBarButtonInfo> Buttons { get; set; }
}

internal sealed class ToolBarButtonInfo : RenderState
{
    /// <summary>The button's class, by its full name.</summary>
    public string Type { get; set; }
    /// <summary>
    /// Kept as text, like RotateInfo.Enabled.
    /// </summary>
    public string Enabled { get; set; }
}

/// <summary>
/// Adds nothing to RenderState, so the histogram is saved only with what RenderState holds.
/// </summary>
internal sealed class HistogramInfo : RenderState
{
}

/// <summary>
/// Holds the scale bar's two background colors, its format string and its style, all as text.
/// </summary>
internal sealed class ScaleBarInfo : RenderState
{
    public string BackgroundColor1 { get; set; }
    public string BackgroundColor2 { get; set; }
    public string FormatString { get; set; }
    public string StyleMode { get; set; }
}
