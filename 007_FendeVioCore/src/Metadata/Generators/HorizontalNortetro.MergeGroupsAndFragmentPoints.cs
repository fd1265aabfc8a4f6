/*
 * Groups the interior horizontals of each resolved merge by height, gives every group of two or
 * more a shared group id, assembly, panel span and break-point flags, and provides the geometry
 * helpers used on back member fragments. AssignHorizontalGroupIdsToIntermediateHorizontals walks
 * the merge commands, collects horizontals lying strictly between each merge's bottom and top
 * boundaries and calls ApplyMergedAssemblyType on each member of a multi-horizontal height.
 * UpdateBackMemberRun unions a horizontal's fragment regions into one run and hands it to
 * break-point heads sharing its group id, while SetMetaHorizontalYMinMaxValues,
 * IsUnusableFragmentContour and CreateListOfFragmentPoints work on fragment points and contours.
 * GetRevealProfile derives a reveal width from an assembly's profile, reveal and a receptor
 * profile, recording frame errors on the elevation metadata.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MongoDB.Bson;
using FendeVio.Core.Util;
using FendeVio.Models.Assemblies;
using FendeVio.Models.Commands;

namespace FendeVio.Core.Metadata.Generators
{
    public partial class HorizontalNortetro
    {
        /// <summary>
        /// Assigns horizonatalGroupIds to all intermediate (mullion and head) horizontals.
        /// </summary>
        /// <param name="mergeCommands">All Merge commands that contain breakpoints</param>
        private void AssignHorizontalGroupIdsToIntermediateHorizontals(List<MergeCommand> mergeCommands)
        {
            foreach (MergeCommand mergeCommand in mergeCommands)
            {
                // Merges that fail to resolve are skipped without any error; a resolved merge
                // supplies its panels and the Y of its bottom and top boundaries.
                if (!MergeResolution.TryResolve(mergeCommand, _metadata, out MergeResolution? resolved) || resolved == null)
                {
                    continue;
                }

                IReadOnlyList<MetaPanel> sortedPanels = resolved.Panels;
                // The boundaries themselves are excluded by the strict comparisons below, and
                // horizontals are grouped by exact Y equality, so two whose heights differ only by
                // rounding noise land in separate groups.
                var fromHorizontalY = resolved.BottomBoundary.Y;
                var toHorizontalY = resolved.TopBoundary.Y;

                //interior horizontals
                var allHorizonatlsInGivenMerge = sortedPanels
                    .SelectMany(p => p.Horizontals)
                    .Where(h => !h.IgnoreInCommands.Contains(MetaHorizontal.IgnoreInUse.Merge) && h.Y > fromHorizontalY && h.Y < toHorizontalY)
                    .Distinct()
                    .GroupBy(h => h.Y);

                // Every horizontal in the elevation is gathered, not only this merge's, so members
                // already carrying a group id elsewhere can be pulled into this group or renamed
                // to its id.
                var allHorizontalsInMetadata = _metadata.Panels.SelectMany(p => p.Horizontals)
                    .ToList();


                foreach (var interiorHorizontalGroup in allHorizonatlsInGivenMerge)
                {


                    var groupOfHorizontals = interiorHorizontalGroup.ToList();
                    // A height with a single horizontal spans one aperture and is left untouched,
                    // keeping whatever group id and assembly it already had.
                    if (groupOfHorizontals.Count() < 2)
                        continue; //no need to proceed because its not a multi aperture merge

                    // A fresh id is the default and a door header's non-blank group id replaces
                    // it, but either is overridden below by the first existing id found among the
                    // members in their list order.
                    string horizontalGroupId = ObjectId.GenerateNewId().ToString();
                    if (groupOfHorizontals.Any(h => h.IsDoorHeader))
                    {
                        var doorHeaderGroupId = groupOfHorizontals.First(h => h.IsDoorHeader).HorizontalGroupId;
                        if (!string.IsNullOrWhiteSpace(doorHeaderGroupId))
                            horizontalGroupId = doorHeaderGroupId;
                    }


                    var existingHorizontalGroupIds = groupOfHorizontals
                        .Where(h => !string.IsNullOrWhiteSpace(h.HorizontalGroupId))
                        .Select(h => h.HorizontalGroupId)
                    .Distinct().ToList();

                    //if there are already saved horizontals in a horizontalsGroupId meaning this is
                    //1.the second+ iteration through this loop and/or
                    //2.we are in level 2 or 3 merges with another existing group of horizontals
                    if (existingHorizontalGroupIds.Count > 0)
                    {
                        //assume the first item in the list
                        horizontalGroupId = existingHorizontalGroupIds[0];
                        // Members of the chosen group elsewhere in the elevation join this list,
                        // so the flags, span and assembly set below cover the whole existing group
                        // and not only this merge's height.
                        foreach (var horizontal in allHorizontalsInMetadata.Where(h => h.HorizontalGroupId == horizontalGroupId))
                        {
                            if (!groupOfHorizontals.Contains(horizontal))
                            {
                                groupOfHorizontals.Add(horizontal);
                            }
                        }

                        // When members carried several ids, every horizontal in the elevation with
                        // one of the other ids is renamed to the chosen id; those renamed
                        // horizontals are not added to this list, so only listed members receive
                        // the flags and span below.
                        if (existingHorizontalGroupIds.Count() > 1)
                        {
                            foreach (var id in existingHorizontalGroupIds)
                            {
                                foreach (var horizontal in allHorizontalsInMetadata.Where(h => h.HorizontalGroupId == id && h.HorizontalGroupId != horizontalGroupId))
                                {
                                    horizontal.HorizontalGroupId = horizontalGroupId;
                                }
                            }
                        }
                    }

                    // Break-point flags are combined with Any, so one member with a jamb division
                    // or head command marks every member of the group.
                    bool HasBreakPointDivisionOnTheLeftJamb = groupOfHorizontals.Any(h => h.HasBreakPointDivisionOnTheLeftJamb);
                    bool HasBreakPointDivisionOnTheRightJamb = groupOfHorizontals.Any(h => h.HasBreakPointDivisionOnTheRightJamb);
                    bool HORIZONTALGROUPHasContinuousHeadCommand = groupOfHorizontals.Any(h => h.HasBreakPointHeadCommands);
                    // Members are ordered by EntranceNumber and merge-ignored ones skipped; the
                    // first one's StartPanel and the last one's EndPanel become the span shared by
                    // the group, and both are null when every member is ignored.
                    var firstPanel =
                        groupOfHorizontals.OrderBy(h => h.EntranceNumber)
                            .Where(h => !h.IgnoreInCommands.Contains(MetaHorizontal.IgnoreInUse.Merge))
                            .Select(h => h.StartPanel)
                            .FirstOrDefault();

                    var lastPanel =
                        groupOfHorizontals.OrderBy(h => h.EntranceNumber)
                            .Where(h => !h.IgnoreInCommands.Contains(MetaHorizontal.IgnoreInUse.Merge))
                            .Select(h => h.EndPanel)
                            .LastOrDefault();



                    foreach (var horizontal in groupOfHorizontals)
                    {
                        // ApplyMergedAssemblyType runs before this member's StartPanel is
                        // overwritten, so its tree lookup and error range read the member's own
                        // start panel.
                        ApplyMergedAssemblyType(horizontal, groupOfHorizontals, sortedPanels);
                        horizontal.ContinuousHorizontalInterruptsLeftJamb = HasBreakPointDivisionOnTheLeftJamb;
                        horizontal.ContinuousHorizontalInterruptsRightJamb = HasBreakPointDivisionOnTheRightJamb;
                        horizontal.IsContinuousHorizontalCommand = HORIZONTALGROUPHasContinuousHeadCommand;
                        horizontal.HasMerge = true;
                        horizontal.HorizontalGroupId = horizontalGroupId;
                        horizontal.StartPanel = firstPanel;
                        horizontal.EndPanel = lastPanel;
                        // Clearing the fragments leaves no fragment built for the member's
                        // pre-merge extent.
                        horizontal.BackMemberFragments.Clear();
                    }
                }
            }          
        }

        /// <summary>
        /// Picks a source member by priority (door header, then Transom, TransomWithOpening,
        /// SillWithOpening) and copies its assembly and parent command id onto horizontal; a group
        /// with none of these keeps its assemblies. Door headers also pass on their entrance and
        /// flag, a transom source lower than the highest transom in the merge's panels turns
        /// horizontal into a Tree, and a sill with opening source raises a warning. Warnings are
        /// added once per group, on the call for group[0].
        /// </summary>
        private void ApplyMergedAssemblyType(MetaHorizontal horizontal, List<MetaHorizontal> group, IEnumerable<MetaPanel> panelsInMerge)
        {
            // Each call sees the assemblies and door header flags already written onto earlier
            // members by previous calls for the same group.
            var firstIntermediate = group.FirstOrDefault(h => h.IsDoorHeader)
                         ?? group.FirstOrDefault(h => h.Assembly.Type == AssemblyType.Transom)
                         ?? group.FirstOrDefault(h => h.Assembly.Type == AssemblyType.TransomWithOpening)
                         ?? group.FirstOrDefault(h => h.Assembly.Type == AssemblyType.SillWithOpening);
            if (firstIntermediate == null)
                return;

            horizontal.Assembly = firstIntermediate.Assembly;
            horizontal.ParentCommandId = firstIntermediate.ParentCommandId;
            if (firstIntermediate.IsDoorHeader)
            {
                horizontal.Entrance = firstIntermediate.Entrance;
                horizontal.IsDoorHeader = true;
                return;
            }
            else if (firstIntermediate.Assembly.Type == AssemblyType.Transom
                || firstIntermediate.Assembly.Type == AssemblyType.TransomWithOpening)
            {
                var allTransoms = panelsInMerge.SelectMany(p => p.Horizontals)
                    .Where(h => h.Assembly.Type == AssemblyType.Transom
                                || h.Assembly.Type == AssemblyType.TransomWithOpening);

                // Max over nullable Y gives null when no transom is found, so it falls back to the
                // source's own Y and no conversion happens. Example: transoms at 84 and 120 with
                // the source at 84 means the source is not the top one, so horizontal becomes a
                // Tree.
                var maxY = allTransoms.Max(h => (double?)h.Y) ?? firstIntermediate.Y;

                if (!MathEx.AreApproximatelySame(firstIntermediate.Y, maxY))
                {
                    //this mergs horizntal is intermediate head, convert to mullion tree.
                    var mullionAssembly =
                    _sharedNortetro.GetHorizontalAssemblyOrDefault(
                        _framingSystem,
                        _elevation,
                        AssemblyType.Tree,
                        _metadata,
                        horizontal.StartPanel?.Number ?? 1,
                        null);

                    horizontal.Assembly = mullionAssembly;
                    horizontal.WasConvertedFromHead = true;

                    // min is the lowest start panel number, 0 where a member has none, and max the
                    // highest entrance number; both are passed as the warning's arguments.
                    var min = group.Min(h => h.StartPanel?.Number ?? 0);
                    var max = group.Max(h => h.EntranceNumber);
                    if (ReferenceEquals(horizontal, group[0]))
                        _metadata.AddElevationError(_elevation.Id, "MERGE-CMD-06", ErrorSeverity.Warning, min, max);
                }
            }
            else if (firstIntermediate.Assembly.Type == AssemblyType.SillWithOpening)
            {
                var min = group.Min(h => h.StartPanel?.Number ?? 0);
                var max = group.Max(h => h.EntranceNumber);
                if (ReferenceEquals(horizontal, group[0]))
                    _metadata.AddElevationError(_elevation.Id, "MERGE-CMD-07", ErrorSeverity.Warning, min, max);
            }
        }

        /// <summary>
        /// Acts only when some head is TransomWithOpening and some head is flagged IsTransomHeader:
        /// each head that is not TransomWithOpening then takes the first transom header's assembly,
        /// parent command id, entrance and flag, while TransomWithOpening heads keep their own.
        /// </summary>
        private void IfContainsTransomHeadSetAssemblyForEach(List<MetaHorizontal> headHorizontalsInCommand)
        {
            if (headHorizontalsInCommand.Any(h => h.Assembly.Type == AssemblyType.TransomWithOpening)) //make sure user did not want mullion head.
            {
                // When no head is flagged as transom header, the heads are left as they are.
                var firstTransomHeader = headHorizontalsInCommand.FirstOrDefault(h => h.IsTransomHeader);
                if (firstTransomHeader == null)
                    return;

                foreach (var head in headHorizontalsInCommand.Where(head => head.Assembly.Type != AssemblyType.TransomWithOpening))
                {
                    head.Assembly = firstTransomHeader.Assembly;
                    head.ParentCommandId = firstTransomHeader.ParentCommandId;
                    head.IsTransomHeader = true;
                    head.Entrance = firstTransomHeader.Entrance;
                }
            }
        }

        /// <summary>
        /// Starts from the first fragment's region and unions into it each later fragment whose
        /// region has at least three vertices; an empty union result leaves the run unchanged and
        /// only the first piece of a multi-piece result is kept. Returns without change when there
        /// are no fragments or the first lacks left or right points.
        /// </summary>
        public static void UpdateBackMemberRun(MetaHorizontal horizontal, ElevationMetadata metadata)
        {
            var fragmentsInCurrentGroup = horizontal.BackMemberFragments;

            var firstFragment = fragmentsInCurrentGroup.FirstOrDefault();
            if (firstFragment == null) return;

            var region = firstFragment.Region;
            if (firstFragment.LeftPoints.Count < 1 || firstFragment.RightPoints.Count < 1) return;

            var backMemberRun = region;
            if (backMemberRun == null) return;

            for (int i = 1; i < fragmentsInCurrentGroup.Count; i++)
            {
                var frag = fragmentsInCurrentGroup[i];
                if (frag.Region.Vertices.Count() < 3) continue;

                var unionized = Region.Union(backMemberRun, frag.Region);
                if (unionized is { Length: > 0 })
                    backMemberRun = unionized[0];
            }

            // The run is regenerated at 0.01 tolerance and its vertex count read, with the count
            // discarded, before it is stored.
            backMemberRun.EnsureRegen(0.01);
            _ = backMemberRun.Vertices.Count();

            horizontal.BackMemberRun = backMemberRun;

            // Every non-ignored break-point head whose group id equals this horizontal's gets the
            // same run reference; a null group id matches heads whose id is also null.
            foreach (var head in metadata.Panels.SelectMany(p => p.Horizontals)
                .Where(h => !h.IgnoreInCommands.Contains(MetaHorizontal.IgnoreInUse.Merge))
                .Where(h => h.HasBreakPointHeadCommands && h.HorizontalGroupId == horizontal.HorizontalGroupId))
            {
                head.BackMemberRun = horizontal.BackMemberRun;
            }
        }

        /// <summary>
        /// Regenerates both regions in place at 0.01, returns false at once when their bounds do
        /// not overlap within GeometryTolerance, and otherwise returns true when
        /// Region.Intersection yields at least one piece.
        /// </summary>
        public bool RegionsIntersect(Region panelRegion, Region horizontalRun)
        {
            panelRegion.EnsureRegen(0.01);
            horizontalRun.EnsureRegen(0.01);

            const double boundsTol = MathEx.GeometryTolerance;
            if (!RegionExtensions.BoundsOverlap(panelRegion, horizontalRun, boundsTol))
                return false;

            var intersection = Region.Intersection(panelRegion, horizontalRun);
            return intersection.Length != 0;
        }

        /// <summary>
        /// Branches this.Assembly.Type. Calculates and returns the revealWidth based on the _framingSystem.RevealWidth
        /// </summary>
        /// <param name="horizontalAssembly"></param>
        /// <returns></returns>
        /// <exception cref="InvalidOperationException"></exception>
        /// <exception cref="MetadataException"></exception>
        internal double GetRevealProfile(AssemblyBaseWithProfile horizontalAssembly)
        {
            if (_framingSystem == null)
            {
                throw new InvalidOperationException("Framing System shoudn't be null at (GetRevealProfile)");
            }

            // Assemblies outside the continuous head and sill cases return their full profile as
            // the reveal width.
            double revealWidth = horizontalAssembly.Profile;

            //if it contains head
            if (
                ((horizontalAssembly.Type == AssemblyType.Transom
                || horizontalAssembly.Type == AssemblyType.TransomWithOpening
                || horizontalAssembly.Type == AssemblyType.MullionWithOpening) && _framingSystem.HasContinuousHead)

                || (horizontalAssembly.Type == AssemblyType.SillWithOpening && _framingSystem.HasContinuousSill))
            {
                //if it contains a head branch for the receptor
                AssemblyType receptorType = (horizontalAssembly.Type == AssemblyType.Transom
                                             || horizontalAssembly.Type == AssemblyType.TransomWithOpening)
                    ? AssemblyType.ContinuousVerticalWindowReceptor
                    : AssemblyType.ContinuousHeadReceptor;

                if (_framingSystem == null)
                {
                    throw new MetadataException($"Expected _framingSystem to be set.");
                }

                // The receptor is a ContinuousVerticalWindowReceptor for the two transom types and
                // a ContinuousHeadReceptor for MullionWithOpening and SillWithOpening.
                var receptor = new SharedNortetro().GetReceptorAssemblyOrDefault(_framingSystem, _elevation, receptorType, _metadata);
                if (horizontalAssembly.Reveal == null)
                {
                    // With no reveal set, the whole profile counts as reveal only when it is
                    // deeper than the receptor, otherwise the width is 0. Example: profile 6
                    // against receptor 4 gives 6, while profile 4 against receptor 4 or 6 gives 0.
                    if (horizontalAssembly.Profile > receptor.Profile)
                    {
                        revealWidth = horizontalAssembly.Profile;
                    }
                    else
                    {
                        revealWidth = 0;
                    }
                }
                else
                {
                    // With a reveal set it is returned as given, and the part of the profile
                    // outside it is compared with the receptor. Example: profile 6, reveal 1 and
                    // receptor 4 leave 5 outside, more than 4, so FRAME-02 is recorded.
                    revealWidth = horizontalAssembly.Reveal.GetValueOrDefault();
                    var remainderOnOutside = horizontalAssembly.Profile - horizontalAssembly.Reveal;
                    if (remainderOnOutside > receptor.Profile && remainderOnOutside != null)
                    {
                        // Each frame error code is added at most once per elevation, whatever
                        // assembly triggers it later.
                        if (!_metadata.ElevationAlreadyContainsThisError(_elevation.Id, "FRAME-02", null))
                        {
                            _metadata.AddElevationError(_elevation.Id, "FRAME-02", ErrorSeverity.Error, horizontalAssembly.Name,
                                horizontalAssembly.Profile, horizontalAssembly.Reveal,
                                receptor.Profile);
                        }
                    }

                    // A reveal larger than the profile only records the FRAME-06 warning; the
                    // reveal is still returned unchanged.
                    if (horizontalAssembly.Profile < horizontalAssembly.Reveal && horizontalAssembly.Reveal != null)
                    {
                        if (!_metadata.ElevationAlreadyContainsThisError(_elevation.Id, "FRAME-06", null))
                        {
                            _metadata.AddElevationError(_elevation.Id, "FRAME-06", ErrorSeverity.Warning, horizontalAssembly.Name,
                                horizontalAssembly.Profile, horizontalAssembly.Reveal);
                        }
                    }
                }

            }

            return revealWidth;
        }


        /// <summary>
        /// Sets the Y and TopY properties of a MetaHorizontal based on its back member fragments
        /// </summary>
        /// <param name="metaHorizontal">The MetaHorizontal to update</param>
        private void SetMetaHorizontalYMinMaxValues(MetaHorizontal metaHorizontal)
        {
            // Y becomes the lowest Y among all left and right points of usable fragments, and MaxY
            // the highest of each fragment's last left and last right point Y, so MaxY reads the
            // final point of each list rather than searching it.
            double? minYValueOfFragments = null;
            double? maxYValueOfFragments = null;

            // No fragments leaves Y and MaxY untouched, but fragments that all lack left or right
            // points make both bounds stay null and throw below.
            if (metaHorizontal.BackMemberFragments.Count == 0) return;

            foreach (var headFragment in metaHorizontal.BackMemberFragments)
            {
                if (headFragment.LeftPoints.Count() >= 1 && headFragment.RightPoints.Count() >= 1)
                {
                    var currentMinValueOfFragment =
                        Math.Min(headFragment.LeftPoints.Min(p => p.Y),
                            headFragment.RightPoints.Min(p => p.Y));

                    // A comparison with a null bound is false, so the null check lets the first
                    // usable fragment set the starting value.
                    if (currentMinValueOfFragment < minYValueOfFragments || minYValueOfFragments == null)
                    {
                        minYValueOfFragments = currentMinValueOfFragment;
                    }

                    var maxCurrentYValueOfFragment = Math.Max(headFragment.LeftPoints.Last().Y, headFragment.RightPoints.Last().Y);
                    if (maxCurrentYValueOfFragment > maxYValueOfFragments || maxYValueOfFragments == null)
                    {
                        maxYValueOfFragments = maxCurrentYValueOfFragment;
                    }
                }
            }

            metaHorizontal.Y = minYValueOfFragments ?? throw new ArgumentNullException("CreateHeadFragments couldn't set the metaHorizontals.Y property because the minYValueOfFragments was null");
            metaHorizontal.MaxY = maxYValueOfFragments ?? throw new ArgumentNullException("CreateHeadFragments couldn't set the metaHorizontals.TopY property because the maxYValueOfFragments was null");
        }

        /// <summary>
        /// Rejects contours with fewer than three points, any NaN or infinite X or Y, any X or Y
        /// beyond one million in magnitude, or fewer than three distinct points after rounding X
        /// and Y to six decimals; Z is ignored. Example: a square with one corner repeated passes
        /// with four distinct points, while a triangle whose two corners round to the same position
        /// fails.
        /// </summary>
        private static bool IsUnusableFragmentContour(List<Point3D> points)
        {
            if (points.Count < 3)
            {
                return true;
            }

            foreach (var point in points)
            {
                if (double.IsNaN(point.X) || double.IsNaN(point.Y) || double.IsInfinity(point.X) || double.IsInfinity(point.Y))
                    return true;
                if (Math.Abs(point.X) > 1_000_000 || Math.Abs(point.Y) > 1_000_000)
                    return true;
            }

            var distinctPoints = points
                .Select(p => (Math.Round(p.X, 6), Math.Round(p.Y, 6)))
                .Distinct();
            if (distinctPoints.Count() < 3)
                return true;

            return false;
        }

        /// <summary>
        /// Takes into account whether the given points are "fake" which can happenon split metaHorizonals.
        /// If they are it creates "true" LeftPoints and RgihtPoint through interesection.        
        /// </summary>
        /// <param name="bottomLeft"></param>
        /// <param name="bottomRight"></param>
        /// <param name="topLeft"></param>
        /// <param name="topRight"></param>
        /// <returns></returns>
        private List<Point3D> CreateListOfFragmentPoints(Point3D bottomLeft, Point3D bottomRight,
            Point3D topLeft, Point3D topRight)
        {
            // Builds a closed contour in the order bottom-left, bottom-right, top-right, top-left
            // and back to the start.
            var points = new List<Point3D>();
            // The closing point starts as a copy of bottomLeft and is replaced by the bottom
            // intersection when that one is used.
            var firstPoint = (Point3D)bottomLeft.Clone();

            // The bottom edge counts as real when bottomRight lies right of or below bottomLeft;
            // otherwise the two side lines are intersected and the first crossing stands in for
            // both bottom corners. Example: bottomLeft (10,0) and bottomRight (8,0) fail both
            // tests, so the sides are intersected.
            if (bottomRight.X > bottomLeft.X || bottomRight.Y < bottomLeft.Y)
            {
                points.Add(bottomLeft);
                points.Add(bottomRight);
            }
            else
            {
                var fakeLeft = new LinearPath(new[] { bottomLeft, topLeft });
                var fakeRight = new LinearPath(new[] { bottomRight, topRight });

                var bottomIntersectionPoints = fakeLeft.IntersectWith(fakeRight, 0, true);
                // With no crossing no bottom point is added and the contour keeps bottomLeft's
                // copy as its closing point.
                if (bottomIntersectionPoints.Length != 0)
                {
                    points.Add(bottomIntersectionPoints[0]);
                    firstPoint = bottomIntersectionPoints[0];
                }
            }

            // The top edge uses the same test on topLeft and topRight, and its fallback intersects
            // the same two side paths as the bottom fallback.
            if (topRight.X > topLeft.X || topRight.Y < topLeft.Y)
            {
                points.Add(topRight);
                points.Add(topLeft);
            }
            else
            {
                var fakeLeft = new LinearPath(new[] { bottomLeft, topLeft });
                var fakeRight = new LinearPath(new[] { bottomRight, topRight });

                var topIntersectionPoints = fakeLeft.IntersectWith(fakeRight, 0, true);
                if (topIntersectionPoints.Length != 0)
                {
                    points.Add(topIntersectionPoints[0]);
                }
            }

            // Repeating the start closes the contour, so the list holds five points when both
            // edges are real.
            points.Add(firstPoint);
            return points;
        }


    }
}
