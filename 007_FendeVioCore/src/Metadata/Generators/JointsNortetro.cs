/*
 * Builds the joint records of one elevation from its metadata. A joint is made wherever horizontal
 * and vertical members meet each other, meet the elevation edges, or meet the head and sill
 * receptors. The joints are then grouped into SSG bridges, and each joint is given a configured
 * joint assembly. CreateMetaJoints is the single entry point and runs the passes in a fixed order:
 * horizontal ends, then vertical fragment ends, then assembly assignment, then bridges and their
 * part lists. Every pass shares the ElevationMetadata given to the constructor, appending to its
 * Joints and Bridges lists and to the Meets and MetBy lists of the members involved. The bridge
 * passes find joints again by center coordinates or by assembly ids, so they depend on the joints
 * already being in place.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using FendeVio.Models;
using FendeVio.Models.Assemblies;
using FendeVio.Core.Util;

namespace FendeVio.Core.Metadata.Generators;

/// <summary>
/// Handles joint metadata creation
/// </summary>
internal class JointsNortetro
{
    /// <summary>
    /// Used only for its Id, which tags the warning recorded when a pass throws.
    /// </summary>
    private Elevation _elevation;
    /// <summary>
    /// Supplies the jamb-interruption and continuous head/sill flags that decide end joint types,
    /// the assembly catalogue used for category lookups, and the joint assembly configurations;
    /// most reads tolerate null, while CreateJointAssemblyPriorityLookup runs only after
    /// AssignJointAssemblies has checked it.
    /// </summary>
    private FramingSystem _framingSystem;
    /// <summary>
    /// Both input and output: panels, verticals, receptors and edge paths are read from it, and
    /// joints and bridges are appended to its lists.
    /// </summary>
    private ElevationMetadata _metadata;
    /// <summary>
    /// Edge joints meet the elevation boundary rather than an assembly, so one of these four ids is
    /// written as their MeetEndAssemblyId; the Top Edge style selections compare against them, and
    /// IsEdgeAssemblyId recognises them by their shared prefix.
    /// </summary>
    private const string EdgeTopAssemblyId = "EDGE_TOP";
    private const string EdgeBottomAssemblyId = "EDGE_BOTTOM";
    private const string EdgeLeftAssemblyId = "EDGE_LEFT";
    private const string EdgeRightAssemblyId = "EDGE_RIGHT";

    /// <summary>
    /// Only stores the references; no joints exist until CreateMetaJoints runs.
    /// </summary>
    public JointsNortetro(Elevation elevation, FramingSystem framingSystem, ElevationMetadata metadata)
    {
        _elevation = elevation;
        _framingSystem = framingSystem;
        _metadata = metadata;
    }

    /// <summary>
    /// Creates meta joints for the elevation
    /// </summary>
    public void CreateMetaJoints()
    {
        // An exception from any pass lands in the catch below, which records one warning for the
        // elevation; joints and bridges added before the failure stay in the metadata, and the
        // remaining passes do not run.
        try
        {
            // Shared by both horizontal passes, so a HorizontalGroupId handled by the standard
            // pass is skipped by the continuous pass, and each group gets joints from one
            // representative horizontal only.
            var processedHorizontalGroupIds = new HashSet<string>();

            // Process horizontals that are NOT continuous command
            ProcessStandardHorizontalJoints(processedHorizontalGroupIds);

            // Process horizontals that ARE continuous command
            ProcessContinuousHorizontalJoints(processedHorizontalGroupIds);

            // Process vertical fragments that need joints with horizontals or edges
            ProcessVerticalFragmentJoints();

            // Assign joint assemblies to all joints based on priority
            AssignJointAssemblies();

            // Create bridge joints for SSG cases
            CreateHorizontalBridges();

            // Create bridge joints for vertical SSG connections (at horizontal-vertical intersections)
            CreateVerticalBridges();

            // Process bridge parts and check for vertical intersections
            ProcessBridgePartsForIntersections();
        }
        catch (Exception)
        {
            // Catch unhandled exceptions in metadata generation
            _metadata.AddElevationError(_elevation.Id, "METADATA_JOINTS",
                ErrorSeverity.Warning);
        }
    }

    /// <summary>
    /// Processes standard (non-continuous) horizontal joints
    /// </summary>
    private void ProcessStandardHorizontalJoints(HashSet<string> processedHorizontalGroupIds)
    {
        // Flattens the horizontals of every panel in panel order, leaving out continuous-command
        // ones; several entries can share one HorizontalGroupId, and only the first of them is
        // used below.
        var standardHorizontals = _metadata.Panels
            .SelectMany(p => p.Horizontals.Where(h => !h.IsContinuousHorizontalCommand))
            .ToList();

        foreach (var horizontal in standardHorizontals)
        {
            // A horizontal with no group id gets no joints here, and a group already seen is
            // skipped.
            if (horizontal.HorizontalGroupId == null || processedHorizontalGroupIds.Contains(horizontal.HorizontalGroupId))
                continue;

            var leftVertical = horizontal.GetLeftVertical(_metadata);
            var rightVertical = horizontal.GetRightVertical(_metadata);

            // An edge joint replaces the jamb joint only when the neighbour is a LeftJamb, the
            // horizontal acts as head or sill, and the matching wall-jamb flag is false; a null
            // framing system or a null flag fails the comparison with false, so the member joint
            // is made instead. Example: a head whose left vertical is a LeftJamb, with
            // WallJambsInterruptHead false, gets a left edge joint.
            bool shouldCreateEdgeJointLeft = leftVertical?.Assembly?.Type == AssemblyType.LeftJamb &&
                ((horizontal.IsEffectiveHead && _framingSystem?.WallJambsInterruptHead == false) ||
                 (horizontal.IsEffectiveSill && _framingSystem?.WallJambsInterruptSill == false));
            // Same test for the right end, against a RightJamb.
            bool shouldCreateEdgeJointRight = rightVertical?.Assembly?.Type == AssemblyType.RightJamb &&
                ((horizontal.IsEffectiveHead && _framingSystem?.WallJambsInterruptHead == false) ||
                 (horizontal.IsEffectiveSill && _framingSystem?.WallJambsInterruptSill == false));

            // A missing neighbour, or one without an assembly, yields no joint of either kind at
            // that end.
            if (leftVertical?.Assembly != null)
            {
                if (shouldCreateEdgeJointLeft)
                {
                    // The edge joint's side names the horizontal's own end, so the left jamb's
                    // edge joint is on the horizontal's left end.
                    CreateEdgeJointForHorizontalSide(horizontal, Side.Left);
                }
                else
                {
                    // Side.Right puts the joint on the left vertical's right face, at X =
                    // vertical.X + Profile, built from the horizontal's first back member
                    // fragment.
                    CreateHorizontalJoint(horizontal, leftVertical, Side.Right, horizontal.HorizontalGroupId);
                }
            }

            if (rightVertical?.Assembly != null)
            {
                if (shouldCreateEdgeJointRight)
                {
                    CreateEdgeJointForHorizontalSide(horizontal, Side.Right);
                }
                else
                {
                    // Side.Left puts the joint on the right vertical's left face, at X =
                    // vertical.X, built from the horizontal's last fragment.
                    CreateHorizontalJoint(horizontal, rightVertical, Side.Left, horizontal.HorizontalGroupId);
                }
            }

            // Marked only after both ends, so later horizontals of the same group are skipped in
            // either pass.
            processedHorizontalGroupIds.Add(horizontal.HorizontalGroupId);
        }
    }

    /// <summary>
    /// Processes continuous horizontal joints
    /// </summary>
    private void ProcessContinuousHorizontalJoints(HashSet<string> processedHorizontalGroupIds)
    {
        // DistinctBy keeps the first horizontal of each group id, so a continuous group spanning
        // several panels is handled once; a null group id still passes here and is dropped by the
        // check below.
        var continuousHorizontals = _metadata.Panels
            .SelectMany(p => p.Horizontals.Where(h => h.IsContinuousHorizontalCommand))
            .DistinctBy(h => h.HorizontalGroupId)
            .ToList();

        foreach (var horizontal in continuousHorizontals)
        {
            // A group already handled by the standard pass, which happens when it also has
            // non-continuous members, is skipped.
            if (horizontal.HorizontalGroupId == null || processedHorizontalGroupIds.Contains(horizontal.HorizontalGroupId))
                continue;

            // At a jamb the continuous member interrupts, that end gets no member joint; the edge
            // joints below are made instead.
            bool interruptsLeft = horizontal.ContinuousHorizontalInterruptsLeftJamb;
            bool interruptsRight = horizontal.ContinuousHorizontalInterruptsRightJamb;

            var leftVertical = horizontal.GetLeftVertical(_metadata);
            var rightVertical = horizontal.GetRightVertical(_metadata);

            if (!interruptsLeft && leftVertical != null && leftVertical.Assembly != null)
            {
                CreateHorizontalJoint(horizontal, leftVertical, Side.Right, horizontal.HorizontalGroupId);
            }

            if (!interruptsRight && rightVertical != null && rightVertical.Assembly != null)
            {
                CreateHorizontalJoint(horizontal, rightVertical, Side.Left, horizontal.HorizontalGroupId);
            }

            // CreateEdgeJointsForHorizontal tests both ends of every fragment against the edge
            // paths, so when one side interrupts, the other end can also get an edge joint if it
            // lies on an edge path.
            if (interruptsLeft || interruptsRight)
            {
                CreateEdgeJointsForHorizontal(horizontal);
            }

            processedHorizontalGroupIds.Add(horizontal.HorizontalGroupId);
        }
    }

    /// <summary>
    /// Processes vertical back member fragments for edge joints
    /// </summary>
    private void ProcessVerticalFragmentJoints()
    {
        // Makes CreateEdgeJointsForVertical run once per vertical. That call already covers the
        // top and bottom of every fragment, while the end type here is decided per fragment and
        // per side.
        var verticalsWithEdgeJointsCreated = new HashSet<MetaVertical>();
        foreach (var vertical in _metadata.Verticals)
        {
            // Wall jambs read the wall-jamb interruption flags in DetermineVerticalEndJointType,
            // and every other vertical reads the door-jamb continuous flags there.
            bool isWallJamb = vertical.Assembly?.Type == AssemblyType.LeftJamb ||
                vertical.Assembly?.Type == AssemblyType.RightJamb;
            bool isDoorJamb = vertical.Assembly?.Type == AssemblyType.DoorJamb ||
                vertical.Assembly?.Type == AssemblyType.DoorJambSplit;
            // Null when the assembly is missing or is not a VerticalAssembly;
            // DetermineVerticalEndJointType treats null, false and true as three different cases.
            var verticalDoesNotInterruptHead = (vertical.Assembly as VerticalAssembly)?.DoesNotInterruptHead;
            var verticalDoesNotInterruptSill = (vertical.Assembly as VerticalAssembly)?.DoesNotInterruptSill;

            foreach (var fragment in vertical.BackMemberFragments)
            {
                // A fragment with no run or no records behaves as if it had no intersections, so
                // both of its ends go to the end-joint rules.
                var intersectionRecords = fragment.Run?.HorizontalIntersectionRecords?.ToList() ?? new List<HorizontalIntersectionRecord>();

                bool hasHeadIntersections = intersectionRecords.Any(h => h.Side == Side.Top);
                bool hasSillIntersections = intersectionRecords.Any(h => h.Side == Side.Bottom);

                // Intersections take precedence: when any top record exists, one joint is made per
                // record, and no edge, receptor or panel-head joint is considered for that end.
                if (hasHeadIntersections)
                {
                    var headIntersections = intersectionRecords.Where(h => h.Side == Side.Top).ToList();
                    foreach (var intersection in headIntersections)
                    {
                        CreateVerticalToHorizontalJointFromIntersection(vertical, fragment, intersection);
                    }
                }
                else
                {
                    // Example: a VariableMullion with DoesNotInterruptHead false, under a framing
                    // system with HasContinuousHead true, resolves to Receptor and is joined to
                    // the head receptor if it touches it.
                    var endJointType = DetermineVerticalEndJointType(isWallJamb, isDoorJamb, verticalDoesNotInterruptHead, Side.Top);
                    CreateVerticalEndJoint(vertical, fragment, endJointType, Side.Top, verticalsWithEdgeJointsCreated);
                }

                if (hasSillIntersections)
                {
                    var sillIntersections = intersectionRecords.Where(h => h.Side == Side.Bottom).ToList();
                    foreach (var intersection in sillIntersections)
                    {
                        CreateVerticalToHorizontalJointFromIntersection(vertical, fragment, intersection);
                    }
                }
                else
                {
                    // The same rules for the bottom end, read against the sill flags and the sill
                    // receptor.
                    var endJointType = DetermineVerticalEndJointType(isWallJamb, isDoorJamb, verticalDoesNotInterruptSill, Side.Bottom);
                    CreateVerticalEndJoint(vertical, fragment, endJointType, Side.Bottom, verticalsWithEdgeJointsCreated);
                }
            }
        }
    }

    /// <summary>
    /// Creates bridge joints for horizontal SSG cases
    /// </summary>
    private void CreateHorizontalBridges()
    {
        // Only verticals whose assembly is a FramingSystemAssembly with IsSsg true get horizontal
        // bridges.
        var ssgVerticals = _metadata.Verticals
            .Where(v => (v.Assembly as FramingSystemAssembly)?.IsSsg == true)
            .ToList();

        foreach (var v in ssgVerticals)
        {
            // A missing panel on either side leaves an empty list, so every horizontal on the
            // other side falls through to a one-sided bridge attempt.
            var leftPanel = v.GetLeftPanel(_metadata);
            List<MetaHorizontal> leftPanelHorizontals = new();
            if (leftPanel != null)
            {
                leftPanelHorizontals = leftPanel.Horizontals.ToList();
            }

            var rightPanel = v.GetRightPanel(_metadata);
            List<MetaHorizontal> rightPanelHorizontals = new();
            if (rightPanel != null)
            {
                rightPanelHorizontals = rightPanel.Horizontals.ToList();
            }

            bool vIsSsg = (v.Assembly as VerticalAssembly as FramingSystemAssembly)?.IsSsg == true;

            // Each back member run is a Y span of the vertical, with Item1 as its bottom and Item2
            // as its top; horizontals are paired run by run.
            foreach (var runSuperType in v.BackMemberRuns)
            {
                var topY = runSuperType.Item2;
                var bottomY = runSuperType.Item1;

                // A horizontal is in the run when its band [Y, Y + Profile] touches [bottomY,
                // topY], and approximate equality counts touching at either end. Example: for a
                // run 0..1500, a horizontal at Y 1480 with profile 60 (band 1480..1540) is in, and
                // one at Y 1520 is out. Continuous-command horizontals are left out.
                var leftPanelHorizontalsInRun = leftPanelHorizontals
                    .Where(h => !h.IsContinuousHorizontalCommand &&
                                (h.Y + h.Profile >= bottomY || MathEx.AreApproximatelySame(h.Y + h.Profile, bottomY)) &&
                                (h.Y <= topY || MathEx.AreApproximatelySame(h.Y, topY)))
                    .ToList();

                var rightPanelHorizontalsInRun = rightPanelHorizontals
                    .Where(h => !h.IsContinuousHorizontalCommand &&
                                (h.Y + h.Profile >= bottomY || MathEx.AreApproximatelySame(h.Y + h.Profile, bottomY)) &&
                                (h.Y <= topY || MathEx.AreApproximatelySame(h.Y, topY)))
                    .ToList();

                // Pairs left and right horizontals whose centerlines, Y + Profile / 2, agree
                // within tolerance. Example: a left one at Y 1000 with profile 50 and a right one
                // at Y 990 with profile 70 both center at 1025 and pair.
                for (int i = 0; i < leftPanelHorizontalsInRun.Count; i++)
                {
                    var lh = leftPanelHorizontalsInRun[i];
                    var matchingRh = rightPanelHorizontalsInRun
                        .FirstOrDefault(rh => MathEx.AreApproximatelySame(rh.Y + rh.Profile / 2, lh.Y + lh.Profile / 2));

                    // A raked horizontal with no level partner falls back to the first raked
                    // horizontal of the same assembly type anywhere in the right panel, not only
                    // in this run; if that match is not in the run list, the Remove below leaves
                    // the list as it is.
                    if (matchingRh == null && lh.IsRaked)
                    {
                        matchingRh = rightPanelHorizontals
                            .FirstOrDefault(h => h.IsRaked && h.Assembly!.Type == lh.Assembly!.Type);
                    }

                    // Unpaired left horizontals stay in the list and get a left-only bridge after
                    // the loop.
                    if (matchingRh == null) continue;

                    // Create bridge parts for this horizontal pair
                    CreateHorizontalBridge(lh, matchingRh, v, vIsSsg);

                    // Both members are removed, so neither is paired again or treated as
                    // one-sided; the i-- is needed because removing index i shifts the next
                    // element into that index.
                    leftPanelHorizontalsInRun.Remove(lh);
                    rightPanelHorizontalsInRun.Remove(matchingRh);
                    i--;
                }

                // Whatever remains on either side had no partner in this run, and is bridged only
                // to the vertical face on its own side.
                foreach (var lh in leftPanelHorizontalsInRun)
                {
                    CreateLeftOnlyBridge(lh, v, runSuperType, vIsSsg);
                }

                foreach (var rh in rightPanelHorizontalsInRun)
                {
                    CreateRightOnlyBridge(rh, v, runSuperType, vIsSsg);
                }
            }
        }
    }

    /// <summary>
    /// Creates bridge joints for vertical SSG connections (at horizontal-vertical intersections)
    /// </summary>
    private void CreateVerticalBridges()
    {
        // Takes one representative per group id among horizontals whose assembly is an SSG
        // FramingSystemAssembly; null group ids collapse into one entry, which is skipped below.
        var horizontalsWithIntersections = _metadata.Panels
            .SelectMany(p => p.Horizontals)
            .Where(h => (h.Assembly as FramingSystemAssembly)?.IsSsg == true)
            .DistinctBy(h => h.HorizontalGroupId)
            .ToList();

        foreach (var horizontal in horizontalsWithIntersections)
        {
            if (!string.IsNullOrEmpty(horizontal.HorizontalGroupId))
            {
                var horizontalAssemblyId = horizontal.Assembly?.Id;
                // Any vertical with an assembly qualifies when one of its fragments records an
                // intersection with this group, whatever its own SSG flag.
                var ssgVerticals = _metadata.Verticals
                    .Where(v => v.Assembly != null)
                    .Where(v => v.BackMemberFragments.Any(f =>
                    {
                        return f.Run?.HorizontalIntersectionRecords?.Any(r => r.HorizontalGroupId == horizontal.HorizontalGroupId) == true;
                    }))
                    .ToList();

                foreach (var vertical in ssgVerticals)
                {
                    var verticalAssemblyId = vertical.Assembly?.Id;
                    // Joints are found by assembly ids and side only, so the first top joint and
                    // the first bottom joint in creation order are taken; these are
                    // vertical-to-horizontal joints, with the vertical as the joint end and the
                    // horizontal as the meet end.
                    var topJoint = _metadata.Joints
                        .Where(j => j.MeetEndAssemblyId == horizontalAssemblyId &&
                                   j.JointEndAssemblyId == verticalAssemblyId &&
                                   j.Side == Side.Top)
                        .FirstOrDefault();

                    var bottomJoint = _metadata.Joints
                        .Where(j => j.MeetEndAssemblyId == horizontalAssemblyId &&
                                   j.JointEndAssemblyId == verticalAssemblyId &&
                                   j.Side == Side.Bottom)
                        .FirstOrDefault();

                    // A bridge needs both ends; with only a top joint or only a bottom joint,
                    // nothing is marked.
                    if (topJoint != null && bottomJoint != null)
                    {
                        var hIsSSG = (horizontal.Assembly as HorizontalAssembly)?.IsSsg == true;

                        topJoint.IsBridged = true;
                        bottomJoint.IsBridged = true;

                        // With false as the first argument, the result is OnlyVAdjacent when the
                        // horizontal is SSG and None otherwise.
                        var ssgType = GetSsgType(false, hIsSSG);
                        // Midpoint of the two joint centers. Example: top (1200, 3000) and bottom
                        // (1200, 3060) give (1200, 3030), with Z taken from the top joint.
                        var bridgeCenter = new Point3D(
                            (topJoint.CenterOfJoint.X + bottomJoint.CenterOfJoint.X) / 2,
                            (topJoint.CenterOfJoint.Y + bottomJoint.CenterOfJoint.Y) / 2,
                            topJoint.CenterOfJoint.Z
                        );

                        // The bottom joint is listed first, and ProcessBridgePartsForIntersections
                        // keeps the first part per part number in this order.
                        var bridge = new MetaBridge
                        {
                            Joints = new List<MetaJoint> { bottomJoint, topJoint },
                            SsgType = ssgType,
                            CenterOfBridge = bridgeCenter
                        };
                        _metadata.Bridges.Add(bridge);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Maps two SSG flags to one of four values. Both true gives SonHAndVAdjacent, only the first
    /// gives OnlyHAdjacent, only the second gives OnlyVAdjacent, and neither gives None.
    /// </summary>
    public SsgTypesEnum GetSsgType(bool hIsSSG, bool vIsSSG)
    {
        SsgTypesEnum ssgType = SsgTypesEnum.None;
        if (hIsSSG && vIsSSG)
        {
            ssgType = SsgTypesEnum.SonHAndVAdjacent;
        }
        else if (hIsSSG)
        {
            ssgType = SsgTypesEnum.OnlyHAdjacent;
        }
        else if (vIsSSG)
        {
            ssgType = SsgTypesEnum.OnlyVAdjacent;
        }
        else
        {
            ssgType = SsgTypesEnum.None;
        }

        return ssgType;
    }

    /// <summary>
    /// Adds the joint to the metadata and links it to each given member. A member whose assembly id
    /// is the joint end gets it in Meets, and one whose id is the meet end gets it in MetBy.
    /// Example: a vertical-to-horizontal joint goes into the vertical's Meets and the horizontal's
    /// MetBy. Members without an assembly id, or matching neither end, stay unlinked, which is why
    /// edge and receptor joints get a single link.
    /// </summary>
    private void RegisterJoint(MetaJoint joint, MetaHorizontal? horizontal = null, MetaVertical? vertical = null)
    {
        _metadata.Joints.Add(joint);

        var horizontalAssemblyId = horizontal?.Assembly?.Id;
        if (horizontalAssemblyId != null)
        {
            if (joint.JointEndAssemblyId == horizontalAssemblyId)
                horizontal!.Meets.Add(joint);
            else if (joint.MeetEndAssemblyId == horizontalAssemblyId)
                horizontal!.MetBy.Add(joint);
        }

        var verticalAssemblyId = vertical?.Assembly?.Id;
        if (verticalAssemblyId != null)
        {
            if (joint.JointEndAssemblyId == verticalAssemblyId)
                vertical!.Meets.Add(joint);
            else if (joint.MeetEndAssemblyId == verticalAssemblyId)
                vertical!.MetBy.Add(joint);
        }
    }

    /// <summary>
    /// Joins one end of a horizontal to a face of a neighbouring vertical, with the horizontal as
    /// the joint end and the vertical as the meet end. Nothing is created when either member lacks
    /// an assembly or the horizontal has no back member fragments.
    /// </summary>
    private void CreateHorizontalJoint(MetaHorizontal horizontal, MetaVertical vertical, Side side, string horizontalGroupId)
    {
        if (horizontal.Assembly == null || vertical.Assembly == null)
            return;

        bool hIsSSG = (horizontal.Assembly as HorizontalAssembly)?.IsSsg == true;
        bool vIsSSG = (vertical.Assembly as VerticalAssembly)?.IsSsg == true;

        var ssgType = GetSsgType(hIsSSG, vIsSSG);

        // Left takes the last fragment and its RightPoints, and Right takes the first fragment and
        // its LeftPoints; these points also become the joint's path.
        var verticalFragment = side == Side.Left
            ? horizontal.BackMemberFragments.LastOrDefault()
            : horizontal.BackMemberFragments.FirstOrDefault();
        if (verticalFragment != null)
        {
            var edgePoints = side == Side.Left ? verticalFragment.RightPoints : verticalFragment.LeftPoints;
            var center = CalculateHorizontalJointCenter(edgePoints, vertical.X, vertical.Profile, side);

            // The normal points -X for a joint on the vertical's left face and +X for one on its
            // right face.
            Vector3D normal = side == Side.Left ? new Vector3D(-1, 0, 0) : new Vector3D(1, 0, 0);
            var joint = new MetaJoint(ssgType, normal, center, false, side, horizontal.Assembly!.Id, vertical.Assembly!.Id, JointType.MemberToMember, new LinearPath(edgePoints))
            {
                HorizontalGroupId = horizontalGroupId,
                JointEndAssembly = horizontal.Assembly,
                MeetEndAssembly = vertical.Assembly,
                Fragment = verticalFragment
            };

            RegisterJoint(joint, horizontal, vertical);
        }
    }

    /// <summary>
    /// Bridges the joint on the vertical's right face, at X = v.X + v.Profile and the horizontal's
    /// centerline Y, for a right-panel horizontal with no left partner. The joint is searched among
    /// all joints by center coordinates, so it is found only if the center from
    /// CalculateHorizontalJointCenter matches Y + Profile / 2 within tolerance; when no joint is
    /// found, no bridge is made.
    /// </summary>
    private void CreateRightOnlyBridge(MetaHorizontal rh, MetaVertical v, MullionRun run, bool vIsSsg)
    {
        // Throwing here ends the remaining passes through the catch in CreateMetaJoints.
        if (v.Assembly == null)
            throw new Exception("Vertical assembly is null");

        bool rhIsSSG = (rh.Assembly as HorizontalAssembly)?.IsSsg == true;
        var ssgType = GetSsgType(rhIsSSG, vIsSSG: vIsSsg);

        var jointX = v.X + v.Profile;
        var jointY = rh.Y + rh.Profile / 2;

        var rightJoint = _metadata.Joints.FirstOrDefault(j =>
            MathEx.AreApproximatelySame(j.CenterOfJoint.X, jointX) &&
            MathEx.AreApproximatelySame(j.CenterOfJoint.Y, jointY));

        if (rightJoint != null)
        {
            rightJoint.IsBridged = true;

            var bridge = new MetaBridge
            {
                Joints = new List<MetaJoint> { rightJoint },
                SsgType = ssgType,
                CenterOfBridge = new Point3D(jointX, jointY, 0)
            };
            _metadata.Bridges.Add(bridge);
        }
    }

    /// <summary>
    /// Mirror of CreateRightOnlyBridge for a left-panel horizontal with no right partner: the joint
    /// is sought on the vertical's left face, at X = v.X.
    /// </summary>
    private void CreateLeftOnlyBridge(MetaHorizontal lh, MetaVertical v, MullionRun run, bool vIsSsg)
    {
        if (v.Assembly == null)
            throw new Exception("Vertical assembly is null");

        bool lhIsSSG = (lh.Assembly as HorizontalAssembly)?.IsSsg == true;
        var ssgType = GetSsgType(lhIsSSG, vIsSSG: vIsSsg);

        var jointX = v.X;
        var jointY = lh.Y + lh.Profile / 2;

        var leftJoint = _metadata.Joints.FirstOrDefault(j =>
            MathEx.AreApproximatelySame(j.CenterOfJoint.X, jointX) &&
            MathEx.AreApproximatelySame(j.CenterOfJoint.Y, jointY));

        if (leftJoint != null)
        {
            leftJoint.IsBridged = true;

            var bridge = new MetaBridge
            {
                Joints = new List<MetaJoint> { leftJoint },
                SsgType = ssgType,
                CenterOfBridge = new Point3D(jointX, jointY, 0)
            };
            _metadata.Bridges.Add(bridge);
        }
    }

    /// <summary>
    /// Bridges a paired left and right horizontal across the vertical. Joints are sought on both
    /// faces at the centerline, and whichever are found, one or both, form a single bridge centered
    /// on the vertical's centerline. The SSG type comes from the left horizontal's flag and the
    /// vertical's flag.
    /// </summary>
    private void CreateHorizontalBridge(MetaHorizontal lh, MetaHorizontal rh, MetaVertical v, bool vIsSsg)
    {
        if (v.Assembly == null)
            throw new Exception("Vertical assembly is null");

        bool lhIsSSG = (lh.Assembly as HorizontalAssembly)?.IsSsg == true;
        var ssgType = GetSsgType(lhIsSSG, vIsSSG: vIsSsg);

        var leftJointX = v.X;
        var rightJointX = v.X + v.Profile;
        // The two horizontals were paired on equal centerlines, so the right one's Y serves for
        // both faces.
        var jointY = rh.Y + rh.Profile / 2;

        var leftJoint = _metadata.Joints.FirstOrDefault(j =>
            MathEx.AreApproximatelySame(j.CenterOfJoint.X, leftJointX) &&
            MathEx.AreApproximatelySame(j.CenterOfJoint.Y, jointY));

        var rightJoint = _metadata.Joints.FirstOrDefault(j =>
            MathEx.AreApproximatelySame(j.CenterOfJoint.X, rightJointX) &&
            MathEx.AreApproximatelySame(j.CenterOfJoint.Y, jointY));

        var bridgeJoints = new List<MetaJoint>();

        if (leftJoint != null)
        {
            leftJoint.IsBridged = true;
            bridgeJoints.Add(leftJoint);
        }

        if (rightJoint != null)
        {
            rightJoint.IsBridged = true;
            bridgeJoints.Add(rightJoint);
        }

        // When neither face has a joint, no bridge is added.
        if (bridgeJoints.Any())
        {
            var bridge = new MetaBridge
            {
                Joints = bridgeJoints,
                SsgType = ssgType,
                CenterOfBridge = new Point3D(v.X + v.Profile / 2, jointY, 0)
            };
            _metadata.Bridges.Add(bridge);
        }
    }

    /// <summary>
    /// Makes at most one top and one bottom edge joint for a vertical, at its centerline X. The Y
    /// is that of the first top or bottom point of the first fragment whose point lies on the
    /// matching edge paths. Returns early without an assembly, or when the metadata has no
    /// ElevationMinusCaulkRegion.
    /// </summary>
    private void CreateEdgeJointsForVertical(MetaVertical v)
    {
        if (v.Assembly == null)
            return;

        if (_metadata.ElevationMinusCaulkRegion == null)
            return;

        bool vIsSSG = (v.Assembly as VerticalAssembly)?.IsSsg == true;
        var verticalCenterX = v.X + v.Profile / 2;

        // Prevents a second top or bottom edge joint when several fragments end on the same edge.
        HashSet<Side> sidesWithEdgeJointsCreated = new HashSet<Side>();
        foreach (var fragment in v.BackMemberFragments)
        {
            if (fragment.TopPoints != null && fragment.TopPoints.Any())
            {
                var topPoint = fragment.TopPoints.First();
                var topYCoordinate = topPoint.Y;

                if (IsPointOnEdgePath(topPoint, Side.Top) && !sidesWithEdgeJointsCreated.Contains(Side.Top))
                {
                    CreateEdgeJoint(v, Side.Top, vIsSSG, verticalCenterX, topYCoordinate);
                    sidesWithEdgeJointsCreated.Add(Side.Top);
                }
            }

            if (fragment.BottomPoints != null && fragment.BottomPoints.Any())
            {
                var bottomPoint = fragment.BottomPoints.First();
                var bottomYCoordinate = bottomPoint.Y;

                if (IsPointOnEdgePath(bottomPoint, Side.Bottom) && !sidesWithEdgeJointsCreated.Contains(Side.Bottom))
                {
                    CreateEdgeJoint(v, Side.Bottom, vIsSSG, verticalCenterX, bottomYCoordinate);
                    sidesWithEdgeJointsCreated.Add(Side.Bottom);
                }
            }
        }
    }

    /// <summary>
    /// Makes edge joints at the left and right ends of a horizontal's fragments that lie on the
    /// left or right edge paths, at the horizontal's centerline Y. There is no per-side guard here,
    /// so each qualifying fragment end adds its own joint.
    /// </summary>
    private void CreateEdgeJointsForHorizontal(MetaHorizontal h)
    {
        if (h.Assembly == null)
            return;

        if (_metadata.ElevationMinusCaulkRegion == null)
            return;

        if (h.BackMemberFragments == null || !h.BackMemberFragments.Any())
            return;

        bool hIsSSG = (h.Assembly as HorizontalAssembly)?.IsSsg == true;
        var horizontalCenterY = h.Y + h.Profile / 2;

        foreach (var fragment in h.BackMemberFragments)
        {
            if (fragment.LeftPoints != null && fragment.LeftPoints.Any())
            {
                var leftPoint = fragment.LeftPoints.First();
                if (IsPointOnEdgePath(leftPoint, Side.Left))
                {
                    var leftEdgeX = leftPoint.X;
                    CreateEdgeJointForHorizontal(h, Side.Left, hIsSSG, leftEdgeX, horizontalCenterY);
                }
            }

            if (fragment.RightPoints != null && fragment.RightPoints.Any())
            {
                var rightPoint = fragment.RightPoints.First();
                if (IsPointOnEdgePath(rightPoint, Side.Right))
                {
                    var rightEdgeX = rightPoint.X;
                    CreateEdgeJointForHorizontal(h, Side.Right, hIsSSG, rightEdgeX, horizontalCenterY);
                }
            }
        }
    }

    /// <summary>
    /// Makes the edge joint for one named end of a horizontal. For Left it uses the fragment whose
    /// first left point has the smallest X, and for Right the one whose first right point has the
    /// largest X. Fragments without points sort last, and no joint is made if the chosen one has
    /// none. No edge path test is applied here.
    /// </summary>
    private void CreateEdgeJointForHorizontalSide(MetaHorizontal h, Side side)
    {
        if (h.Assembly == null)
            return;

        if (h.BackMemberFragments == null || !h.BackMemberFragments.Any())
            return;

        bool hIsSSG = (h.Assembly as HorizontalAssembly)?.IsSsg == true;

        if (side == Side.Left)
        {
            var leftmostFragment = h.BackMemberFragments
                .OrderBy(f => f.LeftPoints?.FirstOrDefault()?.X ?? double.MaxValue)
                .FirstOrDefault();
            // The is var pattern binds the value even when it is null, so the explicit null check
            // is what guards the call.
            if (leftmostFragment?.LeftPoints?.FirstOrDefault() is var leftPoint && leftPoint != null)
            {
                CreateEdgeJointForHorizontal(h, Side.Left, hIsSSG, leftPoint.X, h.Y + h.Profile / 2);
            }
        }
        else if (side == Side.Right)
        {
            var rightmostFragment = h.BackMemberFragments
                .OrderByDescending(f => f.RightPoints?.FirstOrDefault()?.X ?? double.MinValue)
                .FirstOrDefault();
            if (rightmostFragment?.RightPoints?.FirstOrDefault() is var rightPoint && rightPoint != null)
            {
                CreateEdgeJointForHorizontal(h, Side.Right, hIsSSG, rightPoint.X, h.Y + h.Profile / 2);
            }
        }
    }

    /// <summary>
    /// Builds one horizontal edge joint; only Left and Right are accepted, and any other side
    /// returns with no joint. The horizontal is the joint end, EDGE_LEFT or EDGE_RIGHT is the meet
    /// end id, and there is no meet assembly object.
    /// </summary>
    private void CreateEdgeJointForHorizontal(MetaHorizontal h, Side edge, bool hIsSSG, double jointX, double jointY)
    {
        if (h.Assembly == null)
            return;

        // With the vertical flag fixed at false, the type is OnlyHAdjacent for an SSG horizontal
        // and None otherwise.
        bool vIsSSG = false; // Edge joints don't have vertical SSG
        var ssgType = GetSsgType(hIsSSG, vIsSSG);

        string meetAssemblyId;
        Vector3D normal;
        Point3D center;
        switch (edge)
        {
            case Side.Left:
                meetAssemblyId = EdgeLeftAssemblyId;
                normal = new Vector3D(1, 0);
                center = new Point3D(jointX, jointY, 0);
                break;
            case Side.Right:
                meetAssemblyId = EdgeRightAssemblyId;
                normal = new Vector3D(-1, 0);
                center = new Point3D(jointX, jointY, 0);
                break;
            default:
                return;
        }

        // Can be null when the horizontal has no usable fragment points; the joint is still
        // created with that path.
        var edgePath = GetHorizontalEdgePath(h, edge);

        var joint = new MetaJoint(ssgType, normal, center, false, edge, h.Assembly!.Id, meetAssemblyId, JointType.Edge, edgePath)
        {
            JointEndAssembly = h.Assembly,
            MeetEndAssembly = null
        };

        RegisterJoint(joint, h, null);
    }

    /// <summary>
    /// Builds one vertical edge joint at the given center. Each of the four sides maps to a normal
    /// and the matching edge id, and the SSG type is OnlyVAdjacent for an SSG vertical and None
    /// otherwise.
    /// </summary>
    private void CreateEdgeJoint(MetaVertical v, Side edge, bool vIsSsg, double jointX, double jointY)
    {
        if (v.Assembly == null)
            return;

        var ssgType = GetSsgType(false, vIsSsg);

        Vector3D normal;
        string meetAssemblyId;
        switch (edge)
        {
            case Side.Top:
                normal = new Vector3D(0, -1);
                meetAssemblyId = EdgeTopAssemblyId;
                break;
            case Side.Bottom:
                normal = new Vector3D(0, 1);
                meetAssemblyId = EdgeBottomAssemblyId;
                break;
            case Side.Left:
                normal = new Vector3D(-1, 0);
                meetAssemblyId = EdgeLeftAssemblyId;
                break;
            case Side.Right:
                normal = new Vector3D(1, 0);
                meetAssemblyId = EdgeRightAssemblyId;
                break;
            default:
                return;
        }

        var center = new Point3D(jointX, jointY, 0);
        // The path comes from the vertical's extreme fragment on that side, which need not be the
        // fragment that led to this joint.
        var edgePath = GetVerticalEdgePath(v, edge);

        var joint = new MetaJoint(ssgType, normal, center, false, edge, v.Assembly!.Id, meetAssemblyId, JointType.Edge, edgePath)
        {
            JointEndAssembly = v.Assembly,
            MeetEndAssembly = null
        };

        RegisterJoint(joint, null, v);
    }

    /// <summary>
    /// Adds a receptor joint when the center of the fragment's top or bottom points touches a
    /// fragment of the receptor: on or inside its region when it has one, otherwise on its path
    /// within tolerance. The first touching receptor fragment ends the loop, so each call makes at
    /// most one joint. A receptor without an assembly, or a null fragment, means no joint.
    /// </summary>
    private void CreateVerticalReceptorJointIfTouching(MetaVertical vertical, MetaVerticalFragment? fragment, Side side, MetaReceptor? receptor)
    {
        if (receptor?.Assembly == null)
            return;

        if (fragment == null)
            return;

        var receptorFragments = receptor.ReceptorRuns.SelectMany(r => r.ReceptorFragments);
        foreach (var receptorFragment in receptorFragments)
        {
            // When the receptor has fragments, null or empty points make
            // CalculateVerticalJointCenter throw, which ends the run through the catch in
            // CreateMetaJoints.
            var edgePoints = side == Side.Top ? fragment.TopPoints : fragment.BottomPoints;
            var center = CalculateVerticalJointCenter(edgePoints!);

            bool touches = receptorFragment.Region != null
                ? (receptorFragment.Region.IsPointOnContour(center, MathEx.GeometryTolerance) || receptorFragment.Region.IsPointInside(center))
                : center.IsOnCurve(receptorFragment.Path, MathEx.GeometryTolerance);

            if (touches)
            {
                // The vertical SSG flag is passed as false, so receptor joints made here are typed
                // None.
                CreateReceptorJoint(vertical, side, false, center.X, center.Y, receptor.Assembly);
                break;
            }
        }
    }

    /// <summary>
    /// The vertical is the joint end and the receptor assembly is the meet end. The normal is -Y at
    /// the top and +Y at the bottom, and the path comes from the vertical's topmost or bottommost
    /// fragment.
    /// </summary>
    private void CreateReceptorJoint(MetaVertical v, Side side, bool vIsSsg, double jointX, double jointY, ReceptorAssembly receptorAssembly)
    {
        if (v.Assembly == null)
            return;

        var ssgType = GetSsgType(false, vIsSsg);

        Vector3D normal = side == Side.Top ? new Vector3D(0, -1) : new Vector3D(0, 1);
        var center = new Point3D(jointX, jointY, 0);
        var edgePath = GetVerticalEdgePath(v, side);

        var joint = new MetaJoint(ssgType, normal, center, false, side, v.Assembly!.Id, receptorAssembly.Id, JointType.Receptor, edgePath)
        {
            JointEndAssembly = v.Assembly,
            MeetEndAssembly = receptorAssembly
        };

        RegisterJoint(joint, null, v);
    }

    /// <summary>
    /// Picks one configuration per distinct joint-end and meet-end id pair and gives it to every
    /// joint with that pair, so matching runs once per pair rather than once per joint. Joints keep
    /// their previous JointAssembly when the framing system has no joint assemblies or no
    /// configuration matches.
    /// </summary>
    private void AssignJointAssemblies()
    {
        if (_framingSystem?.JointAssemblies == null || !_framingSystem.JointAssemblies.Any())
        {
            return;
        }

        var priorityLookup = CreateJointAssemblyPriorityLookup();

        var jointGroups = GroupJointsByKey();

        foreach (var group in jointGroups)
        {
            // All joints in a group share both ids, so the first gives the same answer as any
            // other.
            var representativeJoint = group.Value.First();

            var bestAssembly = FindBestMatchingJointAssembly(representativeJoint, priorityLookup);

            if (bestAssembly != null)
            {
                foreach (var joint in group.Value)
                {
                    if (bestAssembly != null)
                    {
                        joint.JointAssembly = bestAssembly;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Groups follow the first-seen order of _metadata.Joints, and joints with identical id pairs
    /// go into one list.
    /// </summary>
    private Dictionary<string, List<MetaJoint>> GroupJointsByKey()
    {
        var groups = new Dictionary<string, List<MetaJoint>>();

        foreach (var joint in _metadata.Joints)
        {
            var key = GetJointKey(joint);

            if (!groups.ContainsKey(key))
            {
                groups[key] = new List<MetaJoint>();
            }

            groups[key].Add(joint);
        }

        return groups;
    }

    /// <summary>
    /// Example: a vertical V1 meeting the top edge gives "V1|EDGE_TOP". A null id becomes the text
    /// null, and FindBestMatchingJointAssembly returns no match for such joints anyway.
    /// </summary>
    private string GetJointKey(MetaJoint joint)
    {
        string part1 = joint.JointEndAssemblyId ?? "null";
        string part2 = joint.MeetEndAssemblyId ?? "null";
        return $"{part1}|{part2}";
    }

    /// <summary>
    /// Gives each bridge the bridge parts of the configurations assigned to its joints,
    /// deduplicated by PartNumber so the first occurrence in joint order is kept. It must run after
    /// AssignJointAssemblies. A bridge whose joints have no configuration ends up with an empty
    /// list, which replaces any earlier value.
    /// </summary>
    private void ProcessBridgePartsForIntersections()
    {
        foreach (var bridge in _metadata.Bridges)
        {
            var allParts = new List<FendeVio.Models.Assemblies.AssemblyPart>();
            foreach (var joint in bridge.Joints)
            {
                if (joint.JointAssembly?.BridgeParts != null)
                {
                    allParts.AddRange(joint.JointAssembly.BridgeParts);
                }
            }

            // Example: bottom joint parts A and B plus top joint parts B and C give A, B, C, with
            // B taken from the bottom joint.
            var uniqueParts = allParts
                .GroupBy(bp => bp.PartNumber)
                .Select(g => g.First())
                .ToList();

            bridge.BridgeParts = uniqueParts;
        }
    }

    /// <summary>
    /// Indexes configurations under every pairing of their joint-end and meet-end selections,
    /// keeping framing-system order in each list; that order later decides ties by taking the last
    /// entry. Example: joint selection All Heads with meet selections Any and EDGE_LEFT gives keys
    /// "All Heads|Any" and "All Heads|EDGE_LEFT", both holding this configuration.
    /// </summary>
    private Dictionary<string, List<JointConfiguration>> CreateJointAssemblyPriorityLookup()
    {
        var priorityLookup = new Dictionary<string, List<JointConfiguration>>();

        // The ! rests on the check in AssignJointAssemblies, the only caller.
        foreach (var jointAssembly in _framingSystem!.JointAssemblies)
        {
            var jointConfigColumn = new JointConfiguration
            {
                PlugParts = jointAssembly.PlugParts,
                BridgeParts = jointAssembly.BridgeParts,
                PerJointParts = jointAssembly.PerJointParts,
                JointAssemblySelections = jointAssembly.JointAssemblySelections,
                MeetAssemblySelections = jointAssembly.MeetAssemblySelections
            };

            var combinations = new List<string>();
            foreach (var jointSelection in jointConfigColumn.JointAssemblySelections)
            {
                foreach (var meetSelection in jointConfigColumn.MeetAssemblySelections)
                {
                    var combinationKey = $"{jointSelection}|{meetSelection}";
                    combinations.Add(combinationKey);
                }
            }

            foreach (var combinationKey in combinations)
            {
                if (!priorityLookup.ContainsKey(combinationKey))
                {
                    priorityLookup[combinationKey] = new List<JointConfiguration>();
                }

                priorityLookup[combinationKey].Add(jointConfigColumn);
            }
        }

        return priorityLookup;
    }

    /// <summary>
    /// Looks up the exact id pair first; when that key exists, only its configurations are ranked
    /// and broader selections are ignored. Otherwise every key whose two halves match the ids
    /// through IsAssemblyMatch contributes, and the combined list is ranked. A joint missing either
    /// id never gets a configuration.
    /// </summary>
    private JointConfiguration? FindBestMatchingJointAssembly(MetaJoint joint, Dictionary<string, List<JointConfiguration>> priorityLookup)
    {
        if (joint.JointEndAssemblyId == null || joint.MeetEndAssemblyId == null)
        {
            return null;
        }

        var jointEndId = joint.JointEndAssemblyId;
        var meetEndId = joint.MeetEndAssemblyId;

        var exactKey = $"{jointEndId}|{meetEndId}";
        if (priorityLookup.TryGetValue(exactKey, out var exactMatches))
        {
            return GetHighestPriorityAssembly(exactMatches, jointEndId, meetEndId);
        }

        var genericMatches = new List<JointConfiguration>();

        foreach (var kvp in priorityLookup)
        {
            // A key splits into exactly two parts only when neither selection contains the
            // separator itself; other keys are skipped here.
            var parts = kvp.Key.Split('|');
            if (parts.Length == 2)
            {
                var jointSelection = parts[0];
                var meetSelection = parts[1];

                if (IsAssemblyMatch(jointEndId, jointSelection) && IsAssemblyMatch(meetEndId, meetSelection))
                {
                    // A configuration that matches under several keys appears several times here;
                    // ranking only filters and scores, so the repeats do not change the winner's
                    // identity.
                    genericMatches.AddRange(kvp.Value);
                }
            }
        }

        if (genericMatches.Any())
        {
            return GetHighestPriorityAssembly(genericMatches, jointEndId, meetEndId);
        }

        return null;
    }

    /// <summary>
    /// Ranks candidates in three tiers: both ends named by exact id, one end named exactly, then
    /// both ends matched only by category. In the exact tier the last candidate wins, so a later
    /// configuration overrides an earlier one; the other two tiers go to GetBestGenericMatch.
    /// </summary>
    private JointConfiguration? GetHighestPriorityAssembly(List<JointConfiguration> assemblies, string jointEndId, string meetEndId)
    {
        if (!assemblies.Any())
            return null;

        var exactMatches = new List<JointConfiguration>();
        var mixedMatches = new List<JointConfiguration>();
        var genericMatches = new List<JointConfiguration>();

        foreach (var assembly in assemblies)
        {
            var jointExact = assembly.JointAssemblySelections.Contains(jointEndId);
            var meetExact = assembly.MeetAssemblySelections.Contains(meetEndId);

            if (jointExact && meetExact)
            {
                exactMatches.Add(assembly);
            }
            else if (jointExact || meetExact)
            {
                mixedMatches.Add(assembly);
            }
            else
            {
                // Reached only when neither side is an exact id, so a candidate stays in only if
                // category matches hold on both sides.
                var jointGeneric = assembly.JointAssemblySelections.Any(s => IsAssemblyMatch(jointEndId, s));
                var meetGeneric = assembly.MeetAssemblySelections.Any(s => IsAssemblyMatch(meetEndId, s));

                if (jointGeneric && meetGeneric)
                {
                    genericMatches.Add(assembly);
                }
            }
        }

        if (exactMatches.Any())
        {
            return exactMatches.Last();
        }

        if (mixedMatches.Any())
        {
            return GetBestGenericMatch(mixedMatches, jointEndId, meetEndId);
        }

        if (genericMatches.Any())
        {
            return GetBestGenericMatch(genericMatches, jointEndId, meetEndId);
        }

        return null;
    }

    /// <summary>
    /// The lowest total score wins, because smaller priorities mark narrower selections, and ties
    /// go to the last candidate. Example: for a left jamb meeting EDGE_TOP, All Jambs plus All
    /// Opening Edges scores 60 + 50 = 110, and All Left Jambs plus Top Edge scores 20 + 30 = 50, so
    /// the second is chosen.
    /// </summary>
    private JointConfiguration GetBestGenericMatch(List<JointConfiguration> assemblies, string jointEndId, string meetEndId)
    {
        var scored = assemblies.Select(assembly =>
        {
            int score = CalculateGenericMatchScore(assembly, jointEndId, meetEndId);
            return new { Assembly = assembly, Score = score };
        }).ToList();

        var bestScore = scored.Min(x => x.Score);
        var bestMatches = scored.Where(x => x.Score == bestScore).Select(x => x.Assembly).ToList();

        return bestMatches.Last();
    }

    /// <summary>
    /// Sums the priority of every selection that matches on both sides, so a configuration listing
    /// several matching categories scores higher and loses to a narrower one; an exact id selection
    /// matches but adds 0.
    /// </summary>
    private int CalculateGenericMatchScore(JointConfiguration assembly, string jointEndId, string meetEndId)
    {
        int score = 0;

        foreach (var selection in assembly.JointAssemblySelections)
        {
            if (IsAssemblyMatch(jointEndId, selection))
            {
                score += GetGenericSelectionPriority(selection);
            }
        }

        foreach (var selection in assembly.MeetAssemblySelections)
        {
            if (IsAssemblyMatch(meetEndId, selection))
            {
                score += GetGenericSelectionPriority(selection);
            }
        }

        return score;
    }

    /// <summary>
    /// Smaller means narrower: Any is 100, All Horizontal and All Vertical are 80, and so on down
    /// to All Left Jambs and All Right Jambs at 20. Unknown text, including exact assembly ids,
    /// gives 0.
    /// </summary>
    private int GetGenericSelectionPriority(string selection)
    {
        switch (selection)
        {
            case "Any": return 100;
            case "All Horizontal":
            case "All Vertical": return 80;
            case "All Door Heads":
            case "All Jambs":
            case "All Heads":
            case "All Sills":
            case "All Transom Heads": return 60;
            case "All Intermediate Horizontals":
            case "All Intermediate Verticals": return 40;
            case "All Opening Edges":
            case "All Receptors": return 50;
            case "Head Receptors":
            case "Sill Receptors":
            case "Left Edge":
            case "Top Edge":
            case "Bottom Edge":
            case "Right Edge": return 30;
            case "All Left Jambs":
            case "All Right Jambs": return 20;
            default: return 0;
        }
    }

    /// <summary>
    /// Decides whether a selection covers an assembly id. Equal text always matches; otherwise the
    /// category name is resolved against the framing system's assemblies, the edge ids or the
    /// receptors. Unknown selections match nothing.
    /// </summary>
    public bool IsAssemblyMatch(string assemblyId, string selection)
    {
        if (assemblyId == selection)
            return true;

        switch (selection)
        {
            case "Any":
                // Any covers every id except those starting with EDGE_ and the head and sill
                // receptor ids, so edges and receptors need their own selections.
                return !IsEdgeAssemblyId(assemblyId) && !IsReceptorAssembly(assemblyId);

            case "All Horizontal":
                // Covers the HorizontalMullion, Head and Sill types; door and transom head splits
                // are not included.
                return IsHorizontalAssembly(assemblyId);

            case "All Vertical":
                return IsVerticalAssembly(assemblyId);

            case "All Jambs":
                return IsJambAssembly(assemblyId);

            case "All Heads":
                return IsHeadAssembly(assemblyId);

            case "All Door Heads":
                // The door head and transom head checks also search entrance door frames through
                // ResolveAssemblyType, unlike the other category checks.
                return IsDoorHeadAssembly(assemblyId);

            case "All Transom Heads":
                return IsTransomHeadAssembly(assemblyId);

            case "All Sills":
                return IsSillAssembly(assemblyId);

            case "All Intermediate Horizontals":
                return IsHorizontalMullionAssembly(assemblyId);

            case "All Left Jambs":
                return IsLeftJambAssembly(assemblyId);

            case "All Right Jambs":
                return IsRightJambAssembly(assemblyId);

            case "All Intermediate Verticals":
                return IsVerticalMullionAssembly(assemblyId);

            case "All Opening Edges":
                return IsEdgeAssemblyId(assemblyId);

            case "Top Edge":
                return assemblyId == EdgeTopAssemblyId;

            case "Bottom Edge":
                return assemblyId == EdgeBottomAssemblyId;

            case "Left Edge":
                return assemblyId == EdgeLeftAssemblyId;

            case "Right Edge":
                return assemblyId == EdgeRightAssemblyId;

            case "All Receptors":
                return IsReceptorAssembly(assemblyId);

            case "Head Receptors":
                return IsHeadReceptorAssembly(assemblyId);

            case "Sill Receptors":
                return IsSillReceptorAssembly(assemblyId);

            default:
                return false;
        }
    }

    /// <summary>
    /// Each category check looks the id up in the framing system's assembly list; an id not found
    /// there, or a null framing system, gives false.
    /// </summary>
    private bool IsHorizontalAssembly(string assemblyId)
    {
        var assembly = _framingSystem?.Assemblies.FirstOrDefault(a => a.Id == assemblyId);
        return assembly?.Type == AssemblyType.HorizontalMullion ||
               assembly?.Type == AssemblyType.Head ||
               assembly?.Type == AssemblyType.Sill;
    }

    /// <summary>
    /// Covers VariableMullion and both jamb types.
    /// </summary>
    private bool IsVerticalAssembly(string assemblyId)
    {
        var assembly = _framingSystem?.Assemblies.FirstOrDefault(a => a.Id == assemblyId);
        return assembly?.Type == AssemblyType.VariableMullion ||
               assembly?.Type == AssemblyType.LeftJamb ||
               assembly?.Type == AssemblyType.RightJamb;
    }

    private bool IsJambAssembly(string assemblyId)
    {
        var assembly = _framingSystem?.Assemblies.FirstOrDefault(a => a.Id == assemblyId);
        return assembly?.Type == AssemblyType.LeftJamb ||
               assembly?.Type == AssemblyType.RightJamb;
    }

    private bool IsHeadAssembly(string assemblyId)
    {
        var assembly = _framingSystem?.Assemblies.FirstOrDefault(a => a.Id == assemblyId);
        return assembly?.Type == AssemblyType.Head;
    }

    private bool IsDoorHeadAssembly(string assemblyId)
    {
        return ResolveAssemblyType(assemblyId) == AssemblyType.DoorHeadSplit;
    }

    private bool IsTransomHeadAssembly(string assemblyId)
    {
        return ResolveAssemblyType(assemblyId) == AssemblyType.TransomHeadSplit;
    }

    /// <summary>
    /// Resolves assembly type from framing system or door frame (for split components)
    /// </summary>
    private AssemblyType? ResolveAssemblyType(string? assemblyId)
    {
        // Framing system assemblies take precedence; only ids absent there are searched in each
        // entrance's door frame, and the first match's type is returned.
        if (string.IsNullOrEmpty(assemblyId))
            return null;

        var assembly = _framingSystem?.Assemblies.FirstOrDefault(a => a.Id == assemblyId);
        if (assembly != null)
            return assembly.Type;

        if (_metadata?.Entrances != null)
        {
            foreach (var entrance in _metadata.Entrances)
            {
                var doorFrameAssemblies = entrance.DoorFrame?.Assemblies;
                if (doorFrameAssemblies != null)
                {
                    foreach (var doorAssembly in doorFrameAssemblies)
                    {
                        if (doorAssembly.Id == assemblyId)
                            return doorAssembly.Type;
                    }
                }
            }
        }

        return null;
    }

    private bool IsSillAssembly(string assemblyId)
    {
        var assembly = _framingSystem?.Assemblies.FirstOrDefault(a => a.Id == assemblyId);
        return assembly?.Type == AssemblyType.Sill;
    }

    private bool IsHorizontalMullionAssembly(string assemblyId)
    {
        var assembly = _framingSystem?.Assemblies.FirstOrDefault(a => a.Id == assemblyId);
        return assembly?.Type == AssemblyType.HorizontalMullion;
    }

    private bool IsLeftJambAssembly(string assemblyId)
    {
        var assembly = _framingSystem?.Assemblies.FirstOrDefault(a => a.Id == assemblyId);
        return assembly?.Type == AssemblyType.LeftJamb;
    }

    private bool IsRightJambAssembly(string assemblyId)
    {
        var assembly = _framingSystem?.Assemblies.FirstOrDefault(a => a.Id == assemblyId);
        return assembly?.Type == AssemblyType.RightJamb;
    }

    private bool IsVerticalMullionAssembly(string assemblyId)
    {
        var assembly = _framingSystem?.Assemblies.FirstOrDefault(a => a.Id == assemblyId);
        return assembly?.Type == AssemblyType.VariableMullion;
    }

    /// <summary>
    /// An ordinal prefix test, which recognises all four edge constants of this class.
    /// </summary>
    private static bool IsEdgeAssemblyId(string assemblyId)
    {
        return assemblyId.StartsWith("EDGE_", StringComparison.Ordinal);
    }

    private bool IsHeadReceptorAssembly(string assemblyId)
    {
        return IsReceptorAssembly(assemblyId, _metadata.HeadReceptor);
    }

    private bool IsSillReceptorAssembly(string assemblyId)
    {
        return IsReceptorAssembly(assemblyId, _metadata.SillReceptor);
    }

    private bool IsReceptorAssembly(string assemblyId)
    {
        return IsHeadReceptorAssembly(assemblyId) || IsSillReceptorAssembly(assemblyId);
    }

    /// <summary>
    /// Matches only when the receptor has a non-empty assembly id equal to the given id under
    /// ordinal comparison; a missing receptor never matches.
    /// </summary>
    private static bool IsReceptorAssembly(string assemblyId, MetaReceptor? receptor)
    {
        var receptorId = receptor?.Assembly?.Id;
        return !string.IsNullOrEmpty(receptorId) &&
               string.Equals(assemblyId, receptorId, StringComparison.Ordinal);
    }

    /// <summary>
    /// Outcome of the end-joint rules for a vertical end without intersections: join a head or
    /// sill, join a receptor, or join the elevation edge.
    /// </summary>
    private enum VerticalEndJointType
    {
        MemberToMember,
        Receptor,
        Edge
    }

    /// <summary>
    /// Applies ordered rules to the framing flags for one end; the first rule that holds decides,
    /// and null means no joint at that end. interruptsJamb is known only for wall jambs, while
    /// jambsInterruptContinuous uses the wall-jamb flag for wall jambs and the door-jamb flag for
    /// every other vertical.
    /// </summary>
    private VerticalEndJointType? DetermineVerticalEndJointType(bool isWallJamb, bool isDoorJamb, bool? verticalDoesNotInterrupt, Side side)
    {
        bool sideIsHead = side == Side.Top;

        bool? interruptsJamb = side == Side.Top
            ? (isWallJamb ? _framingSystem?.WallJambsInterruptHead : null)
            : (isWallJamb ? _framingSystem?.WallJambsInterruptSill : null);

        bool? hasContinuous = sideIsHead
            ? _framingSystem?.HasContinuousHead
            : _framingSystem?.HasContinuousSill;

        bool? jambsInterruptContinuous = sideIsHead
            ? (isWallJamb
                ? _framingSystem?.WallJambsInterruptContinuousHead
                : _framingSystem?.DoorJambsInterruptContinuousHead)
            : (isWallJamb
                ? _framingSystem?.WallJambsInterruptContinuousSill
                : _framingSystem?.DoorJambsInterruptContinuousSill);

        // Rule 1: a wall jamb whose flag says it does not interrupt the member, and whose own
        // assembly is not flagged true, meets that member. Example: a LeftJamb with
        // WallJambsInterruptHead false and DoesNotInterruptHead null gives MemberToMember.
        if (isWallJamb && interruptsJamb == false && !(verticalDoesNotInterrupt ?? false))
        {
            return VerticalEndJointType.MemberToMember;
        }
        else if ((interruptsJamb == true && hasContinuous == true && jambsInterruptContinuous != true) ||
                 ((verticalDoesNotInterrupt == false) && hasContinuous == true))
        {
            // Rule 2: when a continuous member exists, a wall jamb that interrupts the plain
            // member but not the continuous one ends at the receptor, and so does any vertical
            // whose DoesNotInterrupt flag is false.
            return VerticalEndJointType.Receptor;
        }
        else if ((hasContinuous == true && jambsInterruptContinuous == true && verticalDoesNotInterrupt == null) ||
                 ((hasContinuous == false && interruptsJamb == true) ||
                 (hasContinuous == false && verticalDoesNotInterrupt == false)))
        {
            // Rule 3: an edge joint when a continuous member exists and the jambs interrupt it
            // while the vertical has no flag, or when there is no continuous member and the
            // vertical interrupts. Example: a mullion with HasContinuousHead false and
            // DoesNotInterruptHead false gives Edge.
            return VerticalEndJointType.Edge;
        }
        else if (verticalDoesNotInterrupt == true ||
                 verticalDoesNotInterrupt == null && interruptsJamb == false)
        {
            // Rule 4: a vertical flagged true, or an unflagged one where wall jambs do not
            // interrupt, meets the member.
            return VerticalEndJointType.MemberToMember;
        }
        else if (interruptsJamb == false)
        {
            return VerticalEndJointType.MemberToMember;
        }

        // Reached, for example, by a non-jamb vertical with no flag while HasContinuousHead is
        // false; that end then gets no joint.
        return null;
    }

    /// <summary>
    /// Dispatches one end-joint decision, and null does nothing. Receptor uses the head receptor
    /// for the top and the sill receptor for the bottom, Edge runs the vertical-wide edge pass once
    /// per vertical, and MemberToMember searches the adjacent panels.
    /// </summary>
    private void CreateVerticalEndJoint(MetaVertical vertical, MetaVerticalFragment fragment, VerticalEndJointType? jointType, Side side, HashSet<MetaVertical> verticalsWithEdgeJointsCreated)
    {
        if (jointType == null)
            return;

        switch (jointType)
        {
            case VerticalEndJointType.Receptor:
                var receptor = side == Side.Top ? _metadata.HeadReceptor : _metadata.SillReceptor;
                CreateVerticalReceptorJointIfTouching(vertical, fragment, side, receptor);
                break;

            case VerticalEndJointType.Edge:
                if (!verticalsWithEdgeJointsCreated.Contains(vertical))
                {
                    CreateEdgeJointsForVertical(vertical);
                    verticalsWithEdgeJointsCreated.Add(vertical);
                }
                break;

            case VerticalEndJointType.MemberToMember:
                CreateVerticalToHorizontalJoint(vertical, fragment, side);
                break;
        }
    }

    /// <summary>
    /// Joins a fragment end to the horizontal named by an intersection record, using the first
    /// horizontal in panel order that carries that group id. No joint is made when the vertical or
    /// that horizontal lacks an assembly, or when the fragment has no points on that side.
    /// </summary>
    private void CreateVerticalToHorizontalJointFromIntersection(MetaVertical vertical, MetaVerticalFragment fragment, HorizontalIntersectionRecord intersection)
    {
        if (vertical.Assembly == null)
            return;

        var horizontal = _metadata.Panels
            .SelectMany(p => p.Horizontals)
            .FirstOrDefault(h => h.HorizontalGroupId == intersection.HorizontalGroupId);

        if (horizontal?.Assembly == null)
            return;

        var edgePoints = intersection.Side == Side.Top ? fragment.TopPoints : fragment.BottomPoints;
        if (edgePoints == null || edgePoints.Count == 0)
            return;

        var center = CalculateVerticalJointCenter(edgePoints);

        bool vIsSSG = (vertical.Assembly as VerticalAssembly)?.IsSsg == true;
        bool hIsSSG = (horizontal.Assembly as HorizontalAssembly)?.IsSsg == true;
        var ssgType = GetSsgType(hIsSSG, vIsSSG);

        Vector3D normal = intersection.Side == Side.Top ? new Vector3D(0, -1, 0) : new Vector3D(0, 1, 0);
        var fragmentEdgePath = GetVerticalFragmentEdgePath(fragment, intersection.Side);

        var joint = new MetaJoint(ssgType, normal, center, false, intersection.Side, vertical.Assembly!.Id, horizontal.Assembly!.Id, JointType.MemberToMember, fragmentEdgePath)
        {
            HorizontalGroupId = intersection.HorizontalGroupId,
            JointEndAssembly = vertical.Assembly,
            MeetEndAssembly = horizontal.Assembly
        };

        RegisterJoint(joint, horizontal, vertical);
    }

    /// <summary>
    /// Without an intersection record, the horizontal is taken from the panels beside the vertical,
    /// and no joint is made when none qualifies or the fragment has no points on that side.
    /// </summary>
    private void CreateVerticalToHorizontalJoint(MetaVertical vertical, MetaVerticalFragment fragment, Side side)
    {
        if (vertical.Assembly == null)
            return;

        var leftPanel = vertical.GetLeftPanel(_metadata);
        var rightPanel = vertical.GetRightPanel(_metadata);

        MetaHorizontal? selectedHorizontal = null;

        if (side == Side.Top)
        {
            // The order of preference is the highest effective head in the left panel, then its
            // highest DoorHeadSplit, then the same two in the right panel; for the bottom, the
            // lowest effective sill on the left, then on the right.
            selectedHorizontal = leftPanel?.Horizontals.Where(h => h.IsEffectiveHead).OrderByDescending(h => h.Y).FirstOrDefault()
                ?? leftPanel?.Horizontals.Where(h => h.Assembly?.Type == AssemblyType.DoorHeadSplit).OrderByDescending(h => h.Y).FirstOrDefault()
                ?? rightPanel?.Horizontals.Where(h => h.IsEffectiveHead).OrderByDescending(h => h.Y).FirstOrDefault()
                ?? rightPanel?.Horizontals.Where(h => h.Assembly?.Type == AssemblyType.DoorHeadSplit).OrderByDescending(h => h.Y).FirstOrDefault();
        }
        else if (side == Side.Bottom)
        {
            selectedHorizontal = leftPanel?.Horizontals.Where(h => h.IsEffectiveSill).OrderBy(h => h.Y).FirstOrDefault()
                ?? rightPanel?.Horizontals.Where(h => h.IsEffectiveSill).OrderBy(h => h.Y).FirstOrDefault();
        }

        if (selectedHorizontal?.Assembly == null)
            return;

        var edgePoints = side == Side.Top ? fragment.TopPoints : fragment.BottomPoints;
        if (edgePoints == null || edgePoints.Count == 0)
            return;

        var center = CalculateVerticalJointCenter(edgePoints);

        bool vIsSSG = (vertical.Assembly as VerticalAssembly)?.IsSsg == true;
        bool hIsSSG = (selectedHorizontal.Assembly as HorizontalAssembly)?.IsSsg == true;
        var ssgType = GetSsgType(hIsSSG, vIsSSG);

        Vector3D normal = side == Side.Top ? new Vector3D(0, -1, 0) : new Vector3D(0, 1, 0);
        var fragmentEdgePath = GetVerticalFragmentEdgePath(fragment, side);

        var joint = new MetaJoint(ssgType, normal, center, false, side, vertical.Assembly!.Id, selectedHorizontal.Assembly!.Id, JointType.MemberToMember, fragmentEdgePath)
        {
            HorizontalGroupId = selectedHorizontal.HorizontalGroupId,
            JointEndAssembly = vertical.Assembly,
            MeetEndAssembly = selectedHorizontal.Assembly
        };

        RegisterJoint(joint, selectedHorizontal, vertical);
    }

    /// <summary>
    /// Returns the path of a horizontal's extreme fragment toward one side, chosen by region
    /// extent, with point X as the fallback and fragments lacking both sorted last. Left reads that
    /// fragment's RightPoints and Right its LeftPoints, the same pairing CreateHorizontalJoint
    /// uses.
    /// </summary>
    private LinearPath? GetHorizontalEdgePath(MetaHorizontal horizontal, Side side)
    {
        if (horizontal?.BackMemberFragments == null || !horizontal.BackMemberFragments.Any())
            return null;

        var fragment = side == Side.Left
            ? horizontal.BackMemberFragments.OrderBy(f =>
                f.Region?.GetMinX() ?? f.LeftPoints?.FirstOrDefault()?.X ?? double.MaxValue).FirstOrDefault()
            : horizontal.BackMemberFragments.OrderByDescending(f =>
                f.Region?.GetMaxX() ?? f.RightPoints?.FirstOrDefault()?.X ?? double.MinValue).FirstOrDefault();

        if (fragment == null)
            return null;

        var edgePoints = side == Side.Left ? fragment.RightPoints : fragment.LeftPoints;
        if (edgePoints == null || !edgePoints.Any())
            return null;

        return new LinearPath(edgePoints);
    }

    /// <summary>
    /// Chooses the topmost fragment by region max Y for Top, and the bottommost by min Y for any
    /// other side, with point Y as the fallback. The path is built from that fragment's top or
    /// bottom points, or is null if it has none.
    /// </summary>
    private LinearPath? GetVerticalEdgePath(MetaVertical vertical, Side side)
    {
        if (vertical?.BackMemberFragments == null || !vertical.BackMemberFragments.Any())
            return null;

        var fragment = side == Side.Top
            ? vertical.BackMemberFragments.OrderByDescending(f =>
                f.Region?.GetMaxY() ?? f.TopPoints?.FirstOrDefault()?.Y ?? double.MinValue).FirstOrDefault()
            : vertical.BackMemberFragments.OrderBy(f =>
                f.Region?.GetMinY() ?? f.BottomPoints?.FirstOrDefault()?.Y ?? double.MaxValue).FirstOrDefault();

        if (fragment == null)
            return null;

        var edgePoints = side == Side.Top ? fragment.TopPoints : fragment.BottomPoints;
        if (edgePoints == null || !edgePoints.Any())
            return null;

        return new LinearPath(edgePoints);
    }

    /// <summary>
    /// Like GetVerticalEdgePath but for a given fragment; any side other than Top reads the bottom
    /// points.
    /// </summary>
    private LinearPath? GetVerticalFragmentEdgePath(MetaVerticalFragment fragment, Side side)
    {
        if (fragment == null)
            return null;

        var edgePoints = side == Side.Top ? fragment.TopPoints : fragment.BottomPoints;
        if (edgePoints == null || !edgePoints.Any())
            return null;

        return new LinearPath(edgePoints);
    }

    /// <summary>
    /// Three points give the middle one, two give their midpoint, and any other count gives the
    /// first. Example: (0,10),(5,10),(10,10) gives (5,10), and (0,10),(10,12) gives (5,11).
    /// </summary>
    private Point3D CalculateVerticalJointCenter(List<Point3D> edgePoints)
    {
        if (edgePoints == null || edgePoints.Count == 0)
            throw new ArgumentException("Edge points cannot be null or empty", nameof(edgePoints));

        if (edgePoints.Count == 3)
        {
            return edgePoints[1];
        }
        else if (edgePoints.Count == 2)
        {
            return new Point3D(
                (edgePoints[0].X + edgePoints[1].X) / 2,
                (edgePoints[0].Y + edgePoints[1].Y) / 2,
                (edgePoints[0].Z + edgePoints[1].Z) / 2
            );
        }
        else
        {
            return edgePoints.First();
        }
    }

    /// <summary>
    /// Y comes from the midpoint of the first and last edge points, and X from the vertical face
    /// chosen by side. Example: points (1200,3000) and (1200,3050), with vertical X 1150 and
    /// Profile 50, give (1150, 3025, 0) for Left and (1200, 3025, 0) for Right. The bridge lookups
    /// later search for exactly these X values.
    /// </summary>
    private Point3D CalculateHorizontalJointCenter(List<Point3D> edgePoints, double verticalX, double verticalProfile, Side side)
    {
        if (edgePoints == null || edgePoints.Count == 0)
            throw new ArgumentException("Edge points cannot be null or empty", nameof(edgePoints));

        double jointY;
        if (edgePoints.Count == 1)
        {
            jointY = edgePoints[0].Y;
        }
        else
        {
            var pseudoLine = new Line(edgePoints.First(), edgePoints.Last());
            jointY = pseudoLine.MidPoint.Y;
        }

        var reflectedX = side == Side.Left ? verticalX : verticalX + verticalProfile;
        return new Point3D(reflectedX, jointY, 0);
    }

    /// <summary>
    /// True when the point lies within tolerance on any of the metadata's edge paths for that side;
    /// an empty list, or a side with no list, gives false.
    /// </summary>
    private bool IsPointOnEdgePath(Point3D point, Side side, double tolerance = MathEx.GeometryTolerance)
    {
        List<LinearPath> relevantPaths;
        switch (side)
        {
            case Side.Top:
                relevantPaths = _metadata.TopEdgePaths;
                break;
            case Side.Bottom:
                relevantPaths = _metadata.BottomEdgePaths;
                break;
            case Side.Left:
                relevantPaths = _metadata.LeftEdgePaths;
                break;
            case Side.Right:
                relevantPaths = _metadata.RightEdgePaths;
                break;
            default:
                relevantPaths = new List<LinearPath>();
                break;
        }

        foreach (var path in relevantPaths)
        {
            if (point.IsOnCurve(path, tolerance))
            {
                return true;
            }
        }

        return false;
    }
}
