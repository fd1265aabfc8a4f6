using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;

namespace devDept.Eyeshot.Control
{
    // The settings of the viewport's decorations that the viewer settings compare with their defaults
    // (the renderer draws them; here they are kept). The default colors are a guess: the code does not
    // state them.

    public partial class OriginSymbol
    {
        /// <summary>The color of the symbol's name label.</summary>
        public Color LabelColorName { get; set; } = Color.Black;

        public Color LabelColorX { get; set; } = Color.Red;

        public Color LabelColorY { get; set; } = Color.Green;

        public Color LabelColorZ { get; set; } = Color.Blue;

        public static OriginSymbol GetDefaultOriginSymbol() => new OriginSymbol();
    }

    public partial class CoordinateSystemIcon
    {
        /// <summary>The color of the icon's name label.</summary>
        public Color LabelColorName { get; set; } = Color.Black;

        public Color LabelColorX { get; set; } = Color.Red;

        public Color LabelColorY { get; set; } = Color.Green;

        public Color LabelColorZ { get; set; } = Color.Blue;

        public Color ArrowColorX { get; set; } = Color.Red;

        public Color ArrowColorY { get; set; } = Color.Green;

        public static CoordinateSystemIcon GetDefaultCoordinateSystemIcon() => new CoordinateSystemIcon();
    }

    public partial class ViewCubeIcon
    {
        public Color FrontColor { get; set; } = Color.WhiteSmoke;

        public Color RightColor { get; set; } = Color.WhiteSmoke;

        public Color BackColor { get; set; } = Color.WhiteSmoke;

        public Color LeftColor { get; set; } = Color.WhiteSmoke;

        public Color TopColor { get; set; } = Color.WhiteSmoke;

        /// <summary>The color of the faces' names.</summary>
        public Color TextColor { get; set; } = Color.Black;

        public Color EdgeColor { get; set; } = Color.DimGray;
    }

    /// <summary>How the scale bar is drawn: blocks of its two background colors in turn, or a single line with ticks.</summary>
    public enum scaleBarStyleType
    {
        Bar,
        Line
    }

    public partial class ScaleBar
    {
        /// <summary>The color of the odd blocks.</summary>
        public Color BackgroundColor1 { get; set; } = Color.Black;

        /// <summary>The color of the even blocks.</summary>
        public Color BackgroundColor2 { get; set; } = Color.White;

        /// <summary>The format of the length written beside the bar (null: the plain number).</summary>
        public string FormatString { get; set; }

        public scaleBarStyleType StyleMode { get; set; } = scaleBarStyleType.Bar;
    }

    public partial class Legend
    {
        /// <summary>The legend's entries, each a colored box.</summary>
        public List<LegendItem> Items { get; } = new List<LegendItem>();

        /// <summary>The line under the legend's title (the units of its values, say).</summary>
        public string Subtitle { get; set; }

        /// <summary>Draws the legend over a zoom window's part of the viewport, from the corner given (the renderer's: nothing here).</summary>
        internal void Draw(IWorkspace workspace, Viewport viewport, float drawScale, float viewportScaleRatio, int x, int y) { }
    }

    /// <summary>An entry of a legend: a box of the color it stands for, its size in pixels.</summary>
    public class LegendItem
    {
        public int Width { get; set; }

        public int Height { get; set; }

        public Color Color { get; set; }
    }

    /// <summary>A histogram drawn over the viewport (how many values fall in each range). The renderer draws it.</summary>
    public partial class Histogram : ViewportElement
    {
        public Histogram()
        {
        }

        /// <summary>
        /// A histogram of the data's bins, titled, its numbers in the format given. What the two sizes, five colors
        /// and three switches stand for is a guess from their order (the renderer that draws them is not rebuilt).
        /// </summary>
        public Histogram(HistogramData data, int barWidth, int height, string title, Color barColor, Color backgroundColor,
            Color textColor, Color minColor, Color maxColor, bool showTitle, bool showValues, bool logarithmic, string formatString)
        {
            Data = data;
            BarWidth = barWidth;
            Height = height;
            Title = title;
            BarColor = barColor;
            BackgroundColor = backgroundColor;
            TextColor = textColor;
            MinColor = minColor;
            MaxColor = maxColor;
            ShowTitle = showTitle;
            ShowValues = showValues;
            Logarithmic = logarithmic;
            FormatString = formatString;
        }

        public HistogramData Data { get; set; }
        public int BarWidth { get; set; }
        public int Height { get; set; }
        public string Title { get; set; }
        public Color BarColor { get; set; }
        public Color BackgroundColor { get; set; }
        public Color TextColor { get; set; }
        public Color MinColor { get; set; }
        public Color MaxColor { get; set; }
        public bool ShowTitle { get; set; }
        public bool ShowValues { get; set; }
        public bool Logarithmic { get; set; }

        /// <summary>The format of the numbers written (a composite format, "{0:0.00}" say).</summary>
        public string FormatString { get; set; }

        public static Histogram GetDefaultHistogram() => new Histogram();
    }

    public partial class Viewport
    {
        /// <summary>The histogram shown over the viewport (null: none).</summary>
        public Histogram Histogram { get; set; }
    }

    public partial class ToolBar
    {
        /// <summary>Where the toolbar stands in the viewport.</summary>
        public enum positionType
        {
            HorizontalTopCenter,
            HorizontalBottomCenter,
            VerticalMiddleLeft,
            VerticalMiddleRight
        }

        public positionType Position { get; set; } = positionType.HorizontalTopCenter;
    }

    public partial class ToolBarButton
    {
        /// <summary>Whether the button is shown (its <see cref="Visibility"/>).</summary>
        public bool Visible => Visibility == ButtonVisibility.Visible;

        /// <summary>Whether the button takes clicks (a disabled one lets them pass).</summary>
        public bool Enabled { get; set; } = true;
    }
}
