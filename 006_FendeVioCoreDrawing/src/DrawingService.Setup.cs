/*
 * Prepares per-drawing state: Setup copies the caller's options into fields and derives a text
 * scale and a dimension text height from the frame width. SetupDimensionBand then creates a
 * DimensionLayout from those fields, copies the standoff, row offsets, precision and text height
 * from Dimensions, and caches the frame and rough-opening Y extents. It reads _settings, isMetric
 * and drawingForExport, so Setup must run first. The Increment helpers advance one dimension side
 * to its next row.
 */
using System.Collections.Generic;
using System.Drawing;

using devDept.Geometry;

using FendeVio.Core.Metadata;
using FendeVio.Models;


namespace FendeVio.Core.Drawing
{
    public partial class DrawingService
    {
        #region Fields

        private double gapBetweenElevationAndDimensions = 2;

        private double initialDimensionStep = 10;
        private double dimensionStepSpacing = 11;

        private int dimensionPrecision = 5;

        private double dimensionTextHeight = DIMENSION_TEXT_HEIGHT;
        private double dloSizeThresholdForFontShrinking = DLO_SIZE_THRESHOLD_FOR_FONT_SHRINKING;

        /// <summary>
        /// Represents how much a dimension text is scaled compared to its default size
        /// of <see cref="DIMENSION_TEXT_HEIGHT"/>.
        /// </summary>
        private double textScale = 1.0f;

        /// <summary>
        /// Each side's plane is fixed when the service is constructed.
        /// </summary>
        private readonly Plane TopDimensionPlane = DimensionLayout.PlaneFor(DimensionSide.Top);
        private readonly Plane LeftDimensionPlane = DimensionLayout.PlaneFor(DimensionSide.Left);
        private readonly Plane RightDimensionPlane = DimensionLayout.PlaneFor(DimensionSide.Right);

        private Dictionary<string, Color> _glassTypeColors = new();
        private readonly List<(double xMin, double xMax, double yMin)> _entranceDescriptionBounds = new();

        #endregion

        #region Methods

        private void Setup(ElevationMetadata metadata, bool isMetric, RoamingDrawingSettings settings, Dictionary<string, Color> glassTypeColors, bool forExport, HandingConvention handingConvention, bool exportInvisibleLayers)
        {
            _settings = settings;
            _handingConvention = handingConvention;
            // A null map becomes an empty dictionary, so later colour lookups need no null check.
            _glassTypeColors = glassTypeColors ?? new Dictionary<string, Color>();
            this.isMetric = isMetric;
            // Fraction display applies only to imperial units with a Fraction or ElreVo format;
            // metric always shows decimals.
            isFraction = !isMetric && settings.DimensionFormat is DimensionFormat.Fraction or DimensionFormat.ElreVo;
            drawingForExport = forExport;
            _exportInvisibleLayers = exportInvisibleLayers;

            // Reset on every setup so a value from an earlier drawing does not carry over.
            _doorPlanLowestY = 0;
            // A missing or non-positive DefaultTextHeight keeps the scale at 1.0; otherwise the
            // scale is the requested height divided by DIMENSION_TEXT_HEIGHT.
            textScale = settings.DefaultTextHeight is > 0 ? settings.DefaultTextHeight.Value / DIMENSION_TEXT_HEIGHT : 1.0;
            // Height grows by 0.1 for every 50 units of frame width beyond 100, then is scaled: a
            // width of 150 gives DIMENSION_TEXT_HEIGHT + 0.1, and widths under 100 reduce it.
            dimensionTextHeight = (DIMENSION_TEXT_HEIGHT + 0.1 * ((metadata.FrameWidth - 100.0) / 50.0)) * textScale;

            // Caps the width-driven growth at 4 units times the scale.
            if (dimensionTextHeight > 4 * textScale)
            {
                dimensionTextHeight = 4 * textScale;
            }
        }

        private void SetupDimensionBand(ElevationMetadata metadata)
        {
            _dimensionLayout = new DimensionLayout(_settings, isMetric, drawingForExport);
            gapBetweenElevationAndDimensions = Dimensions.Standoff;
            initialDimensionStep = Dimensions.FirstRowOffset;
            dimensionStepSpacing = Dimensions.RowSpacing;
            dimensionPrecision = Dimensions.Precision;
            // Replaces the height computed in Setup with the layout's own value.
            dimensionTextHeight = Dimensions.TextHeight;
            // The threshold constant is in inches, so it is converted when drawing in metric.
            dloSizeThresholdForFontShrinking = isMetric ? InchesToMM(DLO_SIZE_THRESHOLD_FOR_FONT_SHRINKING) : DLO_SIZE_THRESHOLD_FOR_FONT_SHRINKING;

            // The dimension bounds span the rough opening from the origin to its actual width and
            // height.
            Dimensions.SetBounds(0, 0, metadata.ActualRoughOpeningWidth, metadata.ActualRoughOpeningHeight);

            // calc the extents of each horizontal and store them once, such that they don't need to be re-enumerated multiple times
            (FrameMinY, FrameMaxY) = GetFrameYExtents(metadata);
            (RoughMinY, RoughMaxY) = GetRoughOpeningYExtents(metadata);
        }

        /// <summary>
        /// Uses 25.4 mm per inch, so 2 inches gives 50.8.
        /// </summary>
        private double InchesToMM(double val)
        {
            return val * 25.4;
        }

        private void IncrementLeftDimensionStep()
        {
            Dimensions.NextRow(DimensionSide.Left);
        }

        private void IncrementRightDimensionStep()
        {
            Dimensions.NextRow(DimensionSide.Right);
        }

        private double RightDimensionTextY(double centerY, double maxY)
        {
            return Dimensions.RightTextY(centerY, maxY);
        }

        private void IncrementTopDimensionStep()
        {
            Dimensions.NextRow(DimensionSide.Top);
        }

        /// <summary>
        /// Holds a horizontal's height and starting Y; IsOverallHeight can only be set through the
        /// constructor, while the other values stay writable.
        /// </summary>
        public class UniqueHorizontal
        {
            public UniqueHorizontal(double height, double startY, bool isEntrance = false, bool isOverallHeight = false)
            {
                Height = height;
                StartY = startY;
                IsEntrance = isEntrance;
                IsOverallHeight = isOverallHeight;
            }

            public double Height { get; set; }
            public double StartY { get; set; }
            public bool IsOverallHeight { get; }
            public bool IsEntrance { get; set; }
        }
        #endregion
    }
}
