using System.Drawing;
using devDept.Geometry;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// A histogram of data placed in the viewport, as the simulation tree shows the elements' shape
    /// quality. Drawing side, plain stand-in: the renderer draws it from what is kept here.
    /// </summary>
    public partial class Histogram
    {
        public Histogram()
        {
        }

        /// <param name="data">The counts of values per range.</param>
        /// <param name="x">The place of its corner in the viewport, along X (pixels).</param>
        /// <param name="y">The place of its corner in the viewport, along Y (pixels).</param>
        /// <param name="title">The title above it.</param>
        /// <remarks>The five colors are kept in <see cref="Colors"/>, the three switches in <see cref="Options"/> (the colors' and switches' roles are a guess: the code does not say).</remarks>
        /// <param name="format">The format of the ranges' bounds.</param>
        public Histogram(HistogramData data, int x, int y, string title, Color barColor, Color axesColor, Color textColor, Color highlightColor, Color secondHighlightColor, bool showTitle, bool showValues, bool logarithmic, string format)
        {
            Data = data;
            Location = new Point(x, y);
            Title = title;
            Colors = new[] { barColor, axesColor, textColor, highlightColor, secondHighlightColor };
            Options = new[] { showTitle, showValues, logarithmic };
            Format = format;
        }

        public HistogramData Data { get; }

        public Point Location { get; }

        public string Title { get; }

        public Color[] Colors { get; }

        /// <summary>The three switches it was made with (as given; the renderer reads them).</summary>
        public bool[] Options { get; }

        public string Format { get; }
    }
}
