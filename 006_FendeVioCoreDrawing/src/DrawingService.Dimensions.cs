/*
 * Builds the measurement annotations for an elevation drawing: jamb heights, a door jamb height,
 * bulkhead heights, caulk joint sizes, centerlines of fixed verticals and entrance widths. Each
 * method reads the elevation metadata and a settings flag, creates linear dimensions, styles them
 * through the shared Dimensions helper and appends them with a text label to the caller's entity
 * list. The jamb methods share a list of dimensions already placed, which AnyMatchingDims checks
 * to suppress duplicates. After placing a dimension, several methods advance the left, right or
 * top step so that the next dimension on that side is pushed further out.
 */
using devDept.Geometry;
using FendeVio.Core.Metadata;
using FendeVio.Core.Metadata.Generators;
using FendeVio.Core.Util;
using FendeVio.Models.Assemblies;
using Entity = devDept.Eyeshot.Entities.Entity;
using LinearDim = devDept.Eyeshot.Entities.LinearDim;

namespace FendeVio.Core.Drawing;

// ReSharper disable once InconsistentNaming
public partial class DrawingService
{
    /// <summary>
    /// Places one left-side height dimension covering the back member runs of a door-jamb vertical.
    /// It adds that dimension to dimensionEntities so the jamb checks in DrawJambHeight treat the
    /// same span as taken.
    /// </summary>
    private void DrawDoorJambDimension(IList<Entity> entities, ElevationMetadata metadata, List<LinearDim> dimensionEntities)
    {
        if (_settings.ShowDimensionsForDoorJamb)
        {
            // The first vertical flagged as a door jamb decides the span; with no door jamb there
            // is nothing to draw.
            var leftDim = metadata.Verticals.FirstOrDefault(v => v.IsDoorJamb);
            if (leftDim == null)
            {
                return;
            }

            // When the door jamb is the last vertical and jamb dimensions are on, the first
            // vertical that is not a door jamb is measured instead.
            if (leftDim == metadata.Verticals.Last() || leftDim == metadata.Verticals.Last())
            {
                if (_settings.ShowDimensionsForJamb)
                {
                    leftDim = metadata.Verticals.FirstOrDefault(v => !v.IsDoorJamb);
                    if (leftDim == null)
                    {
                        return;
                    }
                }
            }

            // Both bounds start at 0 and only widen. Regions set to null are skipped and do not
            // affect the span.
            var y1 = 0d;
            var y2 = 0d;
            foreach (var memberRun in leftDim.BackMemberRuns)
            {
                if (memberRun.Region == null)
                {
                    continue;
                }
                var yMin = memberRun.Region.GetMinY();
                var yMax = memberRun.Region.GetMaxY();
                
                y1 = Math.Min(y1, yMin);
                y2 = Math.Max(y2, yMax);
            }
            
            // overRide: true makes only an existing dimension with the same span block this one;
            // frame and rough opening matches are ignored.
            if (AnyMatchingDims(y1, y2, dimensionEntities, overRide: true))
            {
                return;
            }
            
            // The measured points come from probing right from x = 0 at each height, so the
            // extension lines start at the first geometry met rather than at the drawing edge.
            var dim = new LinearDim(
                LeftDimensionPlane,
                GetFirstIntersectingPointHorizontallyRight(new Point3D(0, y1), metadata),
                GetFirstIntersectingPointHorizontallyRight(new Point3D(0, y2), metadata),
                new Point3D(leftDimensionX, (y2 - y1) / 2),
                dimensionTextHeight);
            ApplyDimensionStyling(dim);
            
            dimensionEntities.Add(dim);
            entities.Add(dim);
            AddDimensionLabel(entities, dim, "Door Jamb");
            // Pushes the next left-side dimension further out so it does not overlap this one.
            IncrementLeftDimensionStep();
        }
    }
    
    /// <summary>
    /// Reports whether a vertical span is already covered. It checks for a placed dimension in
    /// either orientation (min to max or max to min), then for the frame span while frame
    /// dimensions are shown, and then for the rough opening span while those are shown. overRide
    /// skips both span checks, and isRoughOpening skips only the rough opening check. For example,
    /// with minY 0 and maxY 96, a placed dimension running from 96 down to 0 still counts as a
    /// match.
    /// </summary>
    private bool AnyMatchingDims(double minY, double maxY, List<LinearDim> dimensionEntities, bool overRide = false, bool isRoughOpening = false)
    {
        var dimensionAlreadyExists = dimensionEntities.Any(d => d.ExtLine1.Y.AreApproximatelySame(minY) &&
                                                                d.ExtLine2.Y.AreApproximatelySame(maxY)) ||
                                     dimensionEntities.Any(d => d.ExtLine1.Y.AreApproximatelySame(maxY) && d.ExtLine2.Y.AreApproximatelySame(minY));

        var isCurrentFrameMatch = false;
        var isRoughOpeningMatch = false;
        
        if (!overRide)
        {
            isCurrentFrameMatch = FrameMinY.AreApproximatelySame(minY) && FrameMaxY.AreApproximatelySame(maxY) && _settings.ShowDimensionsForFrame;
            if (!isRoughOpening)
            {
                isRoughOpeningMatch = RoughMinY.AreApproximatelySame(minY) && RoughMaxY.AreApproximatelySame(maxY) && _settings.ShowDimensionsForRoughOpening;
            }
        }

        return dimensionAlreadyExists || isCurrentFrameMatch || isRoughOpeningMatch;
    }

    /// <summary>
    /// Draws the door jamb first, so its entry in dimensionEntities takes part in the duplicate
    /// checks for the left and right jambs below.
    /// </summary>
    private void DrawJambHeight(IList<Entity> entities, ElevationMetadata metadata, List<LinearDim> dimensionEntities)
    {
        DrawDoorJambDimension(entities, metadata, dimensionEntities);

        if (_settings.ShowDimensionsForJamb && !metadata.IsPunchOpening)
        {
            // Only the first vertical is measured on the left, and only when it is neither a door
            // jamb nor part of an arched head.
            var leftDim = metadata.Verticals.First();
            
            if (leftDim is { IsDoorJamb: false, IsPartOfArchedHead: false })
            {
                // The bounds start from the full frame height and 0, then tighten or widen over
                // each run region. For example, with FrameHeight 100 and regions 2–98 and 0–50, y1
                // becomes 0 and y2 becomes 98.
                var y1 = metadata.FrameHeight;
                var y2 = 0d;
                
                if (leftDim.BackMemberRuns.Any())
                {
                    foreach (var memberRun in leftDim.BackMemberRuns)
                    {
                        if (memberRun.Region == null)
                        {
                            continue;
                        }
                        var yMin = memberRun.Region.GetMinY();
                        var yMax = memberRun.Region.GetMaxY();
                
                        y1 = Math.Min(y1, yMin);
                        y2 = Math.Max(y2, yMax);
                    }

                    // A zero-length span means there is nothing to measure. Returning here leaves
                    // the whole method, so the right-hand jamb below is skipped too.
                    if (y1 == y2)
                    {
                        return;
                    }
                    
                    if (!AnyMatchingDims(y1, y2, dimensionEntities))
                    {

                        var dim = Dimensions.Create(
                            DimensionSide.Left,
                            GetFirstIntersectingPointHorizontallyRight(new Point3D(0, y1), metadata),
                            GetFirstIntersectingPointHorizontallyRight(new Point3D(0, y2), metadata));

                        entities.Add(dim);
                        AddDimensionLabel(entities, dim, "Jamb");

                        dimensionEntities.Add(dim);
                        IncrementLeftDimensionStep();
                    }
                }
            }
        }

        if (_settings.ShowDimensionsForJamb && !metadata.IsPunchOpening)
        {
            // The right jamb mirrors the left, using the last vertical and probing left from the
            // rough opening width.
            var rightDim = metadata.Verticals.Last();
            if (rightDim is { IsDoorJamb: false, IsPartOfArchedHead: false })
            {
                var y1 = metadata.FrameHeight;
                var y2 = 0d;
                
                if (rightDim.BackMemberRuns.Any())
                {
                    foreach (var memberRun in rightDim.BackMemberRuns)
                    {
                        if (memberRun.Region == null)
                        {
                            continue;
                        }
                        
                        var yMin = memberRun.Region.GetMinY();
                        var yMax = memberRun.Region.GetMaxY();
                
                        y1 = Math.Min(y1, yMin);
                        y2 = Math.Max(y2, yMax);
                    }
                    
                    // This check is written out inline instead of calling AnyMatchingDims. It
                    // matches placed dimensions only in the y1-to-y2 orientation and always
                    // considers both the frame and the rough opening span, each gated by its own
                    // settings flag.
                    var dimensionAlreadyExists = dimensionEntities.Any(d => d.ExtLine1.Y.AreApproximatelySame(y1) &&
                                                                            d.ExtLine2.Y.AreApproximatelySame(y2));
    
                    var isCurrentFrameMatch = FrameMinY.AreApproximatelySame(y1) && FrameMaxY.AreApproximatelySame(y2) && _settings.ShowDimensionsForFrame;
                    var isRoughOpeningMatch = RoughMinY.AreApproximatelySame(y1) && RoughMaxY.AreApproximatelySame(y2) && _settings.ShowDimensionsForRoughOpening;
                    
                    if (!dimensionAlreadyExists && !isCurrentFrameMatch && !isRoughOpeningMatch)
                    {
                        // The text anchor is given the span midpoint y1 + (y2 - y1) / 2 together
                        // with y2, and RightDimensionTextY decides the final height.
                        var dim = new LinearDim(
                            RightDimensionPlane,
                            GetFirstIntersectingPointHorizontallyLeft(new Point3D(metadata.ActualRoughOpeningWidth, y1), metadata),
                            GetFirstIntersectingPointHorizontallyLeft(new Point3D(metadata.ActualRoughOpeningWidth, y2), metadata),
                            new Point3D(rightDimensionX, RightDimensionTextY(y1 + (y2 - y1) / 2, y2)),
                            dimensionTextHeight);
                        ApplyDimensionStyling(dim);

                        entities.Add(dim);
                        AddDimensionLabel(entities, dim, "Jamb");
                        
                        dimensionEntities.Add(dim);
                        // Advances the right-hand step, not the left, because this dimension sits
                        // on the right plane.
                        IncrementRightDimensionStep();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Draws one height dimension for each distinct positive bulkhead height, measured from y = 0.
    /// Punch openings and a disabled setting produce nothing.
    /// </summary>
    private void DrawBulkheadHeightDimensions(IList<Entity> entities, ElevationMetadata metadata)
    {
        if (!_settings.ShowDimensionsForBulkhead)
        {
            return;
        }

        if (metadata.IsPunchOpening)
        {
            return;
        }
        
        var x = 0d;
        
        // Adding some dummy values cause this will break in some situations. This needs to be non-null.
        var dim = new LinearDim(LeftDimensionPlane, new Point3D(0,0), new Point3D(0, 0), new Point3D(0, 0), dimensionTextHeight);
        
        var bulkheadPanels = metadata.Panels.FindAll(p => p.BulkheadHeight > 0.0);
        // Panels with equal bulkhead heights share one dimension, taken from the first panel in
        // each group.
        var panels = bulkheadPanels.GroupBy(p => p.BulkheadHeight);
        
        foreach (var panel in panels)
        {
            var yMax = panel.First().BulkheadHeight;
            string label;

            // When every panel has a bulkhead, each height is placed as a right-side dimension
            // probed from the rough opening width. Each of these advances the right step, so
            // several distinct heights stack outward.
            if (bulkheadPanels.Count == metadata.Panels.Count)
            {
                dim = new LinearDim(RightDimensionPlane,
                    GetFirstIntersectingPointHorizontallyLeft(new Point3D(metadata.ActualRoughOpeningWidth, 0), metadata),
                    GetFirstIntersectingPointHorizontallyLeft(new Point3D(metadata.ActualRoughOpeningWidth, yMax), metadata),
                    new Point3D(rightDimensionX, RightDimensionTextY(yMax / 2, yMax)),
                    dimensionTextHeight);
                IncrementRightDimensionStep();
            }
            else
            {
                // Otherwise the dimension is drawn inside the elevation, at the horizontal center
                // of the group's first panel, with its extension lines hidden. For example, X 30
                // and Width 40 give x = 50.
                var firstPanel = panel.First();
                x = firstPanel.X + firstPanel.Width / 2;
                
                dim = new LinearDim(LeftDimensionPlane,
                    new Point3D(x, 0),
                    new Point3D(x, yMax),
                    new Point3D(x, yMax / 2),
                    dimensionTextHeight);
                dim.ShowExtLine1 = false;
                dim.ShowExtLine2 = false;
            }

            ApplyDimensionStyling(dim);
            // Whichever branch built the dimension, styling is applied first and the extension
            // line offset is then zeroed.
            dim.ExtLineOffset = 0;
            entities.Add(dim);

            label = _settings.BulkheadDimensionLabel;
            AddDimensionLabel(entities, dim, label);
        }
    }

    /// <summary>
    /// Draws the left and right caulk joint widths as small top-plane dimensions above the rough
    /// opening. A joint of 0 or less is skipped.
    /// </summary>
    private void DrawCaulkJointWidthDimensions(IList<Entity> entities, ElevationMetadata metadata)
    {
        if (!_settings.ShowDimensionsForCaulk)
        {
            return;
        }

        if (metadata.IsPunchOpening)
        {
            return;
        }
        
        // The offset uses the initial step rather than the current top step, and no step is
        // advanced here, so these dimensions do not push later ones out.
        var dimDistFromFraming = initialDimensionStep;
        var caulkJoints = metadata.CaulkJoints;
        var left = caulkJoints.Left;
        var right = caulkJoints.Right;
        if (left > 0) {
            
            // The left joint spans x = 0 to x = left, at a height raised by the joint size. For
            // example, left 0.5 with a rough opening height of 100 gives points (0, 100.5) and
            // (0.5, 100.5), with the text set 6 units to the left of the origin.
            var dim = new LinearDim(TopDimensionPlane,
                new Point3D(0, left + metadata.ActualRoughOpeningHeight),
                new Point3D(0 + left, left + metadata.ActualRoughOpeningHeight),
                new Point3D(-6, metadata.ActualRoughOpeningHeight + gapBetweenElevationAndDimensions + dimDistFromFraming),
                dimensionTextHeight);
            ApplyDimensionStyling(dim);
            entities.Add(dim);
            string label = $"";
            AddDimensionLabel(entities, dim, label);
        }

        if (right > 0) {
            // The right joint mirrors the left, measuring inward from the rough opening width,
            // with the text 6 units beyond the right edge.
            var dim = new LinearDim(TopDimensionPlane, 
                new Point3D(metadata.ActualRoughOpeningWidth, right + metadata.ActualRoughOpeningHeight),
                new Point3D(metadata.ActualRoughOpeningWidth - right, right + metadata.ActualRoughOpeningHeight),
                new Point3D(metadata.ActualRoughOpeningWidth + 6, metadata.ActualRoughOpeningHeight + gapBetweenElevationAndDimensions + dimDistFromFraming),
                dimensionTextHeight);
            ApplyDimensionStyling(dim);
            entities.Add(dim);
            string label = $"";
            AddDimensionLabel(entities, dim, label);
        }
    }

    /// <summary>
    /// Applies the shared dimension style. Every dimension in this class goes through this method.
    /// </summary>
    public void ApplyDimensionStyling(LinearDim dim)
    {
        Dimensions.Apply(dim);
    }

    /// <summary>
    /// Passes the measured length on to the shared helper, which decides the highlight.
    /// </summary>
    private void ApplyRoundedDimensionHighlight(LinearDim dim, double measuredLength)
    {
        Dimensions.ApplyRoundedDimensionHighlight(dim, measuredLength);
    }
    
    /// <summary>
    /// Draws the bottom and top caulk joint heights on the left plane. The bottom joint sits above
    /// the lowest bulkhead when one applies.
    /// </summary>
    private void DrawCaulkJointHeightDimensions(IList<Entity> entities, ElevationMetadata metadata)
    {
        if (!_settings.ShowDimensionsForCaulk)
        {
            return;
        }

        if (metadata.IsPunchOpening)
        {
            return;
        }
        
        var dimDistFromFraming = initialDimensionStep;
        var caulkJoints = metadata.CaulkJoints;
        var bottom = caulkJoints.Bottom;
        var top = caulkJoints.Top;
        var bulkheadHeights = metadata.Panels.FindAll(p => p.BulkheadHeight > 0.0);
        var val = 0.0;
        // The lowest bulkhead height becomes the base only when the panels with a bulkhead number
        // no more than the panels outside the entrance. Otherwise the base stays 0. For example,
        // bulkheads of 12 and 10 give val = 10.
        if (bulkheadHeights.Count <= metadata.Panels.Count - metadata.Panels.Where(p => p.IsPartOfEntrance).Count())
        {
            foreach (var panel in bulkheadHeights)
            {
                // Because val starts at 0, the first bulkhead panel always sets it, and each later
                // panel can only lower it.
                if (val == 0 || panel.BulkheadHeight < val)
                {
                    val = panel.BulkheadHeight;
                }
            }
        }

        if (bottom > 0)
        {
            // A single panel that is part of an entrance gets no bottom caulk dimension.
            if (!(metadata.Panels.Count == 1 && metadata.Panels.First().IsPartOfEntrance))
            {
                // The span runs from val up to val + bottom, with the text placed 6 units below
                // the base, left of the framing.
                var dim = new LinearDim(LeftDimensionPlane,
                    new Point3D(0, bottom + val),
                    new Point3D(0, val),
                    new Point3D(-dimDistFromFraming-gapBetweenElevationAndDimensions, val-6),
                    dimensionTextHeight);
                ApplyDimensionStyling(dim);
                entities.Add(dim);
                string label = $"";
                AddDimensionLabel(entities, dim, label);
            }
        }

        if (top > 0) {
            // The top joint is measured downward from the rough opening height by the joint size.
            var dim = new LinearDim(LeftDimensionPlane,
                new Point3D(0, metadata.ActualRoughOpeningHeight),
                new Point3D(0, metadata.ActualRoughOpeningHeight - top),
                new Point3D(-dimDistFromFraming-gapBetweenElevationAndDimensions, metadata.ActualRoughOpeningHeight + 6),
                dimensionTextHeight);
            ApplyDimensionStyling(dim);
            entities.Add(dim);
            string label = $"";
            AddDimensionLabel(entities, dim, label);
        }
    }
    
    /// <summary>
    /// Draws, for each fixed vertical, a top dimension from the left edge to that vertical's
    /// centerline, labelled "CL". Unlike the other methods here, no settings flag gates it.
    /// </summary>
    private void DrawCenterlinesDimensions(IList<Entity> entities, ElevationMetadata metadata)
    {
        if (metadata.IsPunchOpening)
        {
            return;
        }
        
        var plane = new Plane();
        
        foreach (var v in metadata.Verticals)
        {
            if (v.IsFixed)
            {
                // The center is the vertical's X plus half its profile. For example, X 40 and
                // Profile 2 give 41, and the text is placed at half that, 20.5.
                var fixedCenter = v.X + v.Profile / 2;
                             
                var dim = new LinearDim(plane,
                    new Point2D(0, metadata.ActualRoughOpeningHeight),
                    new Point2D(v.X + v.Profile / 2, metadata.ActualRoughOpeningHeight),
                    new Point2D(0 + fixedCenter/2, topDimensionY - initialDimensionStep / 4),
                    dimensionTextHeight);
                ApplyDimensionStyling(dim);
                entities.Add(dim);

                AddDimensionLabel(entities, dim, "CL");
            }
        }
    }


    /// <summary>
    /// Draws the width of each valid entrance, from its start panel to its end panel, along the top
    /// plane.
    /// </summary>
    private void DrawEntranceWidthDimensions(IList<Entity> entities, ElevationMetadata metadata)
    {
        if (!_settings.ShowDimensionsForEntrances)
        {
            return;
        }

        if (metadata.IsPunchOpening)
        {
            return;
        }

        foreach (var entrance in metadata.Entrances) 
        {
            if (entrance.InvalidEntrance)
            {
                continue;
            }
            
            // Entrances whose start or end panel number matches no panel are skipped, as are those
            // marked invalid.
            var panelL = metadata.Panels.FirstOrDefault(p => p.Number == entrance.Command.StartPanel);
            var panelR = metadata.Panels.FirstOrDefault(p => p.Number == entrance.Command.EndPanel);
            
            if (panelL == null || panelR == null)
            {
                continue;
            }

            var leftSubframeWidth = 0.0;
            var rightSubframeWidth = 0.0;
            
            if (entrance.IsSubframe)
            {
                // For a subframe entrance, each side's width is the matching subframe assembly's
                // profile, or the door frame default when that assembly is absent, plus any caulk
                // on that side. These widths move the measured points inward.
                leftSubframeWidth = entrance.DoorFrame.Assemblies.FirstOrDefault(a => a.Type == AssemblyType.SubframeLeft)?.Profile ?? entrance.DoorFrame.DefaultProfile;
                rightSubframeWidth = entrance.DoorFrame.Assemblies.FirstOrDefault(a => a.Type == AssemblyType.SubframeRight)?.Profile ?? entrance.DoorFrame.DefaultProfile;
                
                leftSubframeWidth += entrance.DoorFrame.CaulkBetweenSubFrameLeft ?? 0;
                rightSubframeWidth += entrance.DoorFrame.CaulkBetweenSubFrameRight ?? 0;
            }
            
            // The full span runs from the left panel's X to the right panel's far edge. For
            // example, left X 10 with right X 40 and width 36 gives 66, and the text is placed at
            // x = 43.
            var width = panelR.X + panelR.Width - panelL.X;
            
            // Each end is found by dropping vertically from the rough opening height to the first
            // geometry met.
            var point1 = GetFirstIntersectionPointVerticallyDown(new Point2D(panelL.X + leftSubframeWidth, metadata.ActualRoughOpeningHeight), metadata);
            var point2 = GetFirstIntersectionPointVerticallyDown(new Point2D(panelR.X + panelR.Width - rightSubframeWidth, metadata.ActualRoughOpeningHeight), metadata);
            var textPosition = new Point2D(panelL.X + width / 2, topDimensionY);
            
            var dim = new LinearDim(
                TopDimensionPlane,
                point1,
                point2,
                textPosition,
                dimensionTextHeight);
            ApplyDimensionStyling(dim);

            entities.Add(dim);
            AddDimensionLabel(entities, dim, _settings.EntranceDimensionLabel);
        }

        // One top step covers all entrances together. It is taken whenever the list is non-empty,
        // even if every entrance was skipped.
        if (metadata.Entrances.Count != 0)
        {
            IncrementTopDimensionStep();
        }
        
    }
}
