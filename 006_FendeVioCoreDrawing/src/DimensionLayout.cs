using System;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using FendeVio.Core.Util;
using FendeVio.Models;
using WBSettings = FendeVio.Models.RoamingDrawingSettings;

namespace FendeVio.Core.Drawing
{
    /// <summary>Which side of the part each dimension row is drawn on.</summary>
    public sealed class DimensionLayout
    {
        public const double StandoffInches = 2.0;       // gap between the part and the extension lines
        public const double FirstRowOffsetInches = 10.0; // gap between the part and the first row
                                                     // beyond its standoff
        public const double RowSpacingInches = 11.0;    // gap between successive rows
        public const double ArrowSizeInches = 3.0;
        public const double TextHeightInches = 2.5;
        public const int FractionalPrecision = 5;       // 1/32"
        public const int MetricPrecision = 1;           // 1 decimal place of a millimetre

        // Length of the dimension text on the vertical right-hand layout,
        // expressed as a multiple of the text height.
        private const double RightColumnTextHalfLengthFactor = 3.0;

        private const double MillimetresPerInch = 25.4;

        private readonly WBSettings _settings;
        private readonly bool _isMetric;
        private readonly bool _forExport;

        public DimensionLayout(WBSettings settings, bool isMetric, bool forExport = false)
        {
            // A null settings object falls back to a default instance, so later reads of _settings
            // never see null.
            _settings = settings ?? new WBSettings();
            _isMetric = isMetric;
            _forExport = forExport;

            // Every size below is in drawing units, so on metric drawings the inch constants
            // become millimetres. A 2-inch standoff becomes 50.8.
            double unitsPerInch = isMetric ? MillimetresPerInch : 1.0;

            // A missing or non-positive default text height keeps the 2.5-inch text. Otherwise the
            // scale cancels the constant, so the text height equals that setting times
            // unitsPerInch: 5 gives 5 in, or 127 mm in metric.
            double textScale = (_settings.DefaultTextHeight is double h && h > 0)
                ? h / TextHeightInches
                : 1.0;

            Standoff = StandoffInches * unitsPerInch;
            FirstRowOffset = FirstRowOffsetInches * unitsPerInch;
            RowSpacing = RowSpacingInches * unitsPerInch;
            ArrowSize = ArrowSizeInches * unitsPerInch;
            TextHeight = TextHeightInches * unitsPerInch * textScale;

            // Precision follows the setting's dimension-rounding choice.
            Precision = DimensionDisplayRounding.GetLinearDimPrecision(
                _settings.DimensionRounding,
                isMetric);
        }

        public double Standoff { get; }
        public double FirstRowOffset { get; }
        public double RowSpacing { get; }
        public double ArrowSize { get; }
        public double TextHeight { get; }
        public int Precision { get; }

        // Current row positions on each side of the part.
        public double TopY { get; set;  }
        public double LeftX { get; set; }
        public double RightX { get; set; }

        /// <summary>
        /// The plane a side's dimensions are measured in. The left and right
        /// rows use a rotated plane so their text runs along the row.
        /// </summary>
        public static Plane PlaneFor(DimensionSide side)
        {
            // The Left plane's X axis points along +Y and the Right plane's along -Y. Each side's
            // text therefore reads along the row from a different end.
            return side switch
            {
                DimensionSide.Top => new Plane(),
                DimensionSide.Left => new Plane(Point3D.Origin, Vector3D.AxisY, -Vector3D.AxisX),
                DimensionSide.Right => new Plane(Point3D.Origin, -Vector3D.AxisY, Vector3D.AxisX),
                _ => throw new ArgumentOutOfRangeException(nameof(side), side, "Unknown dimension side.")
            };
        }

        /// <summary>
        /// Sets the three starting offsets from the part's bounding box.
        /// </summary>
        public void SetBounds(double left, double bottom, double right, double top)
        {
            // Each row starts standoff plus first-row offset beyond the box. A top of 100 in gives
            // TopY = 112, and a metric top of 100 mm gives 100 + 50.8 + 254 = 404.8.
            LeftX = left  - Standoff - FirstRowOffset;
            RightX = right + Standoff + FirstRowOffset;
            TopY =   top   + Standoff + FirstRowOffset;
        }

        /// <summary>
        /// Steps outward for the next row on the given side. The vertical
        /// right-hand layout keeps all its dimensions in one column.
        /// </summary>
        public void NextRow(DimensionSide side)
        {
            switch (side)
            {
                case DimensionSide.Top:
                    TopY += RowSpacing;
                    break;
                case DimensionSide.Left:
                    LeftX -= RowSpacing;
                    break;
                case DimensionSide.Right:
                    // On the vertical layout RightX does not move, so every right-hand dimension
                    // shares one column. RightTextY spreads their text along it instead.
                    if (_settings.RightDimensionLayout == RightDimensionLayout.Vertical)
                        break;
                    RightX += RowSpacing;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(side), side, "Unknown dimension side.");
            }
        }

        /// <summary>
        /// Builds one dimension between two points that lie along the given side.
        /// The points are ordered so the mapping's sense is correct.
        /// </summary>
        public LinearDim Create(DimensionSide side, Point3D from, Point3D to)
        {
            (Point3D measuredFrom, Point3D measuredTo) = Order(side, from, to);

            // Top text uses TopY and Left text uses LeftX. Right text uses RightX at a height that
            // RightTextY may move toward the upper end.
            Point3D textPosition = side switch
            {
                // Text sits on the current row, at the midpoint of the measured points.
                DimensionSide.Top => new Point3D(Midpoint(measuredFrom.X, measuredTo.X), TopY),
                DimensionSide.Left => new Point3D(LeftX, Midpoint(measuredFrom.Y, measuredTo.Y)),
                DimensionSide.Right => new Point3D(RightX, RightTextY(Midpoint(measuredFrom.Y, measuredTo.Y), Math.Max(measuredFrom.Y, measuredTo.Y))),
                _ => throw new ArgumentOutOfRangeException(nameof(side), side, "Unknown dimension side.")
            };

            var dim = new LinearDim(PlaneFor(side), measuredFrom, measuredTo, textPosition, TextHeight);
            // Apply reads dim.Distance, so it must run after the dimension has its measured
            // points.
            Apply(dim);
            return dim;
        }

        /// <summary>Applies the shared look used by every linear dimension.</summary>
        public void Apply(LinearDim dim)
        {
            dim.LayerName = "WBP_Dimensions";
            ApplyTextFormat(dim);
            dim.Alignment = Text.alignmentType.BottomCenter;

            dim.LeftArrowhead = arrowheadType.DefaultFilled;
            dim.RightArrowhead = arrowheadType.DefaultFilled;
            dim.ArrowheadSize = ArrowSize;

            dim.Precision = Precision;

            dim.ExtLineOffset = Standoff;

            // On export the architectural text is not overridden. The dimension then shows
            // Eyeshot's own Architectural units, set in ApplyTextFormat, at the given Precision.
            if (!_forExport && !_isMetric && _settings.DimensionFormat == DimensionFormat.ArchitecturalPostInches)
            {
                int architecturalDenominator = DimensionDisplayRounding.GetArchitecturalDenominator(
                    _settings.DimensionRounding,
                    _isMetric);

                // TextOverride takes precedence over all the other formatting properties.
                dim.TextOverride = ArchitecturalDimensionFormat.ToArchitectural(
                    dim.Distance,
                    architecturalDenominator);
            }
            else if (!_isMetric && _settings.DimensionFormat == DimensionFormat.Decimal)
            {
                // Decimal inches carry the selected rounding via TextOverride.
                if (DimensionDisplayRounding.TryGetPrecision(
                        _settings.DimensionRounding, _isMetric, out int decimalPrecision))
                {
                    // Only inch drawings in Decimal format reach here. Metric drawings keep the
                    // built-in decimal text at Precision. ToString uses the current culture's
                    // decimal separator.
                    double rounded = MathEx.RoundToPrecision(dim.Distance, decimalPrecision, false);
                    dim.TextOverride = rounded.ToString();
                }
            }

            // The highlight test uses the raw measured length. It runs whichever text override was
            // or was not set above.
            ApplyRoundedDimensionHighlight(dim, dim.Distance);
        }

        /// <summary>
        /// Text position along the right-hand row. On the vertical layout the
        /// text is kept no more than one text length below the dimension's top end.
        /// </summary>
        public double RightTextY(double centerY, double maxY)
        {
            if (_settings.RightDimensionLayout != RightDimensionLayout.Vertical)
                return centerY;

            // With 3-inch arrows and 2.5-inch text this is 3 + 2.5 * 3 = 10.5. For a dimension
            // from 0 to 100 the text sits at 89.5 rather than 50. It never goes below the centre.
            double textLength = ArrowSize + TextHeight * RightColumnTextHalfLengthFactor;
            return Math.Max(centerY, maxY - textLength);
        }

        /// <summary>
        /// When display rounding changed the shown value, draws the dimension
        /// in the overridden dimension color.
        /// </summary>
        public void ApplyRoundedDimensionHighlight(LinearDim dim, double measuredLength)
        {
            if (!DimensionDisplayRounding.WasRounded(
                    measuredLength,
                    _settings.DimensionRounding,
                    _isMetric))
                return;

            // byEntity makes the dimension use its own colour instead of its layer's colour.
            dim.ColorMethod = colorMethodType.byEntity;
            dim.Color = _settings.OverriddenDimensionColor;
        }

        /// <summary>
        /// Applies the active dimension text format to an Eyeshot linear dimension.
        /// Only the fractional inch output gets an inch-mark suffix, and not
        /// when exporting.
        /// </summary>
        public void ApplyTextFormat(LinearDim dim)
        {
            // Metric drawings are always decimal with no suffix, whatever DimensionFormat says.
            if (_isMetric || _settings.DimensionFormat == DimensionFormat.Decimal)
            {
                dim.LinearDimensionUnits = linearDimensionUnitsType.Decimal;
                // Clearing the suffix means that re-applying a format to the same dimension cannot
                // leave a previous inch mark behind.
                dim.TextSuffix = null;
                return;
            }

            switch (_settings.DimensionFormat)
            {
                case DimensionFormat.ArchitecturalPostInches:
                    dim.LinearDimensionUnits = linearDimensionUnitsType.Architectural;
                    break;

                case DimensionFormat.DecimalInches:
                    dim.LinearDimensionUnits = linearDimensionUnitsType.Fractional;

                    // The inch mark is left off export output. Any suffix the dimension already
                    // carries is not cleared on that path.
                    if (!_forExport)
                        dim.TextSuffix = "\"";
                    break;

                default:
                    dim.LinearDimensionUnits = linearDimensionUnitsType.Architectural;
                    break;
            }
        }

        private static (Point3D Item1, Point3D Item2) Order(DimensionSide side, Point3D from, Point3D to)
        {
            // Order the points so each side measures in its own direction.
            bool reversed = side switch
            {
                DimensionSide.Top => to.X < from.X,
                DimensionSide.Left => to.Y < from.Y,
                DimensionSide.Right => to.Y > from.Y,
                _ => throw new ArgumentOutOfRangeException(nameof(side), side, "Unknown dimension side.")
            };
            // The Right side treats an upward pair as reversed. Its measuredFrom is therefore
            // always the higher point, which runs along that plane's -Y axis. Top and Left put the
            // lower coordinate first.
            return reversed ? (to, from) : (from, to);
        }

        private static double Midpoint(double a, double b) => (a + b) / 2.0;
    }
}
