/*
 * Builds the height dimensions for an elevation drawing, together with the formatting, styling and
 * geometry helpers those dimensions use. The right-side pass collects one entry per distinct
 * horizontal height and draws a dimension from a computed base Y to each one. The left-side passes
 * draw frame, rough-opening and panel-group heights. Every drawn dimension is added to a shared
 * dimensionEntities list, so AnyMatchingDims can skip a span that is already dimensioned. Frame
 * dimensions read FrameMinY and FrameMaxY, which must already hold the frame extents when they
 * run.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using FendeVio.Core.Util;

namespace FendeVio.Core.Drawing;

using Metadata;
using Metadata.Generators;
using Models;
using Models.Assemblies;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

public partial class DrawingService
{
    /// <summary>
    /// Created once, on first access, from the settings, unit flag and export flag current at that
    /// moment; every later access reuses the same instance.
    /// </summary>
    DimensionLayout Dimensions => _dimensionLayout ??= new DimensionLayout(_settings, isMetric, drawingForExport);

    /// <summary>
    /// Bottom and top of the frame. These feed the frame-height dimension and the overall-height
    /// entry, and are compared with the rough-opening extents to avoid drawing a second, identical
    /// dimension.
    /// </summary>
    public double FrameMinY { get; private set; }
    public double FrameMaxY { get; private set; }

    public double RoughMinY { get; private set; }
    public double RoughMaxY { get; private set; }

    private void DrawDaylightHeightFromBottomDimensions(IList<Entity> entities, ElevationMetadata metadata, List<LinearDim> dimensionEntities)
    {
        // Holds one entry per distinct combination of height, start Y and entrance flag, so equal
        // heights from several panels are dimensioned once.
        List<UniqueHorizontal> drawn = new();
        // Stops, panel stackers and stacked mullion spacers are left out of the height dimensions;
        // stops are gathered separately on the next line.
        List<MetaHorizontal> sortedHorizontals = metadata.Panels.SelectMany(p => p.Horizontals).Where(h => h.Assembly.Type != AssemblyType.Stop && h.Assembly.Type != AssemblyType.PanelStacker && h.Assembly.Type != AssemblyType.StackedMullionSpacer).OrderByApprox(h => h.Y).ToList();
        List<MetaHorizontal> sortedEntranceHorizontals = metadata.Panels.SelectMany(p => p.Horizontals).Where(h => h.Assembly.Type == AssemblyType.Stop).OrderBy(h => h.Y).ToList();
        // The base is the lower of two values: the lowest sill receptor fragment's region bottom
        // (or the rough opening height when there is none) and the lowest stop's Y (or 0 when
        // there are no stops). For example, a receptor bottom of 1.0 with no stops gives min(1.0,
        // 0) = 0.
        double startY = Math.Min(metadata.SillReceptor?.ReceptorRuns.SelectMany(r => r.ReceptorFragmentsUnspliced).Where(f => f.Region != null).Select(f => new { Y = f.Region.GetMinY() }).OrderBy(f => f.Y).FirstOrDefault()?.Y ?? metadata.RoughOpeningHeight, sortedEntranceHorizontals.FirstOrDefault()?.Y ?? 0);
        // Moves the base to match the setting: CaulkBase subtracts the bottom caulk joint,
        // StartStop adds the sill receptor's vertical trim, and any other value keeps startY.
        double y = _settings.StartHorizontalHeightFrom switch
        {
            DimensionStartY.CaulkBase => startY - metadata.CaulkJoints.Bottom,
            DimensionStartY.StartStop => (metadata.SillReceptor?.Assembly?.VerticalTrim ?? 0) + startY,
            DimensionStartY.StartFrameBottom => startY,
            _ => startY
        };
        foreach (MetaHorizontal h in sortedHorizontals)
        {
            // In the VerticalProgression layout, a horizontal that rests on top of another is
            // skipped, so a stacked pair gets only one dimension.
            if (_settings.RightDimensionLayout != RightDimensionLayout.VerticalProgression || !IsStackedOnAnotherHorizontal(h, sortedHorizontals))
            {
                double height = h.Y;
                // Entrance dimensions always start at Y = 0 rather than at the computed base.
                bool isEntrance = h.IsSubFrameHead || h.IsDoorHeader;
                // This first duplicate check uses the raw Y, before any jamb adjustment. The check
                // at the add step repeats it with the adjusted height.
                if (drawn.FirstOrDefault(i => i.Height.AreApproximatelySame(height) && i.StartY.AreApproximatelySame(isEntrance ? 0 : y) && i.IsEntrance == isEntrance) == null)
                {
                    // Takes the jamb size from the canned jamb assembly's profile, falls back to
                    // the door frame's default profile, and uses 0 when there is no entrance.
                    double jambSizing = h.Entrance?.DoorFrame.Assemblies.FirstOrDefault(a => a.Type == AssemblyType.EntranceCannedJamb)?.Profile ?? h.Entrance?.DoorFrame.DefaultProfile ?? 0;
                    if (h.IsSubFrameHead && jambSizing > 0)
                    {
                        // For a sub-frame head, the dimension ends below the jamb and the caulk.
                        // For example, Y = 84, a jamb of 1.75 and caulk of 0.25 give a height of
                        // 82.
                        height -= jambSizing;
                        height -= h.Entrance?.DoorFrame.CaulkBetweenSubFrameTop ?? 0;
                    }
                    UniqueHorizontal heightItem = drawn.FirstOrDefault(i => i.Height.AreApproximatelySame(height) && i.StartY.AreApproximatelySame(isEntrance ? 0 : y) && i.IsEntrance == isEntrance);
                    if (heightItem == null) drawn.Add(new UniqueHorizontal(height, isEntrance ? 0 : y, isEntrance));
                    else if (heightItem != null && isEntrance && !heightItem.IsEntrance) heightItem.IsEntrance = true;
                }
            }
        }
        drawn = drawn.OrderBy(h => h.Height).ToList();
        // The overall-height entry runs from the computed base to FrameMaxY and is appended after
        // the distinct heights.
        if (_settings.ShowDimensionsForOverallHeight) drawn.Add(new UniqueHorizontal(FrameMaxY, y, isOverallHeight: true));
        // Sorts by height, and at equal heights puts entrance entries first.
        drawn = drawn.OrderBy(h => h.Height).ThenByDescending(h => h.IsEntrance).ToList();
        foreach (UniqueHorizontal h in drawn)
        {
            if (h.IsEntrance && !_settings.ShowDimensionsForEntrances) continue;
            // Only overall-height and entrance entries are drawn unless plain horizontal height
            // dimensions are enabled.
            if (!(h.IsOverallHeight || h.IsEntrance || _settings.ShowHeightDimensionsForHorizontals)) continue;
            if (AnyMatchingDims(h.Height, h.StartY, dimensionEntities, true, false)) continue;
            // Both ends are found by scanning left from the rough opening's right edge at each
            // height, so the extension lines stop at the first geometry met.
            Point3D start = GetFirstIntersectingPointHorizontallyLeft(new(metadata.ActualRoughOpeningWidth, h.Height), metadata);
            Point3D end = GetFirstIntersectingPointHorizontallyLeft(new(metadata.ActualRoughOpeningWidth, h.StartY), metadata);
            // The text sits at the right dimension column. Its Y comes from RightDimensionTextY,
            // using the span's midpoint and its height.
            LinearDim hDim = new LinearDim(RightDimensionPlane, start, end, new Point3D(rightDimensionX, RightDimensionTextY((h.StartY + h.Height) / 2, h.Height)), dimensionTextHeight);
            ApplyDimensionStyling(hDim);
            hDim.TextLocation = elementPositionType.Right;
            entities.Add(hDim);
            dimensionEntities.Add(hDim);
            if (h.IsEntrance) AddDimensionLabel(entities, hDim, _settings.EntranceDimensionLabel);
            if (h.IsOverallHeight) AddDimensionLabel(entities, hDim, _settings.TopOfFrameDimensionLabel);
            // Runs only for dimensions actually drawn; skipped entries do not advance the
            // right-side step.
            IncrementRightDimensionStep();
        }
    }

    /// <summary>
    /// True when this horizontal rests on top of another horizontal that overlaps it along its length.
    /// </summary>
    static bool IsStackedOnAnotherHorizontal(MetaHorizontal horizontal, IReadOnlyList<MetaHorizontal> horizontals)
    {
        // Sub-frame heads and door headers never count as stacked.
        if (horizontal.IsSubFrameHead || horizontal.IsDoorHeader) return false;
        double top = horizontal.Y;
        double left = horizontal.X;
        double right = horizontal.X + horizontal.Length;
        foreach (MetaHorizontal other in horizontals)
        {
            if (other == horizontal) continue;
            // The other horizontal's top (Y plus profile) must lie within a sixteenth of this
            // horizontal's Y.
            if (!((other.Y + other.Profile).AreWithinASixteenth(top))) continue;
            double overlap = Math.Min(right, other.X + other.Length) - Math.Max(left, other.X);
            // The spans must overlap by more than 1/64. For example, this one at 0 to 40 and the
            // other at 30 to 60 overlap by 10, which is stacked. Pieces that only touch end to end
            // overlap by 0, which is not stacked.
            if (overlap > 0.015625) return true;
        }

        return false;
    }

    void DrawEditedPanelsDimensions(IList<Entity> entities, ElevationMetadata metadata)
    {
        // Punch openings get no panel-group dimensions.
        if (metadata.IsPunchOpening) return;
        // Panels that share both top and bulkhead heights get one dimension between them.
        var groupedPanels = metadata.Panels.GroupBy(p => new { p.TopY, p.BulkheadHeight });
        foreach (var group in groupedPanels)
        {
            // Skips the group that spans the full opening, from a bulkhead of 0 to the rough
            // opening height. The comparison uses exact equality.
            if (group.Key.BulkheadHeight == 0 && group.Key.TopY == metadata.ActualRoughOpeningHeight) continue;
           
            // Measured along X = 0 from the bulkhead height to the panel top, with the text at the
            // left dimension column, midway up.
            LinearDim dimension = new LinearDim(LeftDimensionPlane, new Point3D(0, group.Key.BulkheadHeight), new Point3D(0, group.Key.TopY), new Point3D(leftDimensionX, (group.Key.BulkheadHeight + group.Key.TopY) / 2), dimensionTextHeight);
            ApplyDimensionStyling(dimension);
            dimension.ExtLineOffset = 0;
            entities.Add(dimension);
            AddDimensionLabel(entities, dimension, _settings.FrameDimenionLabel);
            IncrementLeftDimensionStep();
        }
    }

    void DrawFrameHeightDimension(IList<Entity> entities, ElevationMetadata metadata, List<LinearDim> dimensionEntities)
    {
        if (!_settings.ShowDimensionsForFrame) return;
        Point3D start = GetFirstIntersectingPointHorizontallyRight(new Point3D(0, FrameMinY), metadata);
        Point3D end = GetFirstIntersectingPointHorizontallyRight(new Point3D(0, FrameMaxY), metadata);
        // The endpoints are computed before this check, but nothing is drawn when a matching
        // dimension already exists.
        if (AnyMatchingDims(FrameMinY, FrameMaxY, dimensionEntities, true, false)) return;
        LinearDim dim = Dimensions.Create(DimensionSide.Left, start, end);
        entities.Add(dim);
        AddDimensionLabel(entities, dim, _settings.FrameDimenionLabel);
        IncrementLeftDimensionStep();
    }

    void DrawRoughOpeningHeightDimension(IList<Entity> entities, ElevationMetadata metadata, List<LinearDim> dimensionEntities)
    {
        if (!_settings.ShowDimensionsForRoughOpening) return;
        (double yMin, double yMax) = GetRoughOpeningYExtents(metadata);
        // When the rough opening has the same extents as the frame and the frame dimension is
        // shown, this second dimension would only repeat it.
        if (FrameMinY.AreApproximatelySame(yMin) && FrameMaxY.AreApproximatelySame(yMax) && _settings.ShowDimensionsForFrame) return;
        Point3D start = GetFirstIntersectingPointHorizontallyRight(new Point3D(0, yMin), metadata);
        Point3D end = GetFirstIntersectingPointHorizontallyRight(new Point3D(0, yMax), metadata);
        if (AnyMatchingDims(yMin, yMax, dimensionEntities, false, true)) return;
        LinearDim dim = Dimensions.Create(DimensionSide.Left, start, end);
        entities.Add(dim);
        AddDimensionLabel(entities, dim, _settings.RoughOpeningLabel);
        IncrementLeftDimensionStep();
    }

    (double yMin, double yMax) GetFrameYExtents(ElevationMetadata metadata)
    {
        // yMin is the lowest region bottom among panels that are not part of an entrance, or 0
        // when there are none. yMax is the top of the region that excludes caulk.
        if (metadata.ElevationMinusCaulkRegion == null) throw new InvalidOperationException("Cannot call this function without first setting the ElevationMinusCaulkRegion property");
        IEnumerable<MetaPanel> panels = metadata.Panels.Where(p => !p.IsPartOfEntrance && p.Region != null);
        double yMin = panels.Any() ? panels.Min(p => p.Region.GetMinY()) : 0;
        double yMax = metadata.ElevationMinusCaulkRegion.GetMaxY();
        return (yMin, yMax);
    }

    (double yMin, double yMax) GetRoughOpeningYExtents(ElevationMetadata metadata)
    {
        if (metadata.ElevationRegion == null) throw new InvalidOperationException("Cannot call this function without first setting the ElevationRegion property");
        double yMin = metadata.ElevationRegion.GetMinY();
        double yMax = metadata.ElevationRegion.GetMaxY();
        return (yMin, yMax);
    }

    void AddDimensionLabel(IList<Entity> entities, LinearDim dimension, string label, double? dlo = null)
    {
        // For export, the label goes into the dimension's own text suffix after \X, which places
        // it below the dimension line. Architectural units get an inch mark before it. Otherwise
        // the label becomes a separate text entity.
        if (drawingForExport)
        {
            if (dimension.LinearDimensionUnits == linearDimensionUnitsType.Architectural)
                dimension.TextSuffix = "\"" + @"\X" + label;
            else
                dimension.TextSuffix = @"\X" + label;
        }
        else
            AddDimensionLabelAsSeparateTextEntity(entities, dimension, label, dlo);
    }

    void AddDimensionLabelAsSeparateTextEntity(IList<Entity> entities, LinearDim dimension, string label, double? length)
    {
        // The axis is cloned so that negating it does not flip the dimension plane itself. The
        // text is then placed one inch (25.4 in metric) below the dimension line.
        Vector3D offset = (Vector3D)dimension.Plane.AxisY.Clone();
        offset.Negate();
        Point3D textEnd = dimension.DimLinePosition + offset * (isMetric ? 25.4 : 1);
        double textHeight = dimensionTextHeight;
        // Text height is halved only when a length is given and it is below the threshold.
        if (length != null && length < dloSizeThresholdForFontShrinking) textHeight = dimensionTextHeight / 2;
        Text text = new Text(dimension.Plane, textEnd, label, textHeight) { Alignment = Text.alignmentType.TopLeft };
        text.LayerName = "WBP_Dimensions";
        entities.Add(text);
    }

    static void ApplyExcludeStyle(LinearPath entity)
    {
        entity.LineTypeMethod = colorMethodType.byEntity;
        entity.LineTypeName = "LongDash";
    }

    static void ApplyAlternateStyle(LinearPath entity)
    {
        entity.Color = Color.OrangeRed;
        entity.ColorMethod = colorMethodType.byEntity;
    }

    static void PlaceConcealedBackMemberPath(LinearPath path)
    {
        path.LayerName = "WBP_HiddenFragments";
    }

    /// <summary>
    /// Creates new Point3D instances, so changing the result leaves the source points untouched.
    /// </summary>
    static ICollection<Point3D> ClonePoints(List<Point3D> points) => points.Select(p => new Point3D(p.X, p.Y, p.Z)).ToArray();

    /// <summary>
    /// Changes the given points in place, setting every Z to the value. The default lifts the
    /// outline just in front of Z = 0.
    /// </summary>
    void PullForward(Point3D[] outline, double value = 0.0001)
    {
        foreach (Point3D p in outline) p.Z = value;
    }

    string PatternName(FillPatterns fill) => FillPatternName.For(fill, _settings);

    // Rough estimate of how many rows the Eyeshot renderer wraps `text` into at the given textHeight
    // within `boxWidth`.
    static int EstimateLineCount(string text, double boxWidth, double textHeight)
    {
        // Assumes each character is 0.7 of the text height wide. For example, a box width of 10
        // and a height of 1 give 14 characters per line, so a 30-character line counts as 3 rows.
        // Empty lines still count as 1.
        double charWidth = textHeight * 0.7;
        int charsPerLine = Math.Max(1, (int)(boxWidth / charWidth));
        return text.Split('\n')
            .Select(line => line.TrimEnd('\r'))
            .Sum(line => Math.Max(1, (int)Math.Ceiling((double)line.Length / charsPerLine)));
    }

    void DimensionFractionOrDecimalFormat(LinearDim dimension) => Dimensions.ApplyTextFormat(dimension);

    string FormatLength(double value, DimensionRounding? roundingOverride = null)
    {
        // Imperial values are rounded before formatting. Metric values and the decimal format
        // return the number's default ToString, and any unknown format throws.
        DimensionRounding rounding = roundingOverride ?? _settings.DimensionRounding;
        if (!isMetric) value = DimensionDisplayRounding.RoundInches(value, rounding, isMetric);
        if (isMetric || _settings.DimensionFormat == DimensionFormat.Decimal) return value.ToString();
        short denominator = DimensionDisplayRounding.GetFractionDenominator(rounding, isMetric);
        return _settings.DimensionFormat switch
        {
            DimensionFormat.Decimal => value.ToString(),
            DimensionFormat.Fractional => Fract.MakeFraction(value, false, denominator),
            DimensionFormat.Architectural => ArchitecturalDimensionFormat.ToArchitectural(value, denominator),
            _ => throw new ArgumentOutOfRangeException(nameof(_settings.DimensionFormat), _settings.DimensionFormat, null),
        };
    }

    // Label text: the architectural format is shown as plain inch fractions.
    string FormatLengthForLabel(double value)
    {
        // Labels use the glass-lite rounding. The imperial architectural format is turned into a
        // plain fraction here instead of going through FormatLength.
        DimensionRounding rounding = DimensionDisplayRounding.EffectiveGlassRounding(_settings.DimensionRounding, _settings.ApplyDimensionRoundingToGlassLites);
        if (!isMetric && _settings.DimensionFormat == DimensionFormat.Architectural)
        {
            value = DimensionDisplayRounding.RoundInches(value, rounding, isMetric);
            return Fract.MakeFraction(value, false, DimensionDisplayRounding.GetFractionDenominator(rounding, isMetric));
        }

        return FormatLength(value, rounding);
    }

    string FormatLengthForArches(double value)
    {
        // Metric and decimal values are rounded to the nearest 32nd when the rounding setting has
        // no precision; fractional and architectural values are passed on unchanged.
        if (!DimensionDisplayRounding.TryGetPrecision(_settings.DimensionRounding, isMetric, out _))
        {
            // Nearest-32nd fallback when the rounding setting has no precision.
            double normalized = isMetric || _settings.DimensionFormat == DimensionFormat.Decimal ? value.RoundTo32nd(isMetric) : value;
            return FormatLength(normalized);
        }

        return FormatLength(value);
    }

    public static Side GetSideOfLeaderWhereTextShouldBe(LinearPath path)
    {
        // Vertices are generated on demand with a tolerance of 0.1. A final segment pointing in
        // the negative X direction (angle about π) puts the text on the left. Every other case,
        // including paths of two or fewer vertices, uses the right.
        if (path.Vertices == null) path.Regen(0.1);
        if (path.Vertices != null && path.Vertices.Count() > 2)
        {
            Point3D last = path.Vertices.Last();
            Line l = new(path.Vertices[path.Vertices.Count()-2], last);
            if ((l.Direction.Angle).AreApproximatelySame(Math.PI)) return Side.Left;
            else return Side.Right;
        }
        else return Side.Right;
    }

    Color RoundedOrOverriddenSizeColor => _settings.OverriddenDimensionColor;

    double ScaleText(double height) => height * textScale;

    /// <summary>
    /// These positions live in the shared layout, so Dimensions.Create and the code that reads
    /// these properties see the same column positions.
    /// </summary>
    double leftDimensionX
    {
        get => Dimensions.LeftX;
        set => Dimensions.LeftX = value;
    }

    double topDimensionY
    {
        get => Dimensions.TopY;
        set => Dimensions.TopY = value;
    }

    double rightDimensionX
    {
        get => Dimensions.RightX;
        set => Dimensions.RightX = value;
    }

    /// <summary>
    /// Falls back to the generic sans-serif family at the same size when creating Segoe UI throws
    /// ArgumentException.
    /// </summary>
    static Font CreateDrawingFont()
    {
        try
        {
            return new Font("Segoe UI", 8.25F);
        }
        catch (ArgumentException)
        {
            return new Font(FontFamily.GenericSansSerif, 8.25F);
        }
    }
}
