/*
 * Builds the face-cover and pressure-plate runs for each horizontal row, and the single fragments
 * each run becomes. Each row's horizontals are walked left to right. Each horizontal's back-member
 * fragments are collected into a run while their direction angles match. A run is closed at an SSG
 * horizontal, at a change of angle, or at the right vertical when no continuation across it
 * applies. A closed run becomes one fragment: CreateFromRun handles straight runs, and
 * CreateArchedPPFCFragment builds a closed region between two arc vertex lists, using
 * SSGminmaxAdds for the X extents, GetHeadOffset for the arc offset and CalculateGapPrecision for
 * the precision. All methods read shared state held by the class (_metadata, _framingSystem,
 * _elevation, _cancellationToken, _profiler).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FendeVio.Core.Util;
using FendeVio.Models.Assemblies;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace FendeVio.Core.Metadata.Generators
{
    /// <summary>
    /// Generates horizontal metadata for elevation assemblies.
    /// Orchestrates the creation of all horizontal members and their properties.
    /// </summary>
    public partial class HorizontalNortetro
    {
        /// <summary>
        /// Trims a fragment region where it runs past the panels of its horizontal into a
        /// neighbouring vertical. The left end is checked first and then the right, so the right
        /// check sees any left trim. Any exception is swallowed, and the region is returned as it
        /// stood when the exception occurred.
        /// </summary>
        private Region ShapeFragmentIfIntersectsVerticals(Region fragmentRegion, MetaHorizontal metaHorizontal)
        {
            try
            {
                // A merged horizontal is returned untouched; only unmerged ones are trimmed.
                var hasMerge = metaHorizontal.HasMerge;
                if (!hasMerge)
                {
                    // The left trim applies only when the region starts left of the start panel's
                    // X.
                    var leftXCoord = fragmentRegion.GetMinX();

                    // Check is this fragment further to the left than metaHorizontal.StartPanel?
                    if (leftXCoord < metaHorizontal.StartPanel.X)
                    {
                        // The candidate is the vertical whose number is one less than the start
                        // panel's number; when none matches, no left trim is made.
                        var verticalToConsider = _metadata.Verticals.FirstOrDefault(v =>
                            v.VerticalNumber == metaHorizontal.StartPanel.Number - 1);
                        // Verticals flagged RakeExcludesThisJamb, and verticals without a region,
                        // never trim the fragment.
                        if (verticalToConsider != null && verticalToConsider.RakeExcludesThisJamb == false && verticalToConsider.Region != null)
                        {
                            // The bounding-box test with the geometry tolerance filters out
                            // distant verticals before the more costly region intersection.
                            if (fragmentRegion.BoundsOverlap(verticalToConsider.Region, MathEx.GeometryTolerance))
                            {
                                var intersection = Region.Intersection(
                                    fragmentRegion,
                                    verticalToConsider.Region);
                                // Only a non-empty intersection leads to a difference; touching
                                // bounds alone leave the region as it is.
                                if (intersection.Length > 0)
                                {
                                    // Difference out the intersection area and keep the first resulting area.
                                    var differenceAreas = Region.Difference(fragmentRegion, verticalToConsider.Region);

                                    if (differenceAreas.Any())
                                    {
                                        // If the difference splits the region into several pieces,
                                        // only the first is kept and the rest are dropped.
                                        fragmentRegion = differenceAreas[0];
                                    }
                                }

                            }
                        }
                    }

                    // Read again after the left trim, so the right check uses the possibly trimmed
                    // region.
                    var rightXCoord = fragmentRegion.GetMaxX();
                    // The end panel's right edge is its X plus its Width; the right trim applies
                    // only past that edge.
                    if (rightXCoord > metaHorizontal.EndPanel.X + metaHorizontal.EndPanel.Width)
                    {
                        // On the right side, the vertical carries the same number as the end panel
                        // rather than one more.
                        var verticalToConsider = _metadata.Verticals.FirstOrDefault(v =>
                            v.VerticalNumber == metaHorizontal.EndPanel.Number);
                        if (verticalToConsider != null && verticalToConsider.RakeExcludesThisJamb == false && verticalToConsider.Region != null)
                        {
                            if (fragmentRegion.BoundsOverlap(verticalToConsider.Region, MathEx.GeometryTolerance))
                            {
                                var intersection = Region.Intersection(
                                        fragmentRegion,
                                        verticalToConsider.Region);
                                if (intersection.Length > 0)
                                {
                                    // Difference out the intersection area and keep the first resulting area.
                                    var differenceAreas = Region.Difference(fragmentRegion, verticalToConsider.Region);

                                    if (differenceAreas.Any())
                                    {
                                        fragmentRegion = differenceAreas[0];
                                    }
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            // This is either the input region or its trimmed piece; the method never returns null
            // unless null was passed in.
            return fragmentRegion;
        }

        /// <summary>
        /// Picks a precision from how fine a binary fraction the gap is. For example, 0.015625
        /// leaves a remainder modulo 0.03125 but none modulo 0.015625, so it gets 6. 0.09375 leaves
        /// 0.03125 modulo 0.0625 and nothing modulo 0.03125, so it gets 5. Coarser gaps such as
        /// 0.125, gaps finer than 0.015625, and non-binary values such as 0.1 all fall through to
        /// 4.
        /// </summary>
        private static int CalculateGapPrecision(double gapValue)
        {
            if (gapValue == 0)
            {
                // A zero gap would pass every modulo test below, so it is handled first.
                return 4;
            }

            if (gapValue % 0.03125 != 0 && gapValue % 0.015625 == 0)
            {
                return 6;
            }

            if (gapValue % 0.0625 != 0 && gapValue % 0.03125 == 0)
            {
                return 5;
            }

            return 4;
        }

        /// <summary>
        /// Returns without touching any row when there is no framing system or when HasFaceCovers
        /// is not true.
        /// </summary>
        internal void CreateFaceCoverRows()
        {
            if (_framingSystem?.HasFaceCovers != true)
            {
                return; // No face covers to create
            }

            var rows = _metadata.HorizontalRows;
            CreateFaceCoverRun(rows);
        }


        /// <summary>
        /// Groups back-member fragments into face-cover runs for each row and appends the finished
        /// runs to row.FaceCoverRuns. The run state and the processed group ids are reset for every
        /// row, so runs never span rows.
        /// </summary>
        private void CreateFaceCoverRun(List<MetaHorizontalRow> rows)
        {
            foreach (var row in rows)
            {
                // Cancellation is checked once per row, not once per horizontal.
                _cancellationToken.ThrowIfCancellationRequested();

                // The run is created lazily from the first non-SSG horizontal, and its assembly is
                // the one passed to the FaceCoverRun constructor.
                FaceCoverRun currentRun = null;

                // Materials must all be sorted from left to right!
                var horizontals = row.Horizontals
                    .OrderBy(h => h.X)
                    .ToList();

                // Horizontals that share a HorizontalGroupId contribute their fragments only once.
                // Later members of the group are skipped entirely, including the splice check
                // below.
                HashSet<string> groupIdsProcessed = new HashSet<string>();

                // structure
                List<MetaHorizontalFragment> fragmentsInRun = new List<MetaHorizontalFragment>();

                for (int i = 0; i < horizontals.Count; i++)
                {
                    var current = horizontals[i];

                    // An SSG horizontal adds no fragments. It flushes any pending fragments into
                    // the current run and adds that run to the row whenever fragments were
                    // pending.
                    if (current.Assembly is FramingSystemAssembly { IsSsg: true })
                    {
                        // If we hit an SSG, finish the run and reset grouping for the next run
                        if (fragmentsInRun.Count > 0)
                        {
                            var fragment = CreateFromRun(fragmentsInRun, isFaceCoverFragment: true);
                            if (fragment != null)
                            {
                                currentRun.Fragments.Add(fragment);
                            }

                            row.FaceCoverRuns.Add(currentRun);
                            currentRun = null;
                            fragmentsInRun.Clear();
                        }
                        continue;
                    }

                    // A new run starts at the first non-SSG horizontal after a row start, an SSG
                    // or a closed run.
                    if (currentRun == null)
                        currentRun = new FaceCoverRun(current.Assembly);

                    // An assembly that is not a VerticalAssembly counts as not SSG.
                    var rightVertical = current.GetRightVertical(_metadata);
                    var isRightRakeOrJambSSS = (rightVertical.Assembly as VerticalAssembly)?.IsSsg ?? false;

                    // The next horizontal is taken in sorted X order, including SSGs, and is null
                    // for the last horizontal in the row.
                    var next = (i + 1 < horizontals.Count) ? horizontals[i + 1] : null;
                    // Only collect back member fragments since
                    // PPFCs just need to end up in the scene.
                    // The horizontalAssemblies actually care what happens in terms of the usable region
                    if (!groupIdsProcessed.Contains(current.HorizontalGroupId))
                    {
                        // Marked before its fragments are processed, so any later horizontal with
                        // the same group id is ignored.
                        groupIdsProcessed.Add(current.HorizontalGroupId);
                        foreach (var backMemberFragment in current.BackMemberFragments)
                        { 
                            // The first fragment always opens the pending list. Later fragments
                            // join it only while their direction angle approximately matches the
                            // last collected fragment's angle.
                            if (fragmentsInRun.Count == 0)
                            {
                                fragmentsInRun.Add(backMemberFragment);
                            } 
                            else if (MathEx.AreApproximatelySame(fragmentsInRun.Last().Direction.Angle, backMemberFragment.Direction.Angle))
                            {
                                fragmentsInRun.Add(backMemberFragment);
                            }
                            else
                            {
                                // A change in angle flushes the pending fragments as one fragment.
                                // The arched builder is used when the current horizontal is part
                                // of an arch, and the straight builder otherwise. The differing
                                // fragment then starts the new pending list.
                                if (current.IsPartOfArch)
                                {
                                    var PPFCFragment = CreateArchedPPFCFragment(fragmentsInRun, true);
                                    if (PPFCFragment != null)
                                    {
                                        currentRun.Fragments.Add(PPFCFragment);
                                    }
                                }
                                else
                                { 
                                    if (fragmentsInRun.Count > 0)
                                    {
                                        var fragment = CreateFromRun(
                                           fragmentsInRun, isFaceCoverFragment: true);
                                        if (fragment != null)
                                        {
                                            currentRun.Fragments.Add(fragment);
                                        }
                                    }
                                }

                                // Clearing before adding keeps the new fragment as the only one
                                // pending, so it is not merged into the run just flushed.
                                fragmentsInRun.Clear();
                                fragmentsInRun.Add(backMemberFragment);
                            }
                        }


                        // Splice-making logic
                        bool nextIsContinuousRightRakeOrJamb = next?.StartPanel.Number == current.EndPanel.Number + 1;

                        // Determine circumstances surrounding the horizontal assembly spanning from elevation creation
                        var currentHorizontalAssembly = current.Assembly as HorizontalAssembly;
                        // Non-horizontal assemblies count as not splicing at every SSG.
                        var doesCurrentSSSHaveSplices = currentHorizontalAssembly?.SpliceFaceCoverAtEverySsg ?? false;

                        // The run carries on to the next horizontal only when four things hold:
                        // the right vertical is SSG, a next horizontal exists, its start panel
                        // number is one more than this end panel number, and the assembly does not
                        // splice at every SSG. For example, a horizontal ending at panel 3 with an
                        // SSG vertical, whose next horizontal starts at panel 4 with no splicing,
                        // keeps one run across both.
                        if (!isRightRakeOrJambSSS ||
                            next == null                           || // stop when next is a standard horizontal
                            !nextIsContinuousRightRakeOrJamb       || // if the next is an SSS but isn't at an appropriate splice
                            (isRightRakeOrJambSSS && doesCurrentSSSHaveSplices)) // stop when the current SSS has splices on both sides
                        {
                            if (current.IsPartOfArch)
                            {
                                var fragment = CreateArchedPPFCFragment(fragmentsInRun, isFaceCoverFragment: true);
                                if (fragment != null)
                                {
                                    currentRun.Fragments.Add(fragment);
                                }
                            }
                            else
                            {
                                if (fragmentsInRun.Count > 0)
                                {
                                    var fragment = CreateFromRun(
                                        fragmentsInRun,
                                        isFaceCoverFragment: true);
                                    if (fragment != null)
                                    {
                                        currentRun.Fragments.Add(fragment);
                                    }
                                }
                            }

                            // Unlike the SSG flush above, a run that produced no fragments is
                            // discarded here.
                            if (currentRun.Fragments.Count > 0)
                            {
                                row.FaceCoverRuns.Add(currentRun);
                            }
                            currentRun = null;
                            fragmentsInRun.Clear();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The check goes through _metadata.FramingSystem and not the _framingSystem field used for
        /// face covers.
        /// </summary>
        internal void CreatePressurePlateRows()
        {
            if (_metadata.FramingSystem?.HasPressurePlates != true)
            {
                return; // There will be no problem fragments to generate, so we can skip this method.
            }

            var rows = _metadata.HorizontalRows;
            CreatePressurePlateFragments(rows);
        }

        /// <summary>
        /// Builds pressure-plate runs for each row. SSG horizontals are filtered out first, and the
        /// rest are sorted by X and grouped by assembly type. Each type is walked as its own
        /// left-to-right sequence, so the next horizontal is always one of the same type. The
        /// filter casts every Assembly to FramingSystemAssembly and throws on any other type.
        /// </summary>
        internal void CreatePressurePlateFragments(List<MetaHorizontalRow> rows)
        {
            foreach (var row in rows)
            {
                _cancellationToken.ThrowIfCancellationRequested();

                PressurePlateRun currentRun = null;

                // Content must all be sorted from left to right!
                var horizontals = row.Horizontals
                    .Where(h => !((FramingSystemAssembly)h.Assembly).IsSsg)
                    .OrderBy(h => h.X)
                    .GroupBy(h => h.Assembly.Type)
                    .ToList();

                // Declared per row rather than per type group, so group ids and pending fragments
                // persist from one assembly-type group to the next within the row.
                HashSet<string> groupIdsProcessed = new HashSet<string>();

                // structure
                List<MetaHorizontalFragment> fragmentsInRun = new List<MetaHorizontalFragment>();

                foreach (var horizontalsDividedByAssemblyType in horizontals)
                {

                    // Each type group is materialised so the following horizontal can be looked up
                    // by index.
                    var groupedHorizontalRun = horizontalsDividedByAssemblyType.ToList();
                    for (int i = 0; i < groupedHorizontalRun.Count; i++)
                    {
                        var current = groupedHorizontalRun[i];
                        // A direct cast, so an assembly that is not a HorizontalAssembly throws
                        // InvalidCastException.
                        var currentHorizontalAssembly = (HorizontalAssembly)current.Assembly;

                        // Flushes any pending fragments into the run and adds that run to the row,
                        // then skips the SSG.
                        if (currentHorizontalAssembly.IsSsg)
                        {
                            if (fragmentsInRun.Count > 0)
                            {
                                // If we hit an SSG, finish the run and reset grouping for the next run
                                var fragment = CreateFromRun(fragmentsInRun);
                                if (fragment != null)
                                {
                                    currentRun.Fragments.Add(fragment);
                                }

                                row.PressurePlateRuns.Add(currentRun);
                                currentRun = null;
                                fragmentsInRun.Clear();
                            }
                            continue; // Skip to the next horizontal
                        }

                        // A run starts lazily and takes the current horizontal's assembly.
                        if (currentRun == null)
                            currentRun = new PressurePlateRun(currentHorizontalAssembly);

                        var rightVertical = current.GetRightVertical(_metadata);

                        // The cast throws if the right vertical's assembly is some other type;
                        // only a null assembly falls back to false.
                        var isRightRakeOrJambSSS = ((VerticalAssembly)rightVertical.Assembly)?.IsSsg ?? false;

                        // Null for the last horizontal of its type group, which always closes the
                        // run there unless the group id was already processed.
                        var next = (i + 1 < groupedHorizontalRun.Count) ? groupedHorizontalRun[i + 1] : null;

                        if (!groupIdsProcessed.Contains(current.HorizontalGroupId))
                        {
                            // Same rule as for face covers: a repeated group id skips both
                            // fragment collection and the splice check.
                            groupIdsProcessed.Add(current.HorizontalGroupId);
                            foreach (var backMemberFragment in current.BackMemberFragments)
                            {
                                if (fragmentsInRun.Count == 0)
                                {
                                    fragmentsInRun.Add(backMemberFragment);
                                }
                                else if (MathEx.AreApproximatelySame(fragmentsInRun.Last().Direction.Angle, backMemberFragment.Direction.Angle))
                                {
                                    fragmentsInRun.Add(backMemberFragment);
                                }
                                else
                                {
                                    // An angle change flushes the pending fragments through the
                                    // arched or straight builder and restarts the list with the
                                    // current fragment.
                                    if (fragmentsInRun.Count > 0)
                                    {
                                        if (current.IsPartOfArch)
                                        {
                                            var PPFCFragment = CreateArchedPPFCFragment(fragmentsInRun);
                                            if (PPFCFragment != null)
                                            {
                                                currentRun.Fragments.Add(PPFCFragment);
                                            }
                                        }
                                        else
                                        {
                                            var fragment = CreateFromRun(fragmentsInRun);
                                            if (fragment != null)
                                            {
                                                currentRun.Fragments.Add(fragment);
                                            }
                                        }
                                    }

                                    fragmentsInRun.Clear();
                                    fragmentsInRun.Add(backMemberFragment);
                                }
                            }

                            // Splice-making logic
                            bool nextIsContinuousRightRakeOrJamb = next?.StartPanel.Number == current.EndPanel.Number + 1;

                            // Determine circumstances surrounding the horizontal assembly spanning from elevation creation
                            var doesCurrentSSSHaveSplices = currentHorizontalAssembly.SplicePressurePlateAtEverySsg;

                            // Same continuation rule as for face covers, except that it uses
                            // SplicePressurePlateAtEverySsg.
                            if (!isRightRakeOrJambSSS ||
                                next == null || // stop when next is a standard horizontal
                                !nextIsContinuousRightRakeOrJamb || // if the next is an SSS but isn't at an appropriate splice
                                (isRightRakeOrJambSSS && doesCurrentSSSHaveSplices)) // stop when the current SSS has splices on both sides
                            {
                                if (current.IsPartOfArch)
                                {
                                    var fragment = CreateArchedPPFCFragment(fragmentsInRun);
                                    if (fragment != null)
                                    {
                                        currentRun.Fragments.Add(fragment);
                                    }
                                }
                                else
                                {
                                    if (fragmentsInRun.Count > 0)
                                    {
                                        var fragment = CreateFromRun(
                                            fragmentsInRun,
                                            isFaceCoverFragment: false);
                                        if (fragment != null)
                                        {
                                            currentRun.Fragments.Add(fragment);
                                        }
                                    }
                                }
                                // The run is added even when it produced no fragments, unlike the
                                // face-cover path, which checks the fragment count first.
                                row.PressurePlateRuns.Add(currentRun);
                                currentRun = null;
                                fragmentsInRun.Clear();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Joins a run of fragments into one by pairing the left points of the first fragment with
        /// the right points of the last. The whole run takes the first fragment's direction angle.
        /// First() throws on an empty list, so callers only pass non-empty lists.
        /// </summary>
        private MetaHorizontalFragment CreateFromRun(
            List<MetaHorizontalFragment> fragmentsInRun,
            bool isFaceCoverFragment = false,
            bool debug = false)
        {
            // The profiling span ends when the method returns.
            using var _ = _profiler.BeginSpan("metadata.horizontal.ppfc.createFromRun");

            // Get the left spline and right spline of the first / last fragments
            // respectively.
            var firstFragment = fragmentsInRun.First();
            var lastFragment = fragmentsInRun.Last();

            List<Point3D> left = firstFragment.LeftPoints.ToList();
            List<Point3D> right = lastFragment.RightPoints.ToList();

            // Point lists of different lengths are rejected with null, and callers then add
            // nothing to the run.
            if (left.Count != right.Count)
            {
                return null;
            }

            return CreateFragment(
                left,
                right, 
                firstFragment, 
                lastFragment, 
                firstFragment.Direction.Angle, 
                isFaceCoverFragment,
                debug);
        }

        /// <summary>
        /// Builds a closed arched region for a run. The inner edge is the arch offset by the head
        /// offset, and the outer edge is offset by the head offset plus the left horizontal's
        /// profile. The X extents are widened or narrowed at SSG and non-SSG verticals. An empty
        /// run returns null, and a missing arch or a missing left horizontal assembly throws
        /// InvalidOperationException.
        /// </summary>
        internal MetaHorizontalFragment CreateArchedPPFCFragment(
            List<MetaHorizontalFragment> fragmentsInRun,
            bool isFaceCoverFragment = false)
        {
            // If the arch is SSS'ed we need a way to add or subtract to the left vertex
            // or right vertex generated from the arch. We need to measure up to the left vertex's profile receptor. We also need to determine
            // the left vertex's receptor to the next assembly in the Z axis.
            // 
            // Its receptor is calculated from the same values as it was created with. We do not want to
            // add onto the horizontals left receptor twice (delta), its critical that we do not nest
            // X calculations onto the arch coordinates.
            if (fragmentsInRun.Count() == 0)
            {
                return null;
            }

            using var _ = _profiler.BeginSpan("metadata.horizontal.ppfc.createArchedFragment");
            var arch = _metadata.Arch;
            if (arch == null)
            {
                throw new InvalidOperationException("Arch should not be null in CreateArchedFragment");
            }

            // Fragments without a region are ignored by Min and Max. If every region is null, both
            // extents fall back to 0.
            var minX = fragmentsInRun.Min(f => f.Region?.GetMinX()) ?? 0;
            var maxX = fragmentsInRun.Max(f => f.Region?.GetMaxX()) ?? 0;

            // The first fragment's parent horizontal supplies the profile, the end gaps and the
            // head offset for the whole run.
            var leftHorizontal = fragmentsInRun.First().ParentHorizontal;
            var leftHorizontalAssembly = leftHorizontal?.Assembly as HorizontalAssembly;
            if (leftHorizontalAssembly == null)
            {
                throw new InvalidOperationException("Left horizontal assembly should not be null in CreateArchedFragment");
            }
            var contentWidth = leftHorizontalAssembly.Profile;
            var faceCoverGap = leftHorizontalAssembly.FaceCoverGapAtEnds;
            var ppGap = leftHorizontalAssembly.PressurePlateGapAtEnds;
            // Face covers use FaceCoverGapAtEnds and pressure plates use PressurePlateGapAtEnds;
            // the same choice drives the precision below.
            var endGap = isFaceCoverFragment ? faceCoverGap : ppGap;
            // Adjusts minX and maxX for the verticals at each end of the run and reports whether
            // those ends are jambs.
            SSGminmaxAdds(
                leftHorizontal,
                fragmentsInRun.Last().ParentHorizontal,
                endGap,
                ref minX,
                ref maxX,
                out bool isLeftJamb,
                out bool isRightJamb);


            var headOffset = GetHeadOffset(leftHorizontalAssembly);

            var minVertices = arch.GetArcVertices(
                minX,
                maxX,
                _metadata,
                headOffset,
                isLeftJamb,
                isRightJamb);
            // Reversing the inner arc lets the outline run back along the inner edge and then out
            // along the outer edge without crossing itself.
            minVertices.Reverse();

            var maxVertices = arch.GetArcVertices(
                minX,
                maxX,
                _metadata,
                GetHeadOffset(leftHorizontalAssembly) + contentWidth,
                isLeftJamb,
                isRightJamb);

            // One extra slot closes the outline. For example, three inner and three outer vertices
            // give seven points, and the seventh repeats the first inner point.
            var vertices = new Point3D[1 + minVertices.Count + maxVertices.Count];
            minVertices.CopyTo(vertices);
            maxVertices.CopyTo(vertices, minVertices.Count);
            // minVertices[0] is read after the reverse, so the closing point equals vertices[0].
            vertices[^1] = minVertices[0];

            var archRegion = new Region(new LinearPath(vertices));

            // Uses the same gap that set endGap above.
            var precision = isFaceCoverFragment ? 
                CalculateGapPrecision(faceCoverGap) : 
                CalculateGapPrecision(ppGap);
            var fragment = new MetaHorizontalFragment(
                archRegion,
                minVertices,
                maxVertices,
                arch,
                leftHorizontal,
                _metadata,
                debugIdentifier: leftHorizontalAssembly?.Type.ToString() ?? "Horizontal Fragment",
                percision: precision
            );

            return fragment;
        }

        /// <summary>
        /// Shifts the run's X extents at each end according to the adjoining vertical. At an SSG
        /// vertical the extent moves into the vertical by half its profile less half its silicone
        /// width; otherwise it is pulled back by endGap. For example, a profile of 2.5 with
        /// silicone 0.5 lowers minX by 1.0. A null horizontal or non-vertical assembly leaves that
        /// side unchanged and reports no jamb.
        /// </summary>
        private void SSGminmaxAdds(
                               MetaHorizontal leftHorizontal,
                               MetaHorizontal rightHorizontal,
                               double endGap,
                               ref double minX,
                               ref double maxX,
                               out bool isLeftJamb,
                               out bool isRightJamb)
        {
            var leftVerticalAssembly = leftHorizontal?.GetLeftVertical(_metadata).Assembly as VerticalAssembly;
            var contentWidthOnLeft = leftVerticalAssembly?.Profile ?? 0;
            if (leftVerticalAssembly != null)
            {
                if (leftVerticalAssembly.IsSsg)
                {
                    minX -= contentWidthOnLeft / 2 - leftVerticalAssembly.SiliconeWidth / 2;
                }
                else
                {
                    minX += endGap;
                }
            }
            // True only when the left vertical's assembly is a LeftJamb.
            isLeftJamb = leftVerticalAssembly is { Type: AssemblyType.LeftJamb };



            // Mirrors the left side: an SSG raises maxX by the same half-profile amount, and
            // otherwise maxX is reduced by endGap.
            var rightVerticalAssembly = rightHorizontal?.GetRightVertical(_metadata).Assembly as VerticalAssembly;
            var contentWidthOnRight = rightVerticalAssembly?.Profile ?? 0;
            if (rightVerticalAssembly != null)
            {
                if (rightVerticalAssembly.IsSsg)
                {
                    maxX += contentWidthOnRight / 2 - rightVerticalAssembly.SiliconeWidth / 2;
                }
                else
                {
                    maxX -= endGap;
                }
            }
            isRightJamb = rightVerticalAssembly is { Type: AssemblyType.RightJamb };
        }


        /// <summary>
        /// Computes the arc offset from the head. It starts from the elevation's top caulk joint,
        /// then the framing system's TopCaulkJoint, then 0, and adds a head-receptor term chosen by
        /// the reveal depth. For example, caulk 0.25, receptor 3, profile 2 and reveal 0 give 0.25
        /// + 1 = 1.25. With a reveal of 1.5 instead, the result is 0.25 + 3 - 0.5 = 2.75.
        /// </summary>
        private double GetHeadOffset(HorizontalAssembly leftHorizontalAssembly)
        {
            var horizontalProfile = leftHorizontalAssembly.Profile;
            var headReceptorProfile = _metadata.HeadReceptor?.Profile ?? 0;
            var currentContentRevealDepth = GetRevealProfile(leftHorizontalAssembly);

            var offset = _elevation.CaulkJoints.Top ?? _framingSystem?.TopCaulkJoint ?? 0;

            // With no reveal, only a horizontal shallower than the receptor adds the difference; a
            // missing receptor counts as profile 0 and adds nothing.
            if (currentContentRevealDepth == 0)
            {
                if (horizontalProfile < headReceptorProfile)
                {
                    offset += headReceptorProfile - horizontalProfile;
                }
            }
            else if (currentContentRevealDepth == horizontalProfile)
            {
                // A reveal equal to the full profile adds the receptor's excess over the profile,
                // or the whole receptor profile when the receptor is shallower than the
                // horizontal.
                if (_metadata.HeadReceptor != null)
                {
                    offset += _metadata.HeadReceptor.Profile >= horizontalProfile
                        ? _metadata.HeadReceptor.Profile - horizontalProfile
                        : _metadata.HeadReceptor.Profile;
                }
            }
            else if (_metadata.HeadReceptor != null)
            {
                // For any other reveal, only the unrevealed part of the profile is subtracted from
                // the receptor profile, so the result can be negative.
                offset += _metadata.HeadReceptor.Profile - (horizontalProfile - currentContentRevealDepth);
            }

            return offset;
        }
    }
}
