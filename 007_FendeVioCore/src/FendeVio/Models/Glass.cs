using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace FendeVio.Models
{
    public class GlassProduct
    {
        public string Id { get; set; }
        public string ShowLabel { get; set; }
        public string GlassTypeId { get; set; }
        public string GlassTypeName { get; set; }
        public double Thickness { get; set; }
        /// <summary>Thickness of the glass itself (all lites of a unit), for its weight.</summary>
        public double TotalMaterialThickness { get; set; }
        public Color? DisplayColor { get; set; }
        public FillPatterns FillPattern { get; set; } = FillPatterns.InheritFromSettings;
        public GlassMuntinSettings Muntins { get; set; }

        public GlassProduct DeepCopy()
        {
            var copy = (GlassProduct)MemberwiseClone();
            copy.Muntins = Muntins?.DeepCopy();
            return copy;
        }
    }

    public class GlassType
    {
        public string Id { get; set; }
        public string GlassTypeName { get; set; }
        public Color? DisplayColor { get; set; }
    }

    /// <summary>A bar of a muntin grid: its offset from the lite edge and its width.</summary>
    public readonly record struct MuntinBarSpan(double Origin, double Thickness);

    /// <summary>Muntin grid of a glass product: evenly spaced vertical and horizontal bars.</summary>
    public class GlassMuntinSettings
    {
        public int VerticalBars { get; set; }
        public int HorizontalBars { get; set; }
        public double BarThickness { get; set; } = 1;

        public bool HasDrawableMuntins => BarThickness > 0 && (VerticalBars > 0 || HorizontalBars > 0);

        public List<MuntinBarSpan> GetVerticalBarSpans(double liteWidth) => GetSpans(liteWidth, VerticalBars);

        public List<MuntinBarSpan> GetHorizontalBarSpans(double liteHeight) => GetSpans(liteHeight, HorizontalBars);

        /// <summary>Bars divide the length into equal lights; each bar is centred on its division line.</summary>
        private List<MuntinBarSpan> GetSpans(double length, int bars)
        {
            var spans = new List<MuntinBarSpan>();
            for (int i = 1; i <= bars; i++)
            {
                double center = length * i / (bars + 1);
                spans.Add(new MuntinBarSpan(center - BarThickness / 2, BarThickness));
            }
            return spans;
        }

        /// <summary>The free spans between bars (and the ends), left to right.</summary>
        public static List<MuntinBarSpan> GetGapsBetweenBars(double length, IEnumerable<MuntinBarSpan> bars)
        {
            var gaps = new List<MuntinBarSpan>();
            double start = 0;
            foreach (var bar in bars.OrderBy(b => b.Origin))
            {
                if (bar.Origin > start) gaps.Add(new MuntinBarSpan(start, bar.Origin - start));
                start = System.Math.Max(start, bar.Origin + bar.Thickness);
            }
            if (length > start) gaps.Add(new MuntinBarSpan(start, length - start));
            return gaps;
        }

        public GlassMuntinSettings DeepCopy() => (GlassMuntinSettings)MemberwiseClone();
    }

    public class GlassCutDimension
    {
        public double Width { get; set; }
        public double Height { get; set; }

        public GlassCutDimension DeepCopy() => (GlassCutDimension)MemberwiseClone();
    }

    /// <summary>A row of the operable windows report: windows of one size and description in an elevation.</summary>
    public class OperableWindowItem
    {
        public string Description { get; set; }
        public string Label { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public int Quantity { get; set; }
        public string ElevationId { get; set; }
        public string ElevationMark { get; set; }
        public GlassProduct GlassProduct { get; set; }
        public string GlassType { get; set; }
    }
}
