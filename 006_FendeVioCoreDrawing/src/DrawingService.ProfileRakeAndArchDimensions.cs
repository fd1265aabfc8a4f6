/*
 * Builds the annotation entities for one elevation drawing: a templated description text block,
 * linear dimensions for member profiles, rake angle dimensions, and arch radius and point labels.
 * DrawDimensions runs the dimension helpers in a fixed order after SetupDimensionBand. The two
 * profile helpers read the current band position (topDimensionY or leftDimensionX) and then call
 * the matching increment, so the call order decides which band row each set of dimensions lands
 * on. Every helper appends to the shared entity list and reads display switches from _settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using FendeVio.Core.Metadata;
using FendeVio.Core.Metadata.Generators;
using FendeVio.Models;
using FendeVio.Models.Assemblies;
using Point3D = devDept.Geometry.Point3D;
using Point2D = devDept.Geometry.Point2D;
using MathHelper = FendeVio.Core.Util.MathEx;

namespace FendeVio.Core.Drawing;

public partial class DrawingService
{
    /// <summary>
    /// Fills the description template from the job, elevation and framing system, then places it as
    /// one wrapped MultilineText below the opening, or above the top dimensions for top alignments.
    /// </summary>
    private void AddFramingSystemDetails(List<Entity> entities, ElevationMetadata metadata, Job job)
    {
        // Each of these three conditions skips the text without raising an error; only a missing
        // elevation throws.
        if (!_settings.ShowElevationDescriptions)
            return;

        if (string.IsNullOrWhiteSpace(_settings.ElevationDescriptionFormat))
            return;

        if (job.Elevations == null)
            return;

        // The metadata must refer to an elevation that exists in the job; a stale or mismatched
        // ElevationId stops the drawing with an exception rather than drawing without a
        // description.
        var elevation = job.Elevations.FirstOrDefault(e => e.Id == metadata.ElevationId);
        if (elevation == null)
            throw new InvalidOperationException($"Elevation with Id '{metadata.ElevationId}' not found in job.");

        string code = elevation.Code;
        int quantity = elevation.Quantity;

        var framingSystem = job.FramingSystems.FirstOrDefault(fs => fs.Id == elevation.FrameId);
        // Falls back to the fixed label when no framing system matches FrameId or its Description
        // is null.
        string systemName = framingSystem?.Description ?? "Punched Opening";
        string finish = metadata.FramingSystemColor;

        string jobName = job?.Name;
        string elevationName = elevation.Name;

        DateTime now = DateTime.Now;
        string date = now.ToShortDateString();

        string template = _settings.ElevationDescriptionFormat;

        // Placeholders are plain case-sensitive substring replacements, so {Mark} is an alias for
        // {Code} and {ElevationDescription} for the elevation name; a null value, such as a null
        // finish, removes its placeholder from the text.
        template = template.Replace("{Code}", code);
        template = template.Replace("{Mark}", code);
        template = template.Replace("{Quantity}", quantity.ToString());
        template = template.Replace("{FramingSystem}", systemName);
        template = template.Replace("{Finish}", finish);
        template = template.Replace("{JobName}", jobName);
        template = template.Replace("{ElevationName}", elevationName);
        template = template.Replace("{ElevationDescription}", elevationName);
        template = template.Replace("{CurrentDate}", date);

        double boxWidthThreshold;
        double textHeight;
        double lineSpacing;
        double minTextY;
        var rw = metadata.ActualRoughOpeningWidth;

        // The metric threshold, text height and line spacing are the inch values times 25.4, for
        // example 100 → 2540 and 5 → 127.
        if (isMetric)
        {
            boxWidthThreshold = 2540;
            textHeight = 69.85;
            lineSpacing = 127;
            minTextY = Math.Min(-508, _doorPlanLowestY - 380);
        }
        else
        {
            boxWidthThreshold = 100;
            textHeight = 2.75;
            lineSpacing = 5;
            // The text bottom sits at least 20 units below the origin and at least 15 below the
            // lowest door plan point; with _doorPlanLowestY = -30 that gives min(-20, -45) = -45.
            minTextY = Math.Min(-20, _doorPlanLowestY - 15);
        }

        double dimSpace = topDimensionY + dimensionStepSpacing;
        // Narrow openings get a fixed-width box; wider ones get three quarters of the width.
        // Inches: rw = 80 gives 100, rw = 160 gives 120.
        double boxWidth = rw <= boxWidthThreshold ? boxWidthThreshold : rw * .75;

        var alignment = _settings.ElevationDescriptionAlignment;

        bool alignsTop =
            alignment == ElevationDescriptionAlignment.TMC ||
            alignment == ElevationDescriptionAlignment.TLC ||
            alignment == ElevationDescriptionAlignment.TRC;

        bool alignsLeft =
            alignment == ElevationDescriptionAlignment.BLC ||
            alignment == ElevationDescriptionAlignment.TLC;

        bool alignsRight =
            alignment == ElevationDescriptionAlignment.BRC ||
            alignment == ElevationDescriptionAlignment.TRC;

        // For centre alignments both branches centre the box over the opening: rw = 80, box 100
        // gives (80 - 100) / 2 = -10; rw = 160, box 120 gives 160 / 8 = 20, the same as (160 -
        // 120) / 2.
        double textStart;
        if (alignsLeft)
            textStart = 0;
        else if (alignsRight)
            textStart = rw - boxWidth;
        else
            textStart = rw <= boxWidthThreshold ? (rw - boxWidthThreshold) / 2 : rw / 8;

        // Bottom-placed text is pushed below any recorded entrance description whose x-range
        // overlaps the box (open interval test), ending one line spacing under the lowest of them.
        if (!alignsTop && _entranceDescriptionBounds.Count > 0)
        {
            var overlapping = _entranceDescriptionBounds
                .Where(b => b.xMax > textStart && b.xMin < textStart + boxWidth)
                .ToList();

            if (overlapping.Count > 0)
            {
                double lowestY = overlapping.Min(b => b.yMin);
                minTextY = Math.Min(minTextY, lowestY - lineSpacing);
            }
        }

        // Maps the three flags onto Eyeshot's alignment so the box anchors at the same corner or
        // edge the setting names.
        Text.alignmentType textAlignment = (alignsTop, alignsLeft, alignsRight) switch
        {
            (false, false, false) => Text.alignmentType.BottomCenter,
            (false, false, true) => Text.alignmentType.BottomRight,
            (false, true, false) => Text.alignmentType.BottomLeft,
            (true, false, false) => Text.alignmentType.TopCenter,
            (true, false, true) => Text.alignmentType.TopRight,
            (true, true, false) => Text.alignmentType.TopLeft,
            _ => Text.alignmentType.BottomCenter
        };

        // Top alignments start one dimension step above the current top band; the others start at
        // the computed low Y.
        double start = alignsTop ? dimSpace : minTextY;

        var text = new MultilineText(textStart, start, template, boxWidth, textHeight, lineSpacing)
        {
            Wrap = true,
            Color = Color.White,
            Alignment = textAlignment,
            ColorMethod = colorMethodType.byEntity,
            LayerName = "WBP_ElevationDescription"
        };

        entities.Add(text);
    }

    /// <summary>
    /// Runs the dimension helpers in sequence; the profile helpers, for example, place their
    /// dimensions at the current band position and then advance it, so reordering these calls
    /// changes how the dimension rows stack.
    /// </summary>
    private void DrawDimensions(IList<Entity> entities, ElevationMetadata metadata)
    {
        SetupDimensionBand(metadata);

        // Snapshot of the LinearDim entities present before any helper runs; dimensions added by
        // the calls below are not in this list.
        var linearDims = entities.Where(e => e is LinearDim).Cast<LinearDim>().ToList();

        DrawVerticalMemberProfileDimensions(entities, metadata);
        DrawDaylightWidthDimensions(entities, metadata, linearDims);
        DrawEntranceWidthDimensions(entities, metadata);
        DrawFrameWidthDimension(entities, metadata);
        DrawRoughOpeningWidthDimension(entities, metadata);
        DrawCenterlinesDimensions(entities, metadata);
        DrawCaulkJointWidthDimensions(entities, metadata);
        DrawHorizontalMemberProfileDimensions(entities, metadata);
        DrawDaylightHeightDimensions(entities, metadata, linearDims);
        DrawSubSillDimension(entities, metadata);
        DrawDaylightHeightFromBottomDimensions(entities, metadata, linearDims);
        DrawJambHeight(entities, metadata, linearDims);
        DrawFrameHeightDimension(entities, metadata, linearDims);
        DrawRoughOpeningHeightDimension(entities, metadata, linearDims);
        DrawBulkheadHeightDimensions(entities, metadata);
        DrawCaulkJointHeightDimensions(entities, metadata);

        // Arch and rake annotations come last and are placed from geometry, not from the band
        // positions.
        DrawArchDimensions(entities, metadata);
        DrawRakeDimensions(entities, metadata);

    }

    /// <summary>
    /// Adds one top-band LinearDim per drawn vertical member spanning its profile width, then
    /// advances the top band once, whatever number of dimensions was added.
    /// </summary>
    private void DrawVerticalMemberProfileDimensions(IList<Entity> entities, ElevationMetadata metadata)
    {
        MemberProfileDimensionMode showMemberProfileDimensions = _settings.ShowMemberProfileDimensions;
        if (showMemberProfileDimensions == MemberProfileDimensionMode.None)
            return;

        if (metadata.IsPunchOpening)
            return;

        if (!metadata.Verticals.Any())
            return;

        double y = topDimensionY;
        double? previousProfile = null;
        bool isFirst = true;

        foreach (var vertical in metadata.Verticals)
        {
            if (vertical.IsNotInDrawing)
                continue;

            if (vertical.Assembly is not AssemblyBaseWithProfile assem)
                continue;

            double profile = assem.Profile;

            // In Delta mode a member whose profile matches the previous one is skipped, but
            // previousProfile still advances, so profiles 2, 2, 2.5 give dimensions for the first
            // and third members only.
            if (showMemberProfileDimensions == MemberProfileDimensionMode.Delta
                && previousProfile.HasValue
                && MathHelper.AreApproximatelySame(profile, previousProfile.Value))
            {
                previousProfile = profile;
                continue;
            }

            previousProfile = profile;

            // Both ends are found by dropping from the rough opening height at the member's left
            // edge and at left edge plus profile, so the dimension points land on the first
            // geometry below.
            Point2D p1 = GetFirstIntersectionPointVerticallyDown(
                new Point2D(vertical.X, metadata.ActualRoughOpeningHeight),
                metadata);

            Point2D p2 = GetFirstIntersectionPointVerticallyDown(
                new Point2D(vertical.X + profile, metadata.ActualRoughOpeningHeight),
                metadata);

            // The first dimension puts its text at the right end; later ones are centred between
            // the two points.
            Point2D mid = new Point2D(
                isFirst ? p2.X : (p1.X + p2.X) / 2,
                y);

            var dim = new LinearDim(
                TopDimensionPlane,
                p1, p2,
                mid,
                DIMENSION_TEXT_HEIGHT);

            // Later dimensions have their dimension line forced onto the band Y; the first keeps
            // the position the constructor derived from its text point.
            if (!isFirst)
                dim.DimLinePosition = new Point3D(dim.DimLinePosition.X, y, 0);

            ApplyDimensionStyling(dim);
            entities.Add(dim);

            isFirst = false;
        }

        IncrementTopDimensionStep();
    }

    /// <summary>
    /// Left-band counterpart of the vertical profile dimensions: one LinearDim per horizontal row
    /// spanning its profile height, then the left band advances once.
    /// </summary>
    private void DrawHorizontalMemberProfileDimensions(IList<Entity> entities, ElevationMetadata metadata)
    {
        MemberProfileDimensionMode showMemberProfileDimensions = _settings.ShowMemberProfileDimensions;
        if (showMemberProfileDimensions == MemberProfileDimensionMode.None)
            return;

        if (metadata.IsPunchOpening)
            return;

        if (!metadata.HorizontalRows.Any())
            return;

        double x = leftDimensionX;
        double? previousProfile = null;
        bool isFirst = true;

        foreach (var row in metadata.HorizontalRows)
        {
            // Only the first horizontal in each row is measured; rows with no horizontals are
            // skipped and do not affect the Delta comparison.
            var h = row.Horizontals.FirstOrDefault();
            if (h == null)
                continue;

            double profile = h.Profile;

            if (showMemberProfileDimensions == MemberProfileDimensionMode.Delta
                && previousProfile.HasValue
                && MathHelper.AreApproximatelySame(profile, previousProfile.Value))
            {
                previousProfile = profile;
                continue;
            }

            previousProfile = profile;

            var y0 = h.Y;
            var y1 = h.Y + profile;

            // Both points come from casting rightward from x = 0 at the bottom and top of the
            // profile.
            Point3D p1 = GetFirstIntersectingPointHorizontallyRight(new Point3D(0, y0), metadata);
            Point3D p2 = GetFirstIntersectingPointHorizontallyRight(new Point3D(0, y1), metadata);

            // The first label sits at the top edge of the profile; later ones sit at the vertical
            // midpoint.
            double labelY = isFirst
                ? y1
                : (p1.Y + p2.Y) / 2;

            var dim = new LinearDim(
                LeftDimensionPlane,
                p1, p2,
                new Point3D(x, labelY),
                DIMENSION_TEXT_HEIGHT);

            if (!isFirst)
                dim.DimLinePosition = new Point3D(x, dim.DimLinePosition.Y, 0);

            ApplyDimensionStyling(dim);
            entities.Add(dim);

            isFirst = false;
        }

        IncrementLeftDimensionStep();
    }

    /// <summary>
    /// Adds angle dimensions along the top and/or bottom outline of the elevation region when any
    /// rake of that kind exists.
    /// </summary>
    private void DrawRakeDimensions(IList<Entity> entities, ElevationMetadata metadata)
    {
        if (!_settings.ShowDimensionsForRakes)
            return;

        if (metadata.ElevationRegion == null)
            return;

        var hasTopRake = metadata.Rakes.Any(r => r.IsTopRake);
        var hasBottomRake = metadata.Rakes.Any(r => !r.IsTopRake);

        var (top, bottom) = metadata.ElevationRegion.GetTopBottomPoints();

        if (hasTopRake) CreateAngleDims(isTopRake: true, top, entities);
        if (hasBottomRake) CreateAngleDims(isTopRake: false, bottom, entities);
    }

    /// <summary>
    /// Walks the outline vertices and dimensions the angle at each one. For points (0,0), (10,5),
    /// (20,0): the first vertex measures +X against the direction to (10,5); the middle one
    /// measures the direction back to (0,0) against the direction to (20,0); the last measures the
    /// direction back to (10,5) against -X.
    /// </summary>
    private void CreateAngleDims(bool isTopRake, List<Point3D> points, IList<Entity> entities)
    {
        for (int i = 0; i < points.Count; i++)
        {
            var vertex = points[i];
            var next = (i + 1 < points.Count) ? points[i + 1] : null;
            var prev = (i - 1 >= 0) ? points[i - 1] : null;

            if (next != null)
            {
                var baseVec = (prev == null) ? new Vector3D(1, 0, 0) : new Vector3D(vertex, prev);
                var slopeVec = new Vector3D(vertex, next);
                CreateAngleDimForVertex(vertex, baseVec, slopeVec, isTopRake, entities);
            }
            else if (prev != null && points.Count >= 2)
            {
                // For the last vertex the slope is passed first, so the horizontal reference takes
                // the second argument's role in CreateAngleDimForVertex.
                var slopeVec = new Vector3D(vertex, prev);
                var baseVec = new Vector3D(-1, 0, 0);
                CreateAngleDimForVertex(vertex, slopeVec, baseVec, isTopRake, entities);
            }
        }
    }

    /// <summary>
    /// Places one AngularDim between two directions from a vertex, with text on their bisector or,
    /// for shallow angles, offset straight up or down. The vectors are normalized in place.
    /// </summary>
    private void CreateAngleDimForVertex(Point3D vertex, Vector3D baseVec, Vector3D slopeVec, bool isTopRake, IList<Entity> entities)
    {
        // A setting of zero or less falls back to a text offset of 15 along the bisector.
        double preferedAngle = _settings.PreferredAngleDimOffset > 0 ? _settings.PreferredAngleDimOffset : 15;
        baseVec.Normalize();
        slopeVec.Normalize();

        // Identical unit directions give no angle to dimension.
        if (baseVec == slopeVec) return;

        Vector3D bisector = baseVec + slopeVec;
        bisector.Normalize();

        // Adding two unit vectors gives their bisector, so the text sits inside the measured angle
        // at the preferred distance from the vertex.
        Point3D textPoint = vertex + bisector * preferedAngle;

        // Below 45° the bisector point lies close to the edges, so the text is moved 5 units above
        // a top rake or below a bottom rake instead.
        if (GetSlopeAngleDegrees(baseVec, slopeVec) < 45.0)
        {
            Vector3D dir = isTopRake ? new Vector3D(0, 1, 0) : new Vector3D(0, -1, 0);
            textPoint = vertex + dir * 5.0;
        }

        var dimPlane = new Plane(vertex, Vector3D.AxisZ);

        Point3D firstPoint, secondPoint;
        // A negative Z cross product means slope lies clockwise from base; swapping the points
        // keeps the second point counterclockwise from the first.
        if (Vector3D.Cross(baseVec, slopeVec).Z < 0)
        {
            firstPoint = vertex + slopeVec;
            secondPoint = vertex + baseVec;
        }
        else
        {
            firstPoint = vertex + baseVec;
            secondPoint = vertex + slopeVec;
        }

        var angularDim = new AngularDim(dimPlane, firstPoint, secondPoint, textPoint, dimensionTextHeight)
        {
            Precision = 2,
            LayerName = "WBP_Dimensions",
            ArrowheadSize = 1.0,
            TextGap = 1.0,
            ExtLineExt = 0.0,
            ExtLineOffset = 0.0
        };

        entities.Add(angularDim);
    }

    /// <summary>
    /// Returns the unsigned angle between the two directions in degrees, for example 30° for a 1 :
    /// √3 slope against the horizontal.
    /// </summary>
    private static double GetSlopeAngleDegrees(Vector3D floorVec, Vector3D rakeVec)
    {
        floorVec.Normalize();
        rakeVec.Normalize();
        double angleRad = Vector3D.AngleBetween(floorVec, rakeVec);
        return Math.Abs(angleRad * (180.0 / Math.PI));
    }

    /// <summary>
    /// Draws the arch radius dimension and/or coordinate labels at the arch start, midpoint and
    /// end, each controlled by its own setting.
    /// </summary>
    private void DrawArchDimensions(IList<Entity> entities, ElevationMetadata metadata)
    {
        if (metadata.Arch != null)
        {
            var arch = metadata.Arch;
            if (_settings.ShowArchRadius)
            {
                double preferredAngle = _settings.PrefferedRadiusAngle;
                Point3D cp = arch.CenterPoint;
                Point3D closestPoint = (Point3D)cp.Clone();
                double preferredAngleRadians = preferredAngle * Math.PI / 180;
                NortetroHelpers.TransformPointOnAngleAxis(preferredAngleRadians, arch.Radius, closestPoint);


                // Searches for a spot to anchor the radius dimension, starting at the preferred
                // angle and using the rounded-down radius. Attempts 0 to 10 each test a candidate;
                // on the twelfth pass the arch midpoint is used instead. With no elevation region
                // no candidate is accepted, so the midpoint is always the result.
                bool valid = false;
                int attempt = 0;
                while (!valid)
                {
                    if (attempt > 10)
                    {
                        closestPoint = arch.MidPoint;
                        valid = true;
                        break;

                    }
                    closestPoint = (Point3D)cp.Clone();
                    NortetroHelpers.TransformPointOnAngleAxis(preferredAngleRadians, MathHelper.RoundDownToPrecision(arch.Radius, -5), closestPoint);

                    // A candidate is accepted when it lies inside the region or within 0.125 of
                    // its outline.
                    valid = metadata.ElevationRegion?.IsPointInside(closestPoint) ?? false;
                    if (!valid)
                    {
                        if (metadata.ElevationRegion?.IsPointOnContour(closestPoint, 0.125) ?? false)
                        {
                            valid = true;
                            break;

                        }
                    }

                    // Each attempt moves the angle by 11.25°: up from angles under 90°, down
                    // otherwise. A preferred angle of 45° tries 45°, 56.25° and so on up to
                    // 157.5°.
                    if (preferredAngle < 90)
                        preferredAngleRadians += (Math.PI * 11.25 / 180);
                    else
                        preferredAngleRadians -= (Math.PI * 11.25 / 180);
                    attempt += 1;
                }
                var dimLine = new Line(closestPoint, arch.CenterPoint);
                // dirVec runs from the anchor to the centre, or from the centre to the anchor when
                // the preferred angle is under 90°; textVec is its 90° counterclockwise
                // perpendicular, and the two span the dimension plane.
                var dirVec = new Vector3D(closestPoint, cp);
                var textVec = new Vector3D(-dirVec.Y, dirVec.X);
                if (preferredAngle < 90)
                {
                    dirVec = new Vector3D(cp, closestPoint);
                    textVec = new Vector3D(-dirVec.Y, dirVec.X);
                }

                var dimPlane = new Plane(Point3D.Origin, dirVec, textVec);
                // With the centre at or above y = 0 the dimension spans the anchor to the centre
                // and shows the measured distance with an "R" prefix.
                if (arch.CenterPoint.Y >= 0)
                {
                    var dim = new LinearDim(dimPlane, closestPoint, arch.CenterPoint, dimLine.MidPoint, dimensionTextHeight)
                    {
                        TextLocation = elementPositionType.Under,
                        LayerName = "WBP_Dimensions"
                    };
                    DimensionFractionOrDecimalFormat(dim);
                    if (preferredAngle < 90)
                    {
                        dim.LeftArrowhead = arrowheadType.DotSmall;
                        dim.RightArrowhead = arrowheadType.Closed;
                    }
                    else
                    {
                        dim.LeftArrowhead = arrowheadType.Closed;
                        dim.RightArrowhead = arrowheadType.DotSmall;
                    }
                    dim.ArrowheadSize = 2;
                    dim.Precision = dimensionPrecision;
                    // The highlight check uses the measured distance here, since it equals the
                    // anchor-to-centre length.
                    ApplyRoundedDimensionHighlight(dim, dim.Distance);
                    entities.Add(dim);
                    dim.TextPrefix = $"R ";
                }
                else
                {
                    //Start up to clear the bottom of elevation
                    Point3D aboveBottomOfElevation = (Point3D)closestPoint.Clone();
                    if (preferredAngle < 90)
                        NortetroHelpers.TransformPointOnAngleAxis(
                            dirVec.Angle,
                            -1 * metadata.ActualRoughOpeningHeight / 2,
                            aboveBottomOfElevation);
                    else
                        NortetroHelpers.TransformPointOnAngleAxis(
                            dirVec.Angle,
                            metadata.ActualRoughOpeningHeight / 2,
                            aboveBottomOfElevation);

                    // The centre is below y = 0, so the dimension runs from the anchor along
                    // dirVec's angle by half the rough opening height instead of reaching the
                    // centre; its measured length is not the radius.
                    Point3D dimLineMidpoint = new Line(closestPoint, aboveBottomOfElevation).MidPoint;
                    var dim = new LinearDim(dimPlane, closestPoint, aboveBottomOfElevation, dimLineMidpoint, dimensionTextHeight)
                    {
                        TextLocation = elementPositionType.Under,
                        LayerName = "WBP_Dimensions",
                        LeftArrowhead = arrowheadType.Closed,
                        RightArrowhead = arrowheadType.Closed,
                        ArrowheadSize = 2,
                        Precision = dimensionPrecision
                    };
                    entities.Add(dim);
                    DimensionFractionOrDecimalFormat(dim);
                    //Same text as the angled dim
                    string radiusText = FormatLengthForArches(arch.Radius);
                    // The text is overridden to the true radius, and the highlight below uses
                    // arch.Radius for the same reason.
                    dim.TextOverride = @$"R {radiusText}";
                    ApplyRoundedDimensionHighlight(dim, arch.Radius);
                }

            }
            // Labels the arch start, midpoint and end with their X, Y coordinates, each on a
            // leader to a text point offset by trimmDistance at 90°.
            if (_settings.ShowArchPoints)
            {
                // The offset is a plain number, so it is 10 drawing units in both unit systems,
                // and the text height of 2.0 is not scaled for metric.
                int trimmDistance = 10; //10 inches or mm
                const double rad90 = Math.PI / 2;
                //Start
                var startPoint = arch.StartPoint;

                var startTextPoint = (Point3D)startPoint.Clone();
                NortetroHelpers.TransformPointOnAngleAxis(rad90, trimmDistance, startTextPoint);

                var leader = new Leader(Plane.XY, [startPoint, startTextPoint]);
                leader.LayerName = "WBP_Dimensions";
                leader.ArrowheadSize = 2.0;
                entities.Add(leader);

                // The startText and startTextEntity variables are reused for the midpoint and end
                // labels below.
                string startText = $"({FormatLengthForArches(startPoint.X)}, {FormatLengthForArches(startPoint.Y)})";
                var startTextEntity = new Text(startTextPoint, startText, 2.0)
                {
                    LayerName = "WBP_Dimensions"
                };
                entities.Add(startTextEntity);

                //Center
                var centerPoint = arch.MidPoint;

                var centerTextPoint = (Point3D)centerPoint.Clone();
                NortetroHelpers.TransformPointOnAngleAxis(rad90, trimmDistance, centerTextPoint);

                leader = new Leader(Plane.XY, [centerPoint, centerTextPoint]);
                leader.LayerName = "WBP_Dimensions";
                leader.ArrowheadSize = 2.0;
                entities.Add(leader);

                startText = $"({FormatLengthForArches(centerPoint.X)}, {FormatLengthForArches(centerPoint.Y)})";
                startTextEntity = new Text(centerTextPoint, startText, 2.0)
                {
                    LayerName = "WBP_Dimensions"
                };
                entities.Add(startTextEntity);
                //End
                var endPoint = arch.EndPoint;

                var endTextPoint = (Point3D)endPoint.Clone();
                NortetroHelpers.TransformPointOnAngleAxis(rad90, trimmDistance, endTextPoint);

                leader = new Leader(Plane.XY, [endPoint, endTextPoint]);
                leader.LayerName = "WBP_Dimensions";
                leader.ArrowheadSize = 2.0;
                entities.Add(leader);

                startText = $"({FormatLengthForArches(endPoint.X)}, {FormatLengthForArches(endPoint.Y)})";
                startTextEntity = new Text(endTextPoint, startText, 2.0)
                {
                    LayerName = "WBP_Dimensions"
                };
                entities.Add(startTextEntity);
            }
        }
    }
}
