/*
 * Builds the linear dimensions for an elevation drawing: daylight-opening widths along the top and
 * heights along the left, plus rough-opening width, frame width and sub-sill height. Each
 * dimension's end points come from casting a straight line from a reference point onto the first
 * contour of the elevation region until it hits, and the point is kept as is when nothing is hit.
 * Daylight dimensions are sorted by size and packed into rows with EnsureRowWithSpace, and the row
 * index sets how far each dimension line sits from the elevation. The shared cursors topDimensionY
 * and leftDimensionX are advanced after drawing, so each later call stacks its dimensions beyond
 * earlier ones. ScaleDimensionTextOnAvailableSpace shrinks the text height for short imperial
 * lengths that end in a fine fraction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using FendeVio.Core.Metadata;
using FendeVio.Core.Metadata.Generators;
using FendeVio.Models;
using FendeVio.Models.Assemblies;

using static FendeVio.Core.Util.MathEx;

namespace FendeVio.Core.Drawing
{
    public partial class DrawingService
    {
        private void DrawDaylightWidthDimensions(IList<Entity> entities, ElevationMetadata metadata, List<LinearDim> dimensionEntities)
        {
            if (!_settings.ShowDimensionsForDayLightOpening)
                return;

            Plane plane = new Plane();

            // first gather and create metadata representing whats deemed unique, essentially ignoring
            // lites that have the same X and Width
            var daylightOpenings = new Dictionary<string, Daylight>();
            // Lites whose X and Width are equal after RoundTo32nd fall into one group, and only
            // the first lite of each group is used, so repeated columns of glass give one
            // dimension.
            foreach (var daylight in metadata.Lites.GroupBy(l =>
                new
                {
                    X = RoundTo32nd(l.X, isMetric),
                    Width = RoundTo32nd(l.Width, isMetric)
                }).ToList())
            {
                var lite = daylight.First();
                if (!_settings.ShowDimensionsForDoorLeafDayLightOpening && lite.IsDoorLeafLite)
                    continue;
                // A lite that spans exactly from an entrance's start panel to its end panel is
                // skipped when entrance dimensions are enabled. This holds only if the entrance is
                // not a subframe or has no DoorLeaf1, the lite is not a door-leaf lite, and it has
                // no left or right stop.
                if (metadata.Entrances.Any(e => e.Command.StartPanel == lite.PanelNumbers[0]
                    && e.Command.EndPanel == lite.PanelNumbers[lite.PanelNumbers.Count - 1]
                    && (!e.IsSubframe || e.DoorLeaf1 == null)) && !lite.IsDoorLeafLite
                    && !lite.Stops.HasLeft && !lite.Stops.HasRight
                    && _settings.ShowDimensionsForEntrances)
                    continue;
                var newOpening = new Daylight();
                if (lite.DaylightOpeningRegion != null)
                {
                    newOpening.Left = lite.DayLightOpeningX;
                    newOpening.Right = newOpening.Left + lite.DayLightOpeningWidth;
                } else
                {
                    // without a daylight opening region the opening runs from edge to edge, less the stops
                    newOpening.Left = lite.X + (lite.Stops.LeftStop?.Profile ?? 0);
                    newOpening.Right = lite.X + lite.Width - (lite.Stops.RightStop?.Profile ?? 0);
                }
                // The key uses the unrounded Left and Right values, so two groups with equal
                // computed edges collapse to one entry and the first one added wins.
                string key = newOpening.Left + ":" + newOpening.Right;
                if (!daylightOpenings.ContainsKey(key))
                    daylightOpenings.Add(key, newOpening);
            }

            // sort the list by width, then by panel number
            var daylights = daylightOpenings.Values.ToList();
            // Sorted by edge-to-edge width ascending, then panel number, so narrower openings
            // claim the rows nearest the elevation first.
            daylights.Sort(delegate (Daylight d1, Daylight d2)
            {
                int sort = (d1.Right - d1.Left).CompareTo(d2.Right - d2.Left);
                if (sort == 0)
                    return d1.PanelNumber.CompareTo(d2.PanelNumber);
                return sort;
            });
            var daylightRows = new List<List<Daylight>>();
            foreach (var d in daylights)
            {
                // Both ends are found by dropping a line from the rough-opening height down to Y =
                // 0 and taking the highest contour hit, which is the top edge of the elevation at
                // that X.
                Point2D start = GetFirstIntersectionPointVerticallyDown(new Point2D(d.Left, metadata.ActualRoughOpeningHeight), metadata);
                Point2D end = GetFirstIntersectionPointVerticallyDown(new Point2D(d.Right, metadata.ActualRoughOpeningHeight), metadata);
                Point2D position = new Point2D((d.Right - d.Left) / 2 + d.Left, topDimensionY);
                // Openings whose start and end X match a dimension already in dimensionEntities
                // are not drawn again.
                if (AnyMatchingDims(start.X, end.X, dimensionEntities))
                    continue;
                var adjustedText = ScaleDimensionTextOnAvailableSpace(d.Width);
                var linearDim = new LinearDim(plane, start, end, position, adjustedText);
                ApplyDimensionStyling(linearDim);
                // The row is chosen before the dimension line's Y is set, because the row's index
                // in daylightRows decides the offset. Row 0 sits at topDimensionY, and row 2 sits
                // at topDimensionY + 2 × dimensionStepSpacing.
                var row = EnsureRowWithSpace(d, daylightRows, true, metadata);
                row.Add(d);
                linearDim.DimLinePosition.Y = topDimensionY + (daylightRows.IndexOf(row) * dimensionStepSpacing);
                dimensionEntities.Add(linearDim);
                entities.Add(linearDim);
                AddDimensionLabel(entities, linearDim, _settings.DayLightOpeningLabel, dlo: d.Width);
            }
            // The cursor moves up by one step per row used. For example, three rows move
            // topDimensionY by 3 × dimensionStepSpacing, so later top dimensions start clear of
            // these.
            topDimensionY += (daylightRows.Count() * dimensionStepSpacing);
        }

        /// <summary>
        /// The search line runs from the given point straight down to Y = 0. The hit with the
        /// largest Y is the first one met going down, and without a hit the input point is returned
        /// unchanged.
        /// </summary>
        private Point2D GetFirstIntersectionPointVerticallyDown(Point2D firstPoint, ElevationMetadata metadata)
        {
            var verticalDown = new Point2D(firstPoint.X, 0);
            Point3D[] intersectionPoints = new LinearPath(firstPoint, verticalDown).IntersectWith(GetElevationContour(metadata), 0, true);
            if (intersectionPoints.Any())
                firstPoint = intersectionPoints.OrderByDescending(p => p.Y).First();
            return firstPoint;
        }
        /// <summary>
        /// The search line runs to X = ActualRoughOpeningWidth at the same Y, and the hit with the
        /// smallest X is the first one met moving right.
        /// </summary>
        private Point3D GetFirstIntersectingPointHorizontallyRight(Point3D firstPoint, ElevationMetadata metadata)
        {
            var horizontalRight = new Point3D(metadata.ActualRoughOpeningWidth, firstPoint.Y);
            Point3D[] intersectionPoints = new LinearPath(new Point3D[] { firstPoint, horizontalRight }).IntersectWith(GetElevationContour(metadata), 0, true);
            if (intersectionPoints.Any())
                firstPoint = intersectionPoints.OrderBy(p => p.X).First();
            return firstPoint;
        }
        /// <summary>
        /// This mirrors the rightward search: the line runs to X = 0, and the hit with the largest
        /// X is the first one met moving left.
        /// </summary>
        private Point3D GetFirstIntersectingPointHorizontallyLeft(Point3D firstPoint, ElevationMetadata metadata)
        {
            var horizontalLeft = new Point3D(0, firstPoint.Y);
            Point3D[] intersectionPoints = new LinearPath(new Point3D[] { firstPoint, horizontalLeft }).IntersectWith(GetElevationContour(metadata), 0, true);
            if (intersectionPoints.Any())
                firstPoint = intersectionPoints.OrderByDescending(p => p.X).First();
            return firstPoint;
        }

        /// <summary>
        /// Only the first contour of the region is searched, and the method throws when
        /// ElevationRegion has not been set yet.
        /// </summary>
        private static ICurve GetElevationContour(ElevationMetadata metadata)
        {
            if (metadata.ElevationRegion == null)
                throw new InvalidOperationException("Cannot call this function without first setting the ElevationRegion property");
            return metadata.ElevationRegion.ContourList.First();
        }
        /// <summary>
        /// The method throws rather than returning null, so callers can read DoorFrame members
        /// without null checks.
        /// </summary>
        private static DoorFrame GetPunchOpeningDoorFrame(MetaPanel panel)
        {
            if (panel.Entrance == null)
                throw new InvalidOperationException($"Punch opening panel #{panel.Number} is flagged as part of an entrance but has no entrance assigned.");
            return panel.Entrance.DoorFrame;
        }

        private void DrawRoughOpeningWidthDimension(IList<Entity> entities, ElevationMetadata metadata)
        {
            if (!_settings.ShowDimensionsForRoughOpening)
                return;
            // When both caulk joints are effectively zero (under 0.0001, which absorbs
            // floating-point residue) and the frame dimension is shown, no rough-opening dimension
            // is drawn.
            if (Math.Abs(metadata.CaulkJoints.Left) < .0001 && Math.Abs(metadata.CaulkJoints.Right) < .0001
                && _settings.ShowDimensionsForFrame)
                return; // no rough opening dim
            double punchOpeningMemberWidth = 0;
            if (metadata.IsPunchOpening)
            {
                // WYW-2720 ROWD should be 4" more than the PW:O if we have 2" odd legs and alloted for filler
                var Lpanel = metadata.Panels.FindAll(p => p.IsPartOfEntrance && !p.IsExtendingEntrance).First();
                // The member width comes from the door frame's first mullion assembly, or its
                // DefaultProfile when there is none. It only takes effect for narrow-stile frames;
                // otherwise it stays 0 and nothing shifts.
                var punchMullionProfile = GetPunchOpeningDoorFrame(Lpanel).Assemblies
                    .FirstOrDefault(a => a.Type == AssemblyType.Mullion)?.Profile ?? GetPunchOpeningDoorFrame(Lpanel).DefaultProfile;
                if (GetPunchOpeningDoorFrame(Lpanel).FrameType == DoorFrameType.NarrowStile)
                    punchOpeningMemberWidth = punchMullionProfile;
            }
            // Both ends shift left by the punch-opening member width, so the measured length stays
            // ActualRoughOpeningWidth while its position moves.
            Point2D start = GetFirstIntersectionPointVerticallyDown(new Point2D(0 - punchOpeningMemberWidth, metadata.ActualRoughOpeningHeight), metadata);
            Point2D end = GetFirstIntersectionPointVerticallyDown(new Point2D(metadata.ActualRoughOpeningWidth - punchOpeningMemberWidth, metadata.ActualRoughOpeningHeight), metadata);
            Point2D position = new Point2D(metadata.ActualRoughOpeningWidth / 2, topDimensionY);
            var linearDim = new LinearDim(TopDimensionPlane, start, end, position, dimensionTextHeight);
            ApplyDimensionStyling(linearDim);
            entities.Add(linearDim);
            AddDimensionLabel(entities, linearDim, _settings.RoughOpeningLabel);
            // Advancing the top step keeps the next top dimension from overlapping this one.
            IncrementTopDimensionStep();
        }
        private void DrawFrameWidthDimension(IList<Entity> entities, ElevationMetadata metadata)
        {
            if (!_settings.ShowDimensionsForFrame)
                return;
            double punchOpeningMemberWidth = 0;
            double verticalOffset = 0;
            if (metadata.IsPunchOpening)
            {
                // WYW-2720 ROWD should be 4" more than the PW:O if we have 2" odd legs and alloted for filler
                var columnPanel = metadata.Panels.FindAll(p => p.IsPartOfEntrance && !p.IsExtendingEntrance).First();
                var punchMullionProfile = GetPunchOpeningDoorFrame(columnPanel).Assemblies
                    .FirstOrDefault(a => a.Type == AssemblyType.Mullion)?.Profile ?? GetPunchOpeningDoorFrame(columnPanel).DefaultProfile;
                // For narrow-stile punch openings the start moves left by the mullion profile P,
                // and the end moves left by P plus how far the last vertical's X exceeds
                // FrameWidth. For example, P = 2, X = 100 and FrameWidth = 98 give an end offset
                // of 4.
                if (GetPunchOpeningDoorFrame(columnPanel).FrameType == DoorFrameType.NarrowStile)
                {
                    MetaVertical LeftMostVertical = metadata.Verticals[metadata.Verticals.Count - 1];
                    punchOpeningMemberWidth = punchMullionProfile;
                    verticalOffset = punchMullionProfile + (LeftMostVertical.X - metadata.FrameWidth);
                }
            }
            // Verticals must not be empty, since index 0 and Count - 1 are read directly. The
            // dimension runs from the first vertical's X to the last vertical's right face.
            MetaVertical leftmostVertical = metadata.Verticals[0];
            MetaVertical rightmostVertical = metadata.Verticals[metadata.Verticals.Count - 1];
            Point2D start = GetFirstIntersectionPointVerticallyDown(new Point2D(leftmostVertical.X - punchOpeningMemberWidth, metadata.ActualRoughOpeningHeight), metadata);
            Point2D end = GetFirstIntersectionPointVerticallyDown(new Point2D(rightmostVertical.X + rightmostVertical.Profile - verticalOffset, metadata.ActualRoughOpeningHeight), metadata);
            // The text X is the midpoint of the left caulk joint and FrameWidth, not of the
            // measured end points.
            Point2D position = new Point2D((metadata.CaulkJoints.Left + metadata.FrameWidth) / 2, topDimensionY);
            var linearDim = new LinearDim(TopDimensionPlane, start, end, position, dimensionTextHeight);
            ApplyDimensionStyling(linearDim);
            entities.Add(linearDim);
            AddDimensionLabel(entities, linearDim, _settings.FrameDimenionLabel);
            IncrementTopDimensionStep();
        }


        private void DrawDaylightHeightDimensions(IList<Entity> entities, ElevationMetadata metadata, List<LinearDim> dimensionEntities)
        {
            if (!_settings.ShowDimensionsForDayLightOpening)
                return;

            // first gather and create metadata representing whats deemed unique, essentially ignoring
            // lites that have the same Bottom and Top, these are converted to Daylights as used by
            // the top dimensions
            var daylightOpenings = new Dictionary<string, Daylight>();
            // Unlike the width pass, every lite is examined without grouping. Duplicates are
            // removed later by the rounded top and bottom key.
            foreach (var lite in metadata.Lites)
            {
                if (!_settings.ShowDimensionsForDoorLeafDayLightOpening && lite.IsDoorLeafLite)
                    continue;
                var newOpening = new Daylight();
                var bottomStop = lite.Stops.BottomStop;
                // WYW-2307
                if (bottomStop != null)
                {
                    // A stop's profile is subtracted on its side, so the opening measures the
                    // visible glass between stops rather than the whole lite.
                    newOpening.Bottom = lite.Y + bottomStop.Profile;
                } else
                {
                    newOpening.Bottom = lite.Y;
                }
                var topStop =  lite.Stops.TopStop;
                if (topStop != null)
                {
                    newOpening.Top = lite.Y + lite.Height - topStop.Profile;
                } else
                {
                    newOpening.Top = lite.Y + lite.Height;
                }

                // Top and bottom are rounded to the 64th before building the key, so nearly equal
                // heights from different panels share one entry. The lowest panel number among the
                // lite's panels is kept for sorting.
                newOpening.Top = RoundTo64th(newOpening.Top, isMetric);
                newOpening.Bottom = RoundTo64th(newOpening.Bottom, isMetric);
                newOpening.PanelNumber = lite.PanelNumbers.First();
                string key = newOpening.Top + ":" + newOpening.Bottom;
                if (!daylightOpenings.ContainsKey(key))
                    daylightOpenings.Add(key, newOpening);
            }

            // sort that list, some things we use are:
            // shortest height first - height matters here, so that the shortest are first to aide in actual visual
            // proximity of Daylight size to dimension line size(so that the shortest dimensions are closest to the elevation)
            // within that, panel number - panel number here is the lower panel number, this is for aesthetic
            // path movements and kept for consistency
            var daylights = daylightOpenings.Values.ToList();
            daylights.Sort(delegate (Daylight d1, Daylight d2) {
                int sortH = d1.Height.CompareTo(d2.Height);
                if (sortH == 0)
                    return d1.PanelNumber.CompareTo(d2.PanelNumber);
                return sortH;
            });

            var daylightRows = new List<List<Daylight>>();
            foreach (var d in daylights)
            {
                // Openings of half a unit or less are not dimensioned.
                if (d.Height <= .5) continue;

                var intersectTargetList = EnsureRowWithSpace(d, daylightRows, false, metadata);
                intersectTargetList.Add(d);
                // Rows stack leftward: row 0 sits at leftDimensionX, and each further row sits one
                // dimensionStepSpacing further negative.
                double x = (daylightRows.IndexOf(intersectTargetList) * -dimensionStepSpacing) + leftDimensionX;

                // Both ends are found by casting right from X = 0 at the opening's top and bottom
                // Y, so they land on the elevation's left edge.
                Point3D start = GetFirstIntersectingPointHorizontallyRight(new Point3D(0, d.Top), metadata);
                Point3D end = GetFirstIntersectingPointHorizontallyRight(new Point3D(0, d.Bottom), metadata);

                var linearDim = new LinearDim(LeftDimensionPlane, start, end, 
                    new Point3D(x, ((d.Bottom + d.Top) / 2)), ScaleDimensionTextOnAvailableSpace(d.Height));
                ApplyDimensionStyling(linearDim);
                // Text is placed on the left side of the dimension line.
                linearDim.TextLocation = elementPositionType.Left;
                entities.Add(linearDim);
                dimensionEntities.Add(linearDim);
                AddDimensionLabel(entities, linearDim, _settings.DayLightOpeningLabel, dlo: d.Height);
            } // end foreach daylight

            // leftDimensionX moves left by one step per row used, so later left-side dimensions
            // start outside these.
            leftDimensionX += (daylightRows.Count() * -dimensionStepSpacing);
        }

        /// <summary>
        /// Metric lengths always keep full text height. For imperial, ends0 means the length is not
        /// whole, and endsFull means it is not a multiple of 1/8. For example, 4.5 gives half
        /// height, 4.0625 gives a third, and 12 keeps full height.
        /// </summary>
        public double ScaleDimensionTextOnAvailableSpace(double length)
        {
            if (isMetric)
                return dimensionTextHeight;
            var runningHeight = dimensionTextHeight;
            double[] allDivisors = { 1.0f };
            var ends0 = EndsInFraction(length, allDivisors);
            var endsFull = EndsInFraction(length, new double[] { 1.0f, 0.5f, 0.25f, 0.125f });
            // endsFull implies ends0, because 1 is among its divisors. So the third branch is only
            // reached at lengths from DLO_SIZE_THRESHOLD_FOR_FONT_SHRINKING up to 15.
            if(length < 6 && ends0)
            {
                runningHeight = endsFull ? dimensionTextHeight/3 : dimensionTextHeight / 2;
            } else if (length < DLO_SIZE_THRESHOLD_FOR_FONT_SHRINKING && ends0)
            {
                runningHeight = endsFull ? dimensionTextHeight / 2 : dimensionTextHeight / 1.5;
            } else if (length < 15 && endsFull)
            {
                runningHeight = dimensionTextHeight / 1.5;
            }
            return runningHeight;
        }
        /// <summary>
        /// The method returns false when the rounded number is an exact multiple of any divisor.
        /// Otherwise it returns true when the fractional part lies on a 1/64 step; the 1/16 and
        /// 1/32 checks are already covered by that, since their multiples are multiples of 1/64.
        /// </summary>
        public bool EndsInFraction(double number, double[] divisors)
        {
            number = RoundTo64th(number, isMetric);
            if (!IsNotDivisibleBy(number, divisors))
                return false;
            double fraction = number - Math.Floor(number);
            return IsCloseToFraction(fraction, 1.0 / 16) || IsCloseToFraction(fraction, 1.0 / 32) || IsCloseToFraction(fraction, 1.0 / 64);
        }

        /// <summary>
        /// A remainder just below the step, such as 0.015624999 for a step of 1/64, counts as a
        /// match, which absorbs floating-point error in either direction.
        /// </summary>
        private static bool IsCloseToFraction(double value, double fraction, double tolerance = 1e-8)
        {
            var divised = value % fraction;
            return Math.Abs(divised) < tolerance || Math.Abs(divised - fraction) < tolerance;
        }

        /// <summary>
        /// Zero divisors are skipped to avoid NaN from the modulo, and an empty or all-zero array
        /// returns true. The test is exact equality with no tolerance.
        /// </summary>
        public static bool IsNotDivisibleBy(double value, double[] divisors)
        {
            foreach (double divisor in divisors)
            {
                if (divisor == 0)
                    continue;
                else if (value % divisor == 0)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// The method returns the row that d should join; the caller adds d to it. A brand-new
        /// empty row is appended to daylightRows whenever no existing row fits, so the list only
        /// grows.
        /// </summary>
        private List<Daylight> EnsureRowWithSpace(Daylight d, List<List<Daylight>> daylightRows, bool isHorizontal, 
            ElevationMetadata metadata)
        {
            var row = new List<Daylight>();
            if(isHorizontal)
            {
                for (var index = 0; index < daylightRows.Count; index++)
                {
                    var sortedDaylights = daylightRows[index];
                    double totalLength = 0;
                    foreach(var daylight in sortedDaylights)
                    {
                        var dlLength = (daylight.Right - daylight.Left);
                        totalLength += dlLength;
                    }
                    var dLength = (d.Right - d.Left);
                    // A row is full when the rough-opening width minus the summed widths of its
                    // openings is less than d's width. If that row is the last one, a new row is
                    // created at once.
                    if (((metadata.ActualRoughOpeningWidth - totalLength) < dLength))
                    {
                        if (index + 1 == daylightRows.Count)
                        {
                            daylightRows.Add(row);
                            return row;
                        }
                        continue;
                    }
                    else if (!sortedDaylights.Any(r => (r.Left <= d.Left && r.Right >= d.Right ||
                        r.Left >= d.Left && r.Right <= d.Right ||
                        r.Left <= d.Left && r.Right >= d.Left ||
                        r.Left <= d.Right && r.Right >= d.Right)))
                    {
                        return sortedDaylights;
                    }
                }

                // This is reached when daylightRows is empty or when the last row has room but
                // overlaps d.
                daylightRows.Add(row);
                return row;
            } else
            {
                foreach(var sortedDaylights in daylightRows)
                {
                    // Vertical rows have no capacity check, only overlap: an opening covering d's
                    // top, an opening whose top falls within d, or an opening strictly enclosing
                    // d. Touching edges count as overlap.
                    if (!sortedDaylights.Any(r => r.Top >= d.Top && r.Bottom <= d.Top ||
                        r.Top <= d.Top && r.Top >= d.Bottom ||
                        r.Top > d.Top && r.Bottom < d.Bottom))
                    {
                        return sortedDaylights;
                    }
                }

                daylightRows.Add(row);
                return row;
            }
        }
        private void DrawSubSillDimension(IList<Entity> entities, ElevationMetadata metadata)
        {
            // Drawn only when the framing system exists and HasContinuousSill is true; a null
            // framing system counts as false.
            if (metadata.FramingSystem?.HasContinuousSill != true)
                return;
            if (metadata.SillReceptor == null)
                throw new NullReferenceException($"{nameof(ElevationMetadata.SillReceptor)} is null but {nameof(FendeVio.Models.FramingSystem.HasContinuousSill)} is true");
            var sillReceptor = metadata.SillReceptor.Assembly;
            if (sillReceptor == null)
                throw new NullReferenceException($"{nameof(ElevationMetadata.SillReceptor)}.Assembly is null but {nameof(FendeVio.Models.FramingSystem.HasContinuousSill)} is true");
            var sillReceptorFragments = metadata.SillReceptor.ReceptorRuns.SelectMany(r => r.ReceptorFragments);
            if (sillReceptorFragments.Count() == 0)
                return;
            // The dimension spans from the lowest point of all receptor fragment regions up by the
            // receptor assembly's profile.
            double minY = sillReceptorFragments.Min(f => f.Region.GetMinY());
            double sillReceptorMaxY = sillReceptor.Profile + minY; // this dimension is drawn in the opposite direction because we want the subsill to measuare from the receptor to the other dim
            // Both ends are found by casting left from the rough-opening width at each Y, so they
            // land on the elevation's right edge.
            Point3D start = GetFirstIntersectingPointHorizontallyLeft(new Point3D(metadata.ActualRoughOpeningWidth, sillReceptorMaxY), metadata);
            Point3D end = GetFirstIntersectingPointHorizontallyLeft(new Point3D(metadata.ActualRoughOpeningWidth, minY), metadata);
            var linearDim = new LinearDim(RightDimensionPlane, start, end, new Point3D(rightDimensionX, RightDimensionTextY((minY + sillReceptorMaxY) / 2, sillReceptorMaxY)), dimensionTextHeight);
            ApplyDimensionStyling(linearDim);
            entities.Add(linearDim);
            // Advancing the right step keeps the next right-side dimension from overlapping this
            // one.
            IncrementRightDimensionStep();
        }
    }
}
