/*
 * Extends the end back-member fragments of heads and sills over the end jambs, then trims jamb
 * regions to match. Fragment points are moved along the fragment's own direction by a shift
 * derived from the summed jamb profiles. Each moved fragment's region is rebuilt and its
 * back-member run refreshed. The overlapped jambs are then cut against the fragment, with any
 * overlapping receptor fragment removed first. A second entry point trims jamb tops and bottoms by
 * their receptor trim values and then copies each region's Y extent into TopY and Y. All work
 * mutates the shared ElevationMetadata in place, and heads are always handled before sills.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using FendeVio.Models;
using FendeVio.Models.Assemblies;

namespace FendeVio.Core.Metadata.Generators;

/// <summary>
/// Holds the elevation, its framing system and the metadata it edits; the instance methods read and
/// change the metadata's verticals, horizontals and fragments in place.
/// </summary>
public class AdjustmentNortetro
{
    private ElevationMetadata _metadata;
    private Elevation _elevation;
    /// <summary>
    /// Passed separately from _metadata.FramingSystem: the instance methods read this field, while
    /// the static methods read _metadata.FramingSystem.
    /// </summary>
    private FramingSystem _framingSystem;

    public AdjustmentNortetro(Elevation elevation, FramingSystem framingSystem, ElevationMetadata metadata)
    {
        _elevation = elevation;
        _metadata = metadata;
        _framingSystem = framingSystem;
    }

    /// <summary>
    /// Runs the head pass before the sill pass. Each side of each pass only runs when the framing
    /// system says wall jambs do not interrupt that horizontal.
    /// </summary>
    internal void AdjustingJambYInterruptValues()
    {
        // Both passes dereference _framingSystem, so a missing framing system means no adjustment
        // at all.
        if (_framingSystem == null)
        {
            return;
        }

        AdjustHeadsAndJambsWhenJambsDoNotInterruptHead();
        AdjustSillsAndJambsWhenJambsDoNotInterruptSill();
    }

    private void AdjustHeadsAndJambsWhenJambsDoNotInterruptHead()
    {
        // Verticals must be non-empty, since First() and Last() throw otherwise; a raked first
        // jamb leaves the left side untouched.
        if (!_metadata.Verticals.First().RakeExcludesThisJamb)
        {
            // Panels with zero or negative width are skipped, so the head used is the one over the
            // first panel that actually has width.
            var firstPanelWithWidth = _metadata.Panels.FirstOrDefault(p => p.Width > 0);

            if (!_framingSystem.WallJambsInterruptHead && firstPanelWithWidth is not null)
            {
                // Get the first panel assembly to check.
                var firstPanelAssembly = firstPanelWithWidth.Horizontals.FirstOrDefault(h => h.IsEffectiveHead)
                    ?? firstPanelWithWidth.Horizontals.FirstOrDefault(h => h.Assembly.Type == AssemblyType.PanelHead);

                // An effective head is preferred and a PanelHead is the fallback; a panel with
                // neither leaves this side as it is.
                if (firstPanelAssembly is not null)
                {
                    // Only the leftmost back-member fragment is stretched; an empty list yields
                    // null, which the callee treats as nothing to do.
                    MetaHorizontalFragment firstFragment = firstPanelAssembly.BackMemberFragments.FirstOrDefault();
                    // Example: if the first panel with width has Number 2, the verticals numbered
                    // 0 and 1 are the ones the head must reach over.
                    var verticals = _metadata.Verticals.Where(v => v.VerticalNumber < firstPanelWithWidth.Number);
                    AdjustLeftJambAndHeadOverMultipleVerticals(verticals, firstPanelAssembly, firstFragment);
                }
            }
        }

        if (!_metadata.Verticals.Last().RakeExcludesThisJamb)
        {
            var lastPanelWithWidth = _metadata.Panels.LastOrDefault(p => p.Width > 0);

            if (!_framingSystem.WallJambsInterruptHead && lastPanelWithWidth is not null)
            {
                // Get the last panel assembly to check.
                var lastPanelAssembly = lastPanelWithWidth.Horizontals.FirstOrDefault(h => h.IsEffectiveHead)
                    ?? lastPanelWithWidth.Horizontals.FirstOrDefault(h => h.Assembly.Type == AssemblyType.PanelHead);

                if (lastPanelAssembly is not null)
                {
                    // The rightmost back-member fragment is the one stretched on this side.
                    MetaHorizontalFragment lastFragment = lastPanelAssembly.BackMemberFragments.LastOrDefault();
                    // Example: if the last panel with width has Number 3, verticals numbered 3 and
                    // up are included.
                    var verticals = _metadata.Verticals.Where(v => v.VerticalNumber >= lastPanelWithWidth.Number);
                    AdjustRightJambAndHeadOverMultipleVerticals(verticals, lastPanelAssembly, lastFragment);
                }
            }
        }
    }

    /// <summary>
    /// Moves the fragment's left points back along its direction so the head spans the given jambs.
    /// It rebuilds the region, mirrors the move on the first revealed fragment when fragments are
    /// concealed, then cuts the jambs back and refreshes the back-member run.
    /// </summary>
    private void AdjustLeftJambAndHeadOverMultipleVerticals(IEnumerable<MetaVertical> verticals, MetaHorizontal firstPanelWithWidthHead, MetaHorizontalFragment fragment)
    {
        // First jamb
        MetaVertical firstVertical = _metadata.Verticals.First();

        // Example: two verticals with profiles 2.5 and 1.75 give a total of 4.25 for the head to
        // span.
        double profile = verticals.Sum(v => v.Profile);

        // A missing or zero-profile fragment leaves both the head and the jambs unchanged.
        if (fragment is null || fragment.IsZeroProfile)
        {
            return;
        }

        // The gate checks only the first vertical's region and that no arch is set;
        // ShortenVerticals still skips any vertical in the set whose region is null.
        if (firstVertical.Region is not null && _metadata.Arch is null)
        {
            // Direction runs from the first left point to the first right point, so a sloped head
            // is extended along its slope, not straight across.
            Vector3D fragmentVector = new Vector3D(fragment.LeftPoints[0], fragment.RightPoints[0]);
            double yShift = NortetroHelpers.GetVerticalShiftLengthFromVector(profile, fragmentVector.Angle);

            foreach (Point3D p in fragment.LeftPoints)
            {
                // The negative shift moves each left point backward along the fragment direction,
                // away from the right end.
                NortetroHelpers.TransformPointOnAngleAxis(fragmentVector.Angle, -yShift, p);
            }
            // The region must be rebuilt after the points move, because ShortenVerticals subtracts
            // fragment.Region, not the points.
            fragment.Region = fragment.CreateRegionFromLeftRightPoints(fragment.Region, fragment.LeftPoints, fragment.RightPoints);

            // The first revealed fragment gets the same shift and angle as the back-member
            // fragment so the two stay aligned.
            if (firstPanelWithWidthHead.FragmentsAreConcealed && firstPanelWithWidthHead.BackMemberRevealedFragments.Count > 0)
            {
                MetaHorizontalFragment firstPanelRevealedFragment = firstPanelWithWidthHead.BackMemberRevealedFragments[0];
                foreach (Point3D p in firstPanelRevealedFragment.LeftPoints)
                {
                    NortetroHelpers.TransformPointOnAngleAxis(fragmentVector.Angle, -yShift, p);
                }
                // Unlike the back-member fragment, the revealed fragment's region is built from a
                // fresh Region.
                firstPanelRevealedFragment.Region = firstPanelRevealedFragment.CreateRegionFromLeftRightPoints(new Region(), firstPanelRevealedFragment.LeftPoints, firstPanelRevealedFragment.RightPoints);
            }

            // Passing HeadReceptor makes ShortenVerticals remove any overlapping head receptor
            // fragment before cutting each jamb at the head.
            ShortenVerticals(verticals, fragment, _metadata, AssemblyType.HeadReceptor);
            // Runs last, after the fragment's points and region have changed.
            HorizontalNortetro.UpdateBackMemberRun(firstPanelWithWidthHead, _metadata);
        }
    }


    /// <summary>
    /// Mirror of the left variant: right points move forward along the fragment, and the last
    /// revealed fragment is adjusted.
    /// </summary>
    private void AdjustRightJambAndHeadOverMultipleVerticals(IEnumerable<MetaVertical> verticals, MetaHorizontal lastPanelWithWidthHead, MetaHorizontalFragment fragment)
    {
        if (lastPanelWithWidthHead is null)
        {
            return;
        }

        MetaVertical lastVertical = _metadata.Verticals.Last();

        // Summed before the fragment check; e.g. profiles 2 and 3 give a shift base of 5.
        double profile = verticals.Sum(v => v.Profile);

        if (fragment is null || fragment.IsZeroProfile)
        {
            return;
        }

        if (lastVertical.Region is not null && _metadata.Arch is null)
        {
            Vector3D fragmentVector = new Vector3D(fragment.LeftPoints[0], fragment.RightPoints[0]);
            double yShift = NortetroHelpers.GetVerticalShiftLengthFromVector(profile, fragmentVector.Angle);

            foreach (Point3D p in fragment.RightPoints)
            {
                // A positive shift moves each right point forward along the fragment direction,
                // the mirror of the left side's negative shift.
                NortetroHelpers.TransformPointOnAngleAxis(fragmentVector.Angle, yShift, p);
            }
            fragment.Region = fragment.CreateRegionFromLeftRightPoints(fragment.Region, fragment.LeftPoints, fragment.RightPoints);

            if (lastPanelWithWidthHead.FragmentsAreConcealed && lastPanelWithWidthHead.BackMemberRevealedFragments.Count > 0)
            {
                // The last revealed fragment is the one at the right end of the head.
                MetaHorizontalFragment lastPanelRevealedFragment = lastPanelWithWidthHead.BackMemberRevealedFragments[lastPanelWithWidthHead.BackMemberRevealedFragments.Count - 1];
                foreach (Point3D p in lastPanelRevealedFragment.RightPoints)
                {
                    NortetroHelpers.TransformPointOnAngleAxis(fragmentVector.Angle, yShift, p);
                }
                lastPanelRevealedFragment.Region = lastPanelRevealedFragment.CreateRegionFromLeftRightPoints(new Region(), lastPanelRevealedFragment.LeftPoints, lastPanelRevealedFragment.RightPoints);
            }

            ShortenVerticals(verticals, fragment, _metadata, AssemblyType.HeadReceptor);
            HorizontalNortetro.UpdateBackMemberRun(lastPanelWithWidthHead, _metadata);
        }
    }

    /// <summary>
    /// For each vertical with a region, works on a clone: it first removes an overlapping receptor
    /// fragment when asked, then subtracts the horizontal fragment and keeps the tallest piece. The
    /// vertical's region is replaced only at the end, so a jamb clear of the fragment receives a
    /// regenerated copy of its own shape.
    /// </summary>
    public static void ShortenVerticals(IEnumerable<MetaVertical> verticals, MetaHorizontalFragment fragment, ElevationMetadata metadata, AssemblyType? receptorType, bool debug = false)
    {
        foreach (MetaVertical vertical in verticals)
        {
            if (vertical.Region is not null)
            {
                // The fragment region is regenerated at a 0.01 tolerance before each vertical's
                // Boolean calls below.
                fragment.Region.Regen(0.01);

                Region[] regions = [];
                // Cloning keeps the stored region untouched until the final result is assigned.
                Region verticalRegion = (Region)vertical.Region.Clone();

                // Receptor removal runs when a receptor type is given, or whenever the system has
                // a continuous head or sill.
                if (receptorType is not null || metadata.FramingSystem.HasContinuousHead || metadata.FramingSystem.HasContinuousSill)
                {
                    Region intersectingRegion;
                    // Any type other than HeadReceptor, null included, looks up the sill receptor.
                    if (receptorType == AssemblyType.HeadReceptor)
                    {
                        intersectingRegion = HeadReceptorIntersectingRegion(verticalRegion, metadata);
                    }
                    else
                    {
                        intersectingRegion = SillReceptorIntersectingRegion(verticalRegion, metadata);
                    }

                    if (intersectingRegion is not null)
                    {
                        // Difference may return several pieces and only the first is kept; an
                        // empty result leaves the clone as it was.
                        regions = Region.Difference(verticalRegion, intersectingRegion);

                        if (regions.Any())
                        {
                            verticalRegion = regions[0];
                        }
                    }
                }

                // The fragment is only subtracted where it overlaps, so a jamb clear of the
                // horizontal is not reshaped.
                if (Region.Intersection(verticalRegion, fragment.Region).Any())
                {
                    regions = Region.Difference(verticalRegion, fragment.Region);

                    if (regions.Any())
                    {
                        // When the cut splits the jamb, the piece with the greatest height (max Y
                        // minus min Y) wins; for example, pieces 12 and 85 tall keep the 85 one.
                        if (regions.Length > 1)
                        {
                            // Starting at 0 means a piece needs positive height to be picked; if
                            // none has any, targetRegion stays null and the vertical keeps its old
                            // region.
                            double maxVal = 0;
                            Region targetRegion = null;

                            foreach (Region r in regions)
                            {
                                if ((r.GetMaxY() - r.GetMinY()) > maxVal)
                                {
                                    maxVal = r.GetMaxY() - r.GetMinY();
                                    targetRegion = r;
                                }
                            }
                            verticalRegion = targetRegion;
                        }
                        else
                        {
                            verticalRegion = regions[0];
                        }
                    }
                }

                // verticalRegion is null only in the zero-height case above.
                verticalRegion?.Regen(0.01);

                if (verticalRegion is not null)
                {
                    vertical.Region = verticalRegion;
                    // With debug set, the final region is also passed to metadata.ER.Add.
                    if (debug)
                    {
                        metadata.ER.Add(verticalRegion);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Scans fragments across all head receptor runs in order and returns the first region
    /// overlapping the vertical, or null when there is no head receptor or no overlap.
    /// </summary>
    private static Region HeadReceptorIntersectingRegion(Region verticalRegion, ElevationMetadata metadata)
    {
        if (metadata.HeadReceptor is null)
        {
            return null;
        }

        var headReceptorFragments = metadata.HeadReceptor.ReceptorRuns.SelectMany(r => r.ReceptorFragments);

        foreach (var headReceptorFragment in headReceptorFragments)
        {
            if (Region.Intersection(verticalRegion, headReceptorFragment.Region).Any())
            {
                return headReceptorFragment.Region;
            }
        }

        return null;
    }

    /// <summary>
    /// Static sill counterpart used by ShortenVerticals; it returns null, not throwing, when there
    /// is no sill receptor.
    /// </summary>
    private static Region SillReceptorIntersectingRegion(Region verticalRegion, ElevationMetadata metadata)
    {
        if (metadata.SillReceptor is null)
        {
            return null;
        }

        var sillReceptorFragments = metadata.SillReceptor.ReceptorRuns.SelectMany(r => r.ReceptorFragments);

        foreach (var sillReceptorFragment in sillReceptorFragments)
        {
            if (Region.Intersection(verticalRegion, sillReceptorFragment.Region).Any())
            {
                return sillReceptorFragment.Region;
            }
        }

        return null;
    }

    /// <summary>
    /// Follows the same left-then-right pattern as the head pass. A door jamb at that end, or wall
    /// jambs that interrupt the sill, skip that side. Only a PanelSill is used, with no
    /// effective-head style fallback.
    /// </summary>
    private void AdjustSillsAndJambsWhenJambsDoNotInterruptSill()
    {
        MetaVertical firstVertical = _metadata.Verticals.First();
        if (!firstVertical.RakeExcludesThisJamb)
        {
            var firstPanelWithWidth = _metadata.Panels.FirstOrDefault(p => p.Width > 0);

            if (!_framingSystem.WallJambsInterruptSill && !firstVertical.IsDoorJamb && firstPanelWithWidth is not null)
            {
                var panelSill = firstPanelWithWidth.Horizontals.FirstOrDefault(h => h.Assembly.Type == AssemblyType.PanelSill);

                if (panelSill is not null)
                {
                    // The first sill fragment for the left end; an empty list gives null and the
                    // callee returns early.
                    MetaHorizontalFragment fragment = panelSill.BackMemberFragments.FirstOrDefault();
                    var verticals = _metadata.Verticals.Where(v => v.VerticalNumber < firstPanelWithWidth.Number);
                    AdjustSillJambOverMultipleVerticals(verticals, panelSill, fragment, true);
                }

            }
        }

        MetaVertical lastVertical = _metadata.Verticals.Last();
        if (!lastVertical.RakeExcludesThisJamb)
        {
            var lastPanelWithWidth = _metadata.Panels.LastOrDefault(p => p.Width > 0);

            if (!_framingSystem.WallJambsInterruptSill && !lastVertical.IsDoorJamb && lastPanelWithWidth is not null)
            {
                var panelSill = lastPanelWithWidth.Horizontals.FirstOrDefault(h => h.Assembly.Type == AssemblyType.PanelSill);

                if (panelSill is not null)
                {
                    // The last sill fragment for the right end.
                    MetaHorizontalFragment fragment = panelSill.BackMemberFragments.LastOrDefault();
                    var verticals = _metadata.Verticals.Where(v => v.VerticalNumber >= lastPanelWithWidth.Number);
                    AdjustSillJambOverMultipleVerticals(verticals, panelSill, fragment, false);
                }
            }
        }
    }

    /// <summary>
    /// One body serves both ends: isLeft selects the left points and a negative shift, otherwise
    /// the right points and a positive shift. Unlike the head methods, it has no arch or
    /// jamb-region gate and cuts the jambs inline, always keeping the first Difference piece.
    /// </summary>
    private void AdjustSillJambOverMultipleVerticals(IEnumerable<MetaVertical> verticals, MetaHorizontal horizontal, MetaHorizontalFragment fragment, bool isLeft)
    {
        if (fragment is null)
        {
            return;
        }
        // The region is needed for the Boolean cuts below, so a fragment without one is left
        // alone.
        if (fragment.Region is null)
        {
            return;
        }

        // Example: end verticals with profiles 1.5 and 2 give 3.5 for the sill to span.
        double profile = verticals.Sum(v => v.Profile);
        Vector3D fragmentVector = new Vector3D(fragment.LeftPoints[0], fragment.RightPoints[0]);
        double yShift = NortetroHelpers.GetVerticalShiftLengthFromVector(profile, fragmentVector.Angle);

        var points = fragment.RightPoints;
        if (isLeft)
        {
            // Example: a computed shift of 3 becomes -3 on the left, moving the left points back
            // along the sill direction.
            yShift *= -1;
            points = fragment.LeftPoints;
        }
        foreach (Point3D p in points)
        {
            NortetroHelpers.TransformPointOnAngleAxis(fragmentVector.Angle, yShift, p);
        }
        fragment.Region = fragment.CreateRegionFromLeftRightPoints(fragment.Region, fragment.LeftPoints, fragment.RightPoints);

        if (horizontal.FragmentsAreConcealed && horizontal.BackMemberRevealedFragments.Count > 0)
        {
            // Defaults to the last revealed fragment and its right points; the left case switches
            // to the first revealed fragment and its left points.
            MetaHorizontalFragment revealedFragment = horizontal.BackMemberRevealedFragments.Last();
            var revealedPoints = revealedFragment.RightPoints;

            if (isLeft)
            {
                revealedFragment = horizontal.BackMemberRevealedFragments.First();
                revealedPoints = revealedFragment.LeftPoints;
            }

            foreach (Point3D p in revealedPoints)
            {
                // Uses the same signed shift and angle as the back-member fragment, so both pieces
                // move by the same amount.
                NortetroHelpers.TransformPointOnAngleAxis(fragmentVector.Angle, yShift, p);
            }
            revealedFragment.Region = revealedFragment.CreateRegionFromLeftRightPoints(new Region(), revealedFragment.LeftPoints, revealedFragment.RightPoints);
        }

        foreach (MetaVertical vertical in verticals)
        {
            if (vertical.Region is not null)
            {
                // With a continuous sill, the overlapping sill receptor fragment is subtracted
                // first. A vertical touching no receptor fragment is then not cut by the sill at
                // all.
                if (_framingSystem.HasContinuousSill)
                {
                    // This instance overload throws when SillReceptor is null, so a continuous
                    // sill requires the sill receptor to exist before this pass.
                    Region verticalRegion = SillReceptorIntersectingRegion(vertical.Region);

                    if (verticalRegion is not null)
                    {
                        var regions = Region.Difference(vertical.Region, verticalRegion);

                        if (regions.Any())
                        {
                            vertical.Region = regions[0];
                        }

                        // Checked against the region as already reduced by the receptor.
                        if (Region.Intersection(vertical.Region, fragment.Region).Any())
                        {
                            regions = Region.Difference(vertical.Region, fragment.Region);

                            if (regions.Any())
                            {
                                vertical.Region = regions[0];
                            }
                        }
                    }
                }
                else if (Region.Intersection(vertical.Region, fragment.Region).Any())
                {
                    // Without a continuous sill, the jamb is cut only by the sill fragment,
                    // keeping the first resulting piece.
                    var regions = Region.Difference(vertical.Region, fragment.Region);
                    if (regions.Any())
                    {
                        vertical.Region = regions[0];
                    }
                }

            }
        }
        // Refreshes the sill's back-member run after its fragment points have moved.
        HorizontalNortetro.UpdateBackMemberRun(horizontal, _metadata);
    }


    /// <summary>
    /// Instance sill lookup: it throws instead of returning null when there is no sill receptor,
    /// and it skips receptor fragments whose region is null.
    /// </summary>
    private Region SillReceptorIntersectingRegion(Region verticalRegion)
    {
        if (_metadata.SillReceptor is null)
        {
            throw new InvalidOperationException("SillReceptor must be set before calling this function.");
        }

        var sillReceptorFragments = _metadata.SillReceptor.ReceptorRuns.SelectMany(r => r.ReceptorFragments);

        foreach (var sillReceptorFragment in sillReceptorFragments)
        {
            if (sillReceptorFragment.Region is not null && Region.Intersection(verticalRegion, sillReceptorFragment.Region).Any())
            {
                return sillReceptorFragment.Region;
            }
        }

        return null;
    }

    /// <summary>
    /// Trims verticals against receptors, then copies each region's Y extent into TopY and Y. The
    /// trimming must come first so the stored bounds reflect the trimmed shape. Punch openings are
    /// returned from unchanged.
    /// </summary>
    internal void AdjustVerticalRegionHeightByReceptorTrimValues()
    {
        if (_metadata.IsPunchOpening)
        {
            return;
        }

        if (_framingSystem.HasContinuousHead)
        {
            // Example: with NumberOfPanels 3, verticals 1 and 2 are trimmed, while 0 and 3 keep
            // their full height.
            if (_framingSystem.WallJambsInterruptContinuousHead)
            {
                // When there are walljambs and the walljamb interrupts the bystander or continuous head, exclude the first and last verticals 
                // from the TrimTopsOfVerticals() function.
                TrimTopsOfVerticals(_metadata.Verticals.Where(v => v.VerticalNumber > 0 && v.VerticalNumber < _elevation.NumberOfPanels));
            }
            else
            {
                // Wall jambs do not interrupt the continuous head, so the end jambs are trimmed
                // too.
                TrimTopsOfVerticals(_metadata.Verticals);
            }
        }

        if (_framingSystem.HasContinuousSill)
        {
            if (_framingSystem.WallJambsInterruptContinuousSill && _framingSystem.DoorJambsInterruptContinuousSill)
            {
                // Wall jambs and door jambs interrupt the continuous sill. Exclude the first and last verticals and the door jambs
                // from the TrimBottomOfVerticals() function.
                TrimBottomOfVerticals(_metadata.Verticals.Where(v => v.VerticalNumber > 0 && v.VerticalNumber < _elevation.NumberOfPanels && !v.IsDoorJamb));
            }
            else if (_framingSystem.WallJambsInterruptContinuousSill || !_framingSystem.WallJambsInterruptSill)
            {
                // Reached when wall jambs interrupt the continuous sill but door jambs do not, or
                // when wall jambs do not interrupt the sill; end verticals are excluded and
                // interior door jambs are trimmed.
                TrimBottomOfVerticals(_metadata.Verticals.Where(v => v.VerticalNumber > 0 && v.VerticalNumber < _elevation.NumberOfPanels));
            }
            else
            {
                // Reached only when wall jambs interrupt the sill but not the continuous sill; end
                // jambs are passed on, though TrimBottomOfVerticals still skips raked jambs and
                // end door jambs.
                TrimBottomOfVerticals(_metadata.Verticals);
            }
        }

        foreach (var vertical in _metadata.Verticals)
        {
            if (vertical.Region is not null)
            {
                // TopY is written before Y, so if GetMinY throws after GetMaxY succeeds, only TopY
                // is updated; the exception is discarded and the loop continues.
                try
                {
                    vertical.TopY = vertical.Region.GetMaxY();
                    vertical.Y = vertical.Region.GetMinY();
                }
                catch (Exception)
                {

                }
            }
        }
    }

    /// <summary>
    /// For each vertical with a positive TopReceptorTrim that overlaps a head receptor fragment,
    /// moves every top point down by the trim. The region is rebuilt from the new top points and
    /// the original bottom points.
    /// </summary>
    private void TrimTopsOfVerticals(IEnumerable<MetaVertical> verticalsToTrim)
    {
        foreach (var vertical in verticalsToTrim)
        {
            if (vertical.Region is not null)
            {
                // A zero or negative trim leaves the vertical as it is.
                double verticalReceptorTrimValue = vertical.TopReceptorTrim;

                if (verticalReceptorTrimValue > 0)
                {
                    // Built per vertical; it is null when there is no head receptor, which skips
                    // the trim.
                    var receptorFragments = _metadata.HeadReceptor?.ReceptorRuns.SelectMany(r => r.ReceptorFragments).Select(f => f.Region);

                    if (receptorFragments is not null && VerticalIntersectsWithReceptorFragment(receptorFragments, vertical))
                    {
                        (var topPoints, var bottomPoints) = vertical.Region.GetTopBottomPoints();

                        // Type System.Collections.Generic.List<Point3D> does not contain a definition for Clone
                        var newVerticalTopPoints = new List<Point3D>();

                        // Clones are moved, so the original top points used for the prev and next
                        // lookups stay unchanged while newVerticalTopPoints is filled.
                        for (int i = 0; i < topPoints.Count; i++)
                        {
                            Point3D p = topPoints[i];
                            Point3D p1 = (Point3D)topPoints[i].Clone();
                            Point3D next = ((i + 1) < topPoints.Count()) ? topPoints[i + 1] : null;
                            Point3D prev = (i > 0) ? topPoints[i - 1] : null;

                            Vector3D v;
                            // Direction to the next point, or, for the last point, the direction
                            // from the previous one.
                            if (next != null)
                            {
                                v = new Vector3D(p, next);
                            }
                            else
                            {
                                v = new Vector3D(topPoints[i - 1], p);
                            }

                            // Interior points use both adjacent segment directions, so the trim
                            // follows a bend in the top edge. End points use a shift derived from
                            // one segment's angle and move along the -π/2 axis, i.e. vertically.
                            if (prev != null && next != null)
                            {
                                Vector3D v1 = new Vector3D(prev, p);
                                NortetroHelpers.TransformPointDownFromTwoVectors(verticalReceptorTrimValue, v, v1, p1);
                            }
                            else
                            {
                                double yShift = NortetroHelpers.GetVerticalShiftLengthFromVector(verticalReceptorTrimValue, v.Angle);
                                NortetroHelpers.TransformPointOnAngleAxis(-Math.PI / 2, yShift, p1);
                            }

                            newVerticalTopPoints.Add(p1);
                        }

                        // Bottom points are passed through unchanged; only the top edge is
                        // trimmed.
                        vertical.Region = vertical.CreateRegionFromTopBottomPoints(new Region(), newVerticalTopPoints, bottomPoints);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Moves the bottom points of each qualifying vertical by a shift derived from
    /// BottomReceptorTrim and the angle of its first bottom segment, then rebuilds and regenerates
    /// the region.
    /// </summary>
    private void TrimBottomOfVerticals(IEnumerable<MetaVertical> verticalsToTrim)
    {
        // Computed once for all verticals; it is null without a sill receptor, and then no
        // vertical is trimmed.
        var sillReceptorFragments = _metadata.SillReceptor?.ReceptorRuns.SelectMany(r => r.ReceptorFragments).Select(f => f.Region);

        foreach (var vertical in verticalsToTrim)
        {
            // There are no receptors at railings or rake positions.  Simple as that
            if (vertical.RakeExcludesThisJamb)
            {
                continue;
            }

            // Door jambs at either end are always interrupted by receptors
            if (vertical.IsDoorJamb && (vertical.VerticalNumber == 0 || vertical.VerticalNumber == _metadata.Panels.Count()))
            {
                continue;
            }

            if (sillReceptorFragments is not null && VerticalIntersectsWithReceptorFragment(sillReceptorFragments, vertical))
            {
                double verticalReceptorTrimValue = vertical.BottomReceptorTrim;

                // A zero or negative trim skips the vertical.
                if (verticalReceptorTrimValue <= 0)
                {
                    continue;
                }

                (var topPoints, var bottomPoints) = vertical.Region.GetTopBottomPoints();
                // Two bottom points are needed to form the segment whose angle sets the shift.
                if (bottomPoints.Count < 2)
                {
                    continue;
                }

                var v = new Vector3D(bottomPoints[0], bottomPoints[1]);
                double yShift = NortetroHelpers.GetVerticalShiftLengthFromVector(verticalReceptorTrimValue, v.Angle);

                // adjust vertical bottom endpoints
                foreach (Point3D p in bottomPoints)
                {
                    // Every bottom point gets one shared shift, with the opposite sign to the top
                    // trim's end points on the same -π/2 axis.
                    NortetroHelpers.TransformPointOnAngleAxis(-Math.PI / 2, -yShift, p);
                }

                // The region is rebuilt and then regenerated at a 0.01 tolerance.
                vertical.Region = vertical.CreateRegionFromTopBottomPoints(new Region(), topPoints, bottomPoints);
                vertical.Region.Regen(0.01);
            }
        }
    }

    /// <summary>
    /// True if any non-null receptor region overlaps the vertical; a vertical without a region
    /// never matches.
    /// </summary>
    private static bool VerticalIntersectsWithReceptorFragment(IEnumerable<Region> receptorFragments, MetaVertical vertical)
    {
        if (vertical.Region is null)
        {
            return false;
        }

        foreach (var receptorFragment in receptorFragments)
        {
            if (receptorFragment is not null && Region.Intersection(vertical.Region, receptorFragment).Any())
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Single-jamb form of the left extension. It stretches the horizontal's first back-member
    /// fragment, and the first revealed one when concealed, left by the jamb's own profile, then
    /// cuts that jamb against it. At least one back-member fragment is required, since index 0 is
    /// read directly.
    /// </summary>
    public static void ExtendHorizontalLeft(MetaVertical vertical, MetaHorizontal horizontal, ElevationMetadata _metadata)
    {
        if (horizontal is null)
        {
            return;
        }

        MetaHorizontalFragment fragment = horizontal.BackMemberFragments[0];
        Vector3D fragmentVector = new Vector3D(fragment.LeftPoints[0], fragment.RightPoints[0]);
        double yShift = NortetroHelpers.GetVerticalShiftLengthFromVector(vertical.Profile, fragmentVector.Angle);

        foreach (Point3D p in fragment.LeftPoints)
        {
            NortetroHelpers.TransformPointOnAngleAxis(fragmentVector.Angle, -yShift, p);
        }
        fragment.Region = fragment.CreateRegionFromLeftRightPoints(fragment.Region, fragment.LeftPoints, fragment.RightPoints);

        if (horizontal.FragmentsAreConcealed && horizontal.BackMemberRevealedFragments.Count > 0)
        {
            MetaHorizontalFragment revealedFragment = horizontal.BackMemberRevealedFragments[0];
            foreach (Point3D p in revealedFragment.LeftPoints)
            {
                NortetroHelpers.TransformPointOnAngleAxis(fragmentVector.Angle, -yShift, p);
            }
            revealedFragment.Region = revealedFragment.CreateRegionFromLeftRightPoints(new Region(), revealedFragment.LeftPoints, revealedFragment.RightPoints);
        }

        // Throws when the metadata has no framing system; by then the fragment points and regions
        // have already been moved.
        FramingSystem framingSystem = _metadata.FramingSystem ?? throw new InvalidOperationException("ElevationMetadata.FramingSystem cannot be null");

        // A receptor type is set only for a Head with a continuous head or a PanelSill with a
        // continuous sill. With null, ShortenVerticals still removes a sill receptor fragment when
        // the system has a continuous head or sill.
        AssemblyType? receptorType = null;
        if (horizontal.Assembly.Type == AssemblyType.Head && framingSystem.HasContinuousHead)
        {
            receptorType = AssemblyType.HeadReceptor;
        }
        else if (horizontal.Assembly.Type == AssemblyType.PanelSill && framingSystem.HasContinuousSill)
        {
            receptorType = AssemblyType.SillReceptor;
        }

        MetaHorizontalFragment firstHorizontalFragment = horizontal.BackMemberFragments.First();
        // The single jamb is wrapped in a list so the shared ShortenVerticals loop can be reused.
        List<MetaVertical> verticals = [vertical];
        ShortenVerticals(verticals, firstHorizontalFragment, _metadata, receptorType);
    }

    /// <summary>
    /// Mirror of ExtendHorizontalLeft for the right end: the last back-member fragment, and the
    /// last revealed one, move forward by the jamb's profile.
    /// </summary>
    public static void ExtendHorizontalRight(MetaVertical vertical, MetaHorizontal horizontal, ElevationMetadata _metadata)
    {
        if (horizontal is null)
        {
            return;
        }

        MetaHorizontalFragment fragment = horizontal.BackMemberFragments[horizontal.BackMemberFragments.Count - 1];
        Vector3D fragmentVector = new Vector3D(fragment.LeftPoints[0], fragment.RightPoints[0]);
        double yShift = NortetroHelpers.GetVerticalShiftLengthFromVector(vertical.Profile, fragmentVector.Angle);

        foreach (Point3D p in fragment.RightPoints)
        {
            NortetroHelpers.TransformPointOnAngleAxis(fragmentVector.Angle, yShift, p);
        }

        // The rebuilt region is what ShortenVerticals subtracts from the jamb below.
        fragment.Region = fragment.CreateRegionFromLeftRightPoints(fragment.Region, fragment.LeftPoints, fragment.RightPoints);

        if (horizontal.FragmentsAreConcealed && horizontal.BackMemberRevealedFragments.Count > 0)
        {
            MetaHorizontalFragment revealedFragment = horizontal.BackMemberRevealedFragments[horizontal.BackMemberRevealedFragments.Count - 1];
            foreach (Point3D p in revealedFragment.RightPoints)
            {
                NortetroHelpers.TransformPointOnAngleAxis(fragmentVector.Angle, yShift, p);
            }
            revealedFragment.Region = revealedFragment.CreateRegionFromLeftRightPoints(new Region(), revealedFragment.LeftPoints, revealedFragment.RightPoints);
        }

        FramingSystem framingSystem = _metadata.FramingSystem ?? throw new InvalidOperationException("ElevationMetadata.FramingSystem cannot be null");

        AssemblyType? receptorType = null;
        if (horizontal.Assembly.Type == AssemblyType.Head && framingSystem.HasContinuousHead)
        {
            receptorType = AssemblyType.HeadReceptor;
        }
        else if (horizontal.Assembly.Type == AssemblyType.PanelSill && framingSystem.HasContinuousSill)
        {
            receptorType = AssemblyType.SillReceptor;
        }

        // Despite its name, this variable holds the last fragment, the same one extended above.
        MetaHorizontalFragment firstHorizontalFragment = horizontal.BackMemberFragments.Last();
        List<MetaVertical> verticals = [vertical];
        ShortenVerticals(verticals, firstHorizontalFragment, _metadata, receptorType);
    }
}
