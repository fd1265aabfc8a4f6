/*
 * Turns one elevation's geometric metadata into a cut list of lengths to saw, a list of counted or
 * lineal miscellaneous parts, and a map from cut keys to the Regions that highlight them.
 * CreateElevationPartListsFromMetadata is the entry point. It stores the job, then walks
 * receptors, end dams, horizontal plates and covers, horizontal back members, verticals, stops,
 * entrances, lites and glazing edges, and each generator appends to the same cut and misc lists.
 * Each generator looks its parts up in the job's part dictionary and branches on the part's
 * handling (Cut, Length or Count); a missing or mismatched part is reported to the error list and
 * skipped. The collected cuts are then merged by key, scaled by the elevation quantity, split when
 * a breakable part is longer than stock, and given a finish. MergeGeneratedCutsWithUserChangesSync
 * is a separate later step that lays saved user modifications over a generated list.
 */
using System.Diagnostics.CodeAnalysis;
using devDept.Geometry;
using FendeVio.Core.Metadata;
using FendeVio.Core.Metadata.Generators;
using FendeVio.Core.Util;
using FendeVio.Models;
using FendeVio.Models.Assemblies;
using Region = devDept.Eyeshot.Entities.Region;

namespace FendeVio.Core.Processing;

/// <summary>
/// Keeps per-call state in three fields: the job, the highlight map and the entrance flag.
/// CreateElevationPartListsFromMetadata and GenerateEntranceParts set them, and the factory methods
/// read them, so one instance builds one elevation at a time and the entry point must run before
/// any generator.
/// </summary>
public class CutListGenerator : ICutListGenerator
{
    /// <summary>
    /// Maps a cut's Key to the Region that highlights it. The entry point assigns a fresh
    /// dictionary on each call and returns it, so a later call does not alter a map that was
    /// already handed out.
    /// </summary>
    private Dictionary<string, Region> _cutListRegionMap = new();
    
    /// <summary>
    /// Label templates. Their placeholders take a vertical index, a fragment counter or a run
    /// index, as formatted at each use. For example, VERTICAL_LABEL_FORMAT with index 2 followed by
    /// FRAGMENT_FORMAT with 1 gives "v2#1"; followed by EXACT_CUT_INDEX_FORMAT with run 0 it gives
    /// "v2_0".
    /// </summary>
    private const string VERTICAL_LABEL_FORMAT = "v{0}";
    private const string VERTICAL_PRESSUREPLATE_LABEL_FORMAT = "v{0}.pp";
    private const string VERTICAL_FACEPLATE_LABEL_FORMAT = "v{0}.fc";
    private const string FRAGMENT_FORMAT = "#{0}";
    private const string EXACT_CUT_INDEX_FORMAT = "_{0}";

    /// <summary>
    /// Receptor labels take a running counter of fragments for each assembly part, so the first
    /// head receptor piece is "hr-0", the next "hr-1", and the counter restarts at 0 for the next
    /// assembly part.
    /// </summary>
    private const string SILL_RECEPTOR_LABEL_FORMAT = "sr-{0}";
    private const string HEAD_RECEPTOR_LABEL_FORMAT = "hr-{0}";

    /// <summary>
    /// Back member label for a horizontal run: the row number, then the start panel number. Row 1
    /// starting at panel 3 gives "h-r1.p3", and CreateCutsForHorizontalBackMembers adds "#n" per
    /// fragment when the run has more than one.
    /// </summary>
    private const string HORIZONTAL_BACKMEMBER_LABEL_FORMAT = "h-r{0}.p{1}";
    
    /// <summary>
    /// Plate and cover labels take the row's position in HorizontalRows and the fragment index. Row
    /// 2, fragment 3 gives "h.pp-r2#3" or "h.fc-r2#3".
    /// </summary>
    private const string HORIZONTAL_PRESSUREPLATE_LABEL_FORMAT = "h.pp-r{0}#{1}";
    private const string HORIZONTAL_FACECOVER_LABEL_FORMAT = "h.fc-r{0}#{1}";
    
    private const double NO_LENGTH_ADJUSTMENT = 0.0;
    
    /// <summary>
    /// Receives every data problem found while generating, such as empty or unknown part numbers, a
    /// handling that does not fit the use, or missing filler assemblies. The generators record the
    /// problem and move on to the next part instead of throwing.
    /// </summary>
    private readonly IErrorListService _errorList;
    /// <summary>
    /// Assigned at the start of CreateElevationPartListsFromMetadata and read for the raked and
    /// arched length allowances and for RakeDropAdded. It is null until then, so no generator
    /// method may run before the entry point sets it.
    /// </summary>
    private Job _job = null!;
    /// <summary>
    /// True only while GenerateEntranceParts runs. The factory methods copy it into
    /// IsEntranceRelated on each item they create, which is how door frame items are told apart
    /// from framing items.
    /// </summary>
    private bool _isGeneratingEntranceParts;

    // Length constants for optimization-based cuts
    private const double ONE_SIXTYFOURTH = 0.015625;
    private const double ONE_THIRTYSECOND = 0.03125;
    private const double ONE_SIXTEENTH = 0.0625;
    /// <summary>
    /// Precision levels passed to MathEx.RoundToPrecision and stored on cut items. Each is paired
    /// with the fraction next to it: 4 with sixteenths, 5 with thirty-seconds, 6 with
    /// sixty-fourths. These fractions are exact binary doubles, so the modulo tests in the
    /// precision helpers compare exactly.
    /// </summary>
    private const int PRECISION_SIXTEENTH = 4;
    private const int PRECISION_THIRTYSECOND = 5;
    private const int PRECISION_SIXTYFOURTH = 6;

    /// <summary>
    /// The error list is the only injected dependency; the job, the parts and the metadata arrive
    /// with each call.
    /// </summary>
    public CutListGenerator(IErrorListService errorList)
    {
        _errorList = errorList;
    }

    #region Helper Methods

    /// <summary>
    /// Tries to get a part from the job's parts dictionary by part number.
    /// If the part part number is null/empty or not found, adds an error and returns false.
    /// </summary>
    private bool TryGetJobPart(
        Dictionary<string, Part> jobParts,
        string partNumber,
        string elevationId,
        string componentName,
        [NotNullWhen(true)] out Part? part)
    {
        // An empty part number and an unknown one get different error codes. The empty case goes
        // through TryAddDistinctError and passes the component name in both message slots, because
        // there is no part number to show.
        if (string.IsNullOrEmpty(partNumber))
        {
            _errorList.TryAddDistinctError(elevationId, "JOB_002", ErrorSeverity.Error, componentName, componentName);
            part = null;
            return false;
        }

        // Callers continue with the next part when this returns false, so one bad part number
        // never stops the rest of an assembly from being listed.
        if (!jobParts.TryGetValue(partNumber, out part))
        {
            _errorList.AddElevationError(elevationId, "JOB_001", ErrorSeverity.Error, partNumber, componentName);
            // part is already null from TryGetValue
            return false;
        }

        return true;
    }

    #endregion
    
    /// <summary>
    /// Generates both cut list and miscellaneous parts list in a single pass over the elevation metadata.
    /// </summary>
    /// <param name="job"></param>
    /// <param name="jobParts"></param>
    /// <param name="elevationMetadata"></param>
    /// <param name="elevation"></param>
    /// <returns></returns>
    public (List<CutListItem> CutList, List<MiscPartListItem> MiscParts, Dictionary<string, Region> CutListRegionMap) CreateElevationPartListsFromMetadata(
        Job job, Dictionary<string, Part> jobParts, ElevationMetadata elevationMetadata, Models.Elevation elevation)
    {
        // Must be set before any generator runs, because the raked and arched allowances and
        // CreateCutListItem read _job.
        _job = job; // store for convenient access
        // A new map is assigned rather than the old one cleared, so the map returned by the
        // previous elevation stays intact.
        _cutListRegionMap = new Dictionary<string, Region>();
        var cuts = new List<CutListItem>();
        var miscParts = new List<MiscPartListItem>();

        // Generate receptor-related parts (actual head and sill assemblies)
        GenerateReceptorParts(elevationMetadata, elevationMetadata.HeadReceptor, jobParts, cuts, miscParts,
            HEAD_RECEPTOR_LABEL_FORMAT, "HeadReceptor");
        GenerateReceptorParts(elevationMetadata, elevationMetadata.SillReceptor, jobParts, cuts, miscParts,
            SILL_RECEPTOR_LABEL_FORMAT, "SillReceptor");

        // Generate end dam parts from receptor assemblies
        GenerateEndDamParts(elevationMetadata, elevationMetadata.HeadReceptor, jobParts, cuts, miscParts, "HeadReceptor");
        // End dams read the same receptor runs as the receptor parts above. A null receptor, or
        // one with no end dam parts, adds nothing.
        GenerateEndDamParts(elevationMetadata, elevationMetadata.SillReceptor, jobParts, cuts, miscParts, "SillReceptor");

        // Grab all horizontals from the metadata that aren't excluded
        var horizontals = elevationMetadata.Panels.SelectMany(p => p.Horizontals)
            .Where(h => !h.IsExcluded).ToList();

        // Generate parts for horizontal cuts

        var framingSystem = elevationMetadata.FramingSystem;
        // Guards the back member pass so each horizontal group id produces back member items once.
        var visitedHorizontalGroups = new HashSet<string>();

        // Pressure plate runs are cut only when the framing system has pressure plates; a null
        // framing system counts as none. rowIndex is the row's position in HorizontalRows and
        // becomes the r-number in the label.
        if (elevationMetadata.FramingSystem?.HasPressurePlates ?? false)
        {
            foreach (var horizontalRow in elevationMetadata.HorizontalRows)
            {
                var rowIndex = elevationMetadata.HorizontalRows.IndexOf(horizontalRow);
                foreach (var ppRun in horizontalRow.PressurePlateRuns)
                {
                    GenerateHorizontalCoverOrPressurePlateParts(elevationMetadata, ppRun.Assembly, jobParts, cuts, miscParts,
                        HORIZONTAL_PRESSUREPLATE_LABEL_FORMAT, MemberType.P, ppRun.Fragments, rowIndex);
                }
            }
        }

        // Face covers follow the same rule as pressure plates but are gated by HasFaceCovers. Each
        // cover run also gets splice parts for the joints between its fragments.
        if (elevationMetadata.FramingSystem?.HasFaceCovers ?? false)
        {
            foreach (var horizontalRow in elevationMetadata.HorizontalRows)
            {
                var rowIndex = elevationMetadata.HorizontalRows.IndexOf(horizontalRow);
                foreach (var fcRun in horizontalRow.FaceCoverRuns)
                {
                    GenerateHorizontalCoverOrPressurePlateParts(elevationMetadata, fcRun.Assembly, jobParts, cuts, miscParts,
                        HORIZONTAL_FACECOVER_LABEL_FORMAT, MemberType.FC, fcRun.Fragments, rowIndex);

                    // A run of n fragments has n - 1 joints, so 3 fragments give 2 splices.
                    // Math.Max keeps an empty run at 0, which makes GenerateSpliceParts return at
                    // once.
                    var spliceCounter = Math.Max(fcRun.Fragments.Count -1, 0);
                    var assemblyName = fcRun.Assembly.Name;
                    GenerateSpliceParts(elevationMetadata, jobParts, miscParts, cuts, fcRun.Assembly.SpliceParts,
                        spliceCounter, assemblyName);
                }
            }
        }

        // Horizontals that share a HorizontalGroupId form one continuous run across panels, so
        // parts are generated once per group rather than once per horizontal.
        foreach (var horizontalGroup in horizontals.GroupBy(h => h.HorizontalGroupId))
        {
            // The first horizontal of the group stands for the whole run. Its fragments, row
            // number, start panel and assembly are used for the group.
            var horizontal = horizontalGroup.First();
            var backMemberFragments = horizontal.BackMemberFragments;

            if (backMemberFragments.Count > 0)
            {
                if (!visitedHorizontalGroups.Contains(horizontalGroup.Key))
                {
                    visitedHorizontalGroups.Add(horizontalGroup.Key);

                    // A door header horizontal with no start panel gets the fixed label "h-r0.p1"
                    // instead of one built from row and panel.
                    if (horizontal.ParentCommandId == "DoorHeaderHorizontal" && horizontal.StartPanel == null)
                    {
                        GenerateBackMemberPartsForHorizontalRun(elevationMetadata, horizontal, jobParts, cuts, miscParts, "h-r0.p1");
                    }
                    else
                    {
                        var startPanel = horizontal.StartPanel;

                        // Any other horizontal needs a start panel for its label. A null start
                        // panel throws and aborts the whole elevation, not just this run.
                        if (startPanel == null)
                            throw new Exception("startPanel cannot be null");

                        GenerateBackMemberPartsForHorizontalRun(elevationMetadata, horizontal, jobParts, cuts, miscParts,
                            string.Format(HORIZONTAL_BACKMEMBER_LABEL_FORMAT, horizontal.RowNumber, startPanel.Number));
                    }
                }

                // Splices are counted as spliced fragments minus one: 3 spliced fragments give 2
                // splices. A single spliced fragment gives 0, and GenerateSpliceParts then adds
                // nothing.
                if (backMemberFragments.Any(f => f.IsSplicedFragment))
                {
                    var splices = backMemberFragments.Count(f => f.IsSplicedFragment);
                    GenerateSpliceParts(elevationMetadata, jobParts, miscParts, cuts, horizontal.Assembly.SpliceParts,
                        splices - 1, horizontal.Assembly.Name);
                }
            }
        }

        // vert loop
        var vertIndex = 0;
        // vertIndex counts only verticals that are not excluded, so labels "v0", "v1" and so on
        // follow the included verticals in order.
        foreach (var vertical in elevationMetadata.Verticals.Where(v => !v.IsExcluded))
        {
            GenerateVerticalParts(elevationMetadata, vertical, jobParts, cuts, miscParts, vertIndex);
            vertIndex++;
        }

        // Process stops from lites
        foreach (var lite in elevationMetadata.Lites)
        {
            // Each lite's stops are cut from their own fragments. The bottom, top, left and right
            // sides are checked separately.
            GenerateStopParts(lite, jobParts, cuts, miscParts, elevationMetadata.ElevationId);
        }

        // Process adaptors
        foreach (var adaptor in elevationMetadata.Adaptors)
        {
            GenerateAdapterParts(adaptor, jobParts, cuts, miscParts);
        }

        // Process entrances (door frames)
        foreach (var panel in elevationMetadata.Panels)
        {
            // Entrances span several panels. Only the panel flagged IsFirstInEntrance triggers
            // generation, so each entrance's door frame is listed once.
            if (panel.Entrance != null)
            {
                if (panel.IsFirstInEntrance)
                {
                    GenerateEntranceParts(elevationMetadata, panel.Entrance, jobParts, cuts, miscParts, elevationMetadata.ElevationId);
                }
            }
        }

        // Create per lite parts (splice plate for first lite only)
        foreach (var lite in elevationMetadata.Lites)
        {
            // Per-lite accessories are added as counted misc parts for every lite, with no job
            // part lookup.
            GenerateLiteParts(lite, jobParts, cuts, miscParts);
        }

        // -- Process lites -- 
        var refCtr = new Dictionary<MetaLite, int>();

        // Process lites for glazing-related parts
        if (framingSystem != null)
        {
            // process gaskets
            var gasketComponent = framingSystem.LinealComponents
                .FirstOrDefault(lc => lc.Type == LinealComponentType.GLAZING_GASKET);

            // refCtr is shared by all adaptor edges in the elevation, so adaptor labels are
            // numbered in sequence for each lite across all of its edges.
            foreach (var adaptor in elevationMetadata.Adaptors)
            {
                // An edge whose glazing option names its own gaskets uses those parts with the
                // gasket allowance. Otherwise the framing system's glazing gasket component is
                // used, without the allowance.
                if (adaptor.HasGasket)
                {
                    AddGlazingGasketCut(jobParts, miscParts, framingSystem, adaptor, elevation);
                }
                else if (gasketComponent != null)
                {
                    AddFallbackGlazingGasketCut(jobParts, miscParts, framingSystem, adaptor, gasketComponent,elevation);
                }

                // HasAdaptor, HasSettingBlock and HasSettingChair gate these calls. The called
                // methods throw if the edge lacks the adapter point, glazing option, block or
                // chair they need.
                if (adaptor.HasAdaptor)
                {
                    AddAdaptorCuts(jobParts, cuts, framingSystem, adaptor, refCtr, elevation);
                }

                if (adaptor.HasSettingBlock)
                {
                    AddSettingBlocks(jobParts, miscParts, adaptor, elevation);
                }

                if (adaptor.HasSettingChair)
                {
                    AddSettingChairs(jobParts, miscParts, adaptor, elevation);
                }
            }

            // process frame perimeter
            var framePerimeterComponent = framingSystem.LinealComponents
                .FirstOrDefault(lc => lc.Type == LinealComponentType.FRAME_PERIMETER);

            // The frame perimeter component is listed once per elevation. Each part's length is
            // the elevation region's perimeter times the part quantity, and it is 0 when there is
            // no region.
            if (framePerimeterComponent != null)
            {
                foreach (var part in framePerimeterComponent.Parts)
                {
                    if (!TryGetJobPart(jobParts, part.PartNumber, elevation.Id, "Frame Perimeter", out var jobPart))
                    {
                        continue;
                    }

                    if (jobPart.Handling == PartHandling.Length)
                    {
                        var perim = elevationMetadata.ElevationRegion?.GetPerimeter() ?? 0;
                        miscParts.Add(CreateLinealMiscPart(part.PartNumber, perim * part.Quantity));
                    }
                    else
                    {
                        // A perimeter part must be Length-handled. Any other handling is reported
                        // and left off the lists.
                        _errorList.AddElevationError(elevation.Id, "FRAME-08", ErrorSeverity.Error, part.PartNumber, "Frame Perimeter", "Measure", "Count");
                    }
                }
            }
            
            // Process Accessories
            var glazingAccessoryList = framingSystem.AccessoryLists
                .FirstOrDefault(al => al.Type == AccessoryType.GLAZING);

            // Glazing accessories are also listed once per elevation.
            if (glazingAccessoryList != null)
            {
                foreach (var accessoryPart in glazingAccessoryList.AccessoryParts)
                {
                    if (!TryGetJobPart(jobParts, accessoryPart.PartNumber, elevation.Id, "Per Elevation", out var jobPart))
                    {
                        continue;
                    }

                    if (jobPart.Handling == PartHandling.Length)
                    {
                        // A Length-handled accessory gets the job part's full stock length as one
                        // lineal item. The accessory quantity is not applied here; it is used only
                        // for counted accessories below.
                        miscParts.Add(CreateLinealMiscPart(accessoryPart.PartNumber, jobPart.Length));
                    }
                    else
                    {
                        miscParts.Add(new MiscPartListItem
                            { PartNumber = accessoryPart.PartNumber, Quantity = accessoryPart.Quantity });
                    }
                }
            }
        }

        // -- Finish processing lite parts --

        // apply item data and compile lists
        cuts.ForEach(c => { c.Elevation = elevation;});

        // Cuts with the same Key describe the same piece, and Key is the identity used for merging
        // here, for highlight regions and for user modifications.
        var cutsByKey = cuts.GroupBy(e => e.Key);

        var compactedCutList = new List<CutListItem>();

        foreach (var grouping in cutsByKey)
        {
            // When several cuts share a key, the first one keeps its label, links and region and
            // takes the summed quantity; the others are dropped. Generation order therefore
            // decides which item survives.
            if (grouping.Count() > 1)
            {
                // Multiple cuts with same key, sum quantities
                var totalQuantity = grouping.Sum(f => f.Quantity);
                var firstCut = grouping.First();
                firstCut.Quantity = totalQuantity;
                compactedCutList.Add(firstCut);
            }
            else if (grouping.Count() == 1)
            {
                // Single cut, add as is
                compactedCutList.Add(grouping.First());
            }
            // If Count() == 0, which shouldn't happen with GroupBy, skip it
        }

        // The loop runs over a snapshot, so split pieces appended to compactedCutList inside it
        // are not examined or scaled again.
        foreach (var cut in compactedCutList.ToList())
        {
            // Setup quantity and finish
            if (!cut.IsModified && !cut.IsAddedByUser && !cut.IsExcluded)
            {
                // Items the user modified, added or excluded keep the quantity they carry; only
                // generated items are scaled by the elevation quantity.
                cut.Quantity *= elevation.Quantity;
            }

            // Each cut's part number must be a key in jobParts; the indexer throws otherwise.
            var part = jobParts[cut.PartNumber];

            // read this comment from top to bottom because its funny
            // this part
            // is supposed to handle this case
            // "if a mullion is too long, split it into multiple mullions"
            // well there's actually a data attribute for this AllowBreaksAnywhere xD
            // so let's use that

            if (part.AllowBreaksAnywhere)
            {
                // A breakable cut longer than stock is split into stock-length pieces. For
                // example, a 300 cut with 144 stock becomes "X(1)" at 144, then "X(2)" at 144 and
                // "X(3)" at 12, which ends the loop once the remainder reaches 0.
                var partLength = part.Length;

                if (cut.Length > partLength)
                {
                    var additionalLength = cut.Length;
                    additionalLength -= partLength;

                    cut.Length = partLength;

                    var prefix = cut.Label;
                    cut.Label = cut.Label + "(1)";

                    // Checked before the loop because a zero or negative stock length would make
                    // each pass subtract nothing or grow the remainder, so the loop would never
                    // end.
                    if (partLength <= 0)
                        throw new InvalidOperationException($"Max cut length for part '{part.Length}' is less than or equal to 0.");

                    var numAdded = 2;

                    while (additionalLength > 0)
                    {
                        var amountAdded = Math.Min(partLength, additionalLength);
                        additionalLength -= amountAdded;

                        var newCut = cut.DeepCopy();
                        newCut.Length = amountAdded;
                        newCut.Label = $"{prefix}({numAdded})";
                        compactedCutList.Add(newCut);

                        numAdded++;
                    }
                }
            }
        }

        // An elevation finish overrides the job finish. Both may be null, and DetermineFinishToUse
        // then decides from the part alone.
        var finishId = elevation.FinishId ?? job.FinishId;
        // ToDictionary throws if two finishes share an id.
        var finishesById = job.Finishes.ToDictionary(f => f.Id);
        var parts = job.Parts;

        foreach (var cut in compactedCutList)
        {
            // First throws if a cut's part number is not in job.Parts. Item2 of the returned tuple
            // is the finish that is applied.
            cut.Finish = PartSelectionHelpers.DetermineFinishToUse(parts.First(p => p.PartNumber == cut.PartNumber),
                finishesById, finishId).Item2;
        }

        // Joint intersection parts are generated after finishes are applied to cuts but before the
        // misc loop below, so misc parts the joint generator adds are also scaled and finished
        // there.
        var jointPartGenerator = new JointPartGenerator(_errorList, _job);
        jointPartGenerator.GenerateJointIntersectionParts(elevationMetadata, jobParts, cuts, miscParts, elevation);

        foreach (var miscPart in miscParts)
        {
            // Misc parts are never merged, and every one is scaled by the elevation quantity,
            // unlike cuts, which skip modified or user-added items.
            miscPart.Quantity *= elevation.Quantity;
            miscPart.Finish = PartSelectionHelpers.DetermineFinishToUse(parts.First(p => p.PartNumber == miscPart.PartNumber),
                finishesById, finishId).Item2;
        }

        return (compactedCutList, miscParts, _cutListRegionMap);
    }

    /// <summary>
    /// Gasket length for an edge with no gasket of its own: the daylight opening span plus the
    /// horizontal or vertical gasket ATD, plus each part's length adjustment, rounded at the
    /// sixteenths level. An unknown part number stops the remaining gasket parts of this edge; a
    /// part with the wrong handling skips only that part.
    /// </summary>
    private void AddFallbackGlazingGasketCut(Dictionary<string, Part> jobParts, List<MiscPartListItem> miscParts,
        FramingSystem framingSystem, MetaGlazing edge, LinealComponent gasketComponent, Models.Elevation elevation)
    {
        var len = edge.DloP1.DistanceTo(edge.DloP2);

        // An edge counts as horizontal when its direction's Y component lies strictly between -0.5
        // and 0.5.
        if (edge.Direction.Y < 0.5 && edge.Direction.Y > -0.5)
        {
            len += framingSystem.HorizontalGasketATD;
        }
        else
        {
            len += framingSystem.VerticalGasketATD;
        }

        foreach (var part in gasketComponent.Parts)
        {
            // The adjustment may be negative. If the adjusted and rounded length is 0 or less, the
            // unadjusted length rounded to sixteenths is used instead.
            var roundedLength = len + (part.LengthAdjustment ?? 0);

            // The gasket length must be rounded to 16ths for now
            roundedLength = MathEx.RoundToPrecision(roundedLength, PRECISION_SIXTEENTH, false);
            
            if (!TryGetJobPart(jobParts, part.PartNumber, elevation.Id, "Glazing Gasket", out var jobPart))
            {
                return;
            }

            if (jobPart.Handling != PartHandling.Length)
            {
                _errorList.AddElevationError(elevation.Id, "FRAME-08", ErrorSeverity.Error, jobPart.PartNumber, "Glazing Gasket", PartHandling.Length.ToString(), jobPart.Handling.ToString());
                continue;
            }

            miscParts.Add(CreateLinealMiscPart(jobPart.PartNumber, roundedLength <= 0 ? MathEx.RoundToPrecision(len, PRECISION_SIXTEENTH, false) : roundedLength, part.Quantity));
        }
    }
    
    /// <summary>
    /// Adds two setting blocks for each edge whose direction runs toward negative X and is closer
    /// to horizontal (|Y| below 0.5). Edges in any other direction add nothing. The block part must
    /// exist and be Count-handled, otherwise an error is reported.
    /// </summary>
    private void AddSettingBlocks(Dictionary<string, Part> jobParts, List<MiscPartListItem> miscParts, MetaGlazing edge, Models.Elevation elevation)
    {
        if (edge.GlazingOption == null)
            throw new InvalidOperationException("Cannot call this function on an edge that has no glazing option set.");
        if (edge.GlazingOption.SettingBlock == null)
            throw new InvalidOperationException("Cannot call this function on an edge that has no setting block.");
        
        // The direction test picks one horizontal side of the lite by its winding direction, so
        // each lite gets its blocks from a single edge.
        if (edge.Direction.X < 0 && edge.Direction.Y > -0.5 && edge.Direction.Y < 0.5)
        {
            if (!jobParts.TryGetValue(edge.GlazingOption.SettingBlock, out var jobPart))
            {
                _errorList.AddElevationError(elevation.Id, "JOB_001", ErrorSeverity.Error, edge.GlazingOption.SettingBlock,
                    "GlazingOption.SettingBlock");
                return;
            }

            if (jobPart.Handling != PartHandling.Count)
            {
                _errorList.AddElevationError(elevation.Id, "FRAME-08", ErrorSeverity.Error, jobPart.PartNumber, "GlazingOption.SettingBlock",
                     PartHandling.Count.ToString(), jobPart.Handling.ToString());
                return;
            }
            
            // The fixed quantity of 2 is per qualifying edge and is scaled later by the elevation
            // quantity.
            miscParts.Add(CreateCountedMiscPart(jobPart.PartNumber,
                2));

        }
    }
    
    /// <summary>
    /// Same rule as AddSettingBlocks, for the glazing option's setting chair: two per qualifying
    /// edge, the part must be Count-handled, and a missing chair part throws.
    /// </summary>
    private void AddSettingChairs(Dictionary<string, Part> jobParts, List<MiscPartListItem> miscParts, MetaGlazing edge, Models.Elevation elevation)
    {
        if (edge.GlazingOption == null)
            throw new InvalidOperationException("Cannot call this function on an edge that has no glazing option set.");
        if (edge.GlazingOption.SettingChair == null)
            throw new InvalidOperationException("Cannot call this function on an edge that has no setting chair.");
        
        if (edge.Direction.X < 0 && edge.Direction.Y > -0.5 && edge.Direction.Y < 0.5)
        {
            if (!jobParts.TryGetValue(edge.GlazingOption.SettingChair, out var jobPart))
            {
                _errorList.AddElevationError(elevation.Id, "JOB_001", ErrorSeverity.Error, edge.GlazingOption.SettingChair,
                    "GlazingOption.SettingChair");
                return;
            }

            if (jobPart.Handling != PartHandling.Count)
            {
                _errorList.AddElevationError(elevation.Id, "FRAME-08", ErrorSeverity.Error, jobPart.PartNumber, "GlazingOption.SettingChair",
                    PartHandling.Count.ToString(), jobPart.Handling.ToString());
                return;
            }
            
            miscParts.Add(CreateCountedMiscPart(jobPart.PartNumber,
                2));
        }
    }

    /// <summary>
    /// Cuts the interior and exterior adapters for one glazing edge at the adapter span length,
    /// rounded with MathEx at the elevation's precision setting. The axis ATD is not added to the
    /// length; it only decides whether the cut is kept at 32nd precision. Each adapter cut takes
    /// the lite's next reference number.
    /// </summary>
    private void AddAdaptorCuts(Dictionary<string, Part> jobParts, List<CutListItem> cuts, FramingSystem framingSystem, 
        MetaGlazing edge, Dictionary<MetaLite, int> refCounters, Models.Elevation elevation)
    {
        if (edge.AdapterP1 == null)
            throw new InvalidOperationException("Cannot call this function when the edge has no adapter");
        if (edge.GlazingOption == null)
            throw new InvalidOperationException("Cannot call this function when the edge has no glazing option");
        
        var len = edge.AdapterP1.DistanceTo(edge.AdapterP2);
        
        // Check given rounding/precision value
        var use32ndPrecision = elevation.Settings.Precision >= 0;
        len = MathEx.RoundTo64th(len, use32ndPrecision);
        
        // Direction.X equal to exactly 0 marks a vertical edge, which uses the vertical ATD; every
        // other direction uses the horizontal one.
        var fixedLengthATD = edge.Direction.X == 0
            ? MathEx.RoundTo32nd(framingSystem?.VerticalAdatporATD ?? 0, use32ndPrecision)
            : MathEx.RoundTo32nd(framingSystem?.HorizontalAdaptorATD ?? 0, use32ndPrecision);

        // True when the ATD is a 32nd that is not also a 16th. For example, 0.09375 (3/32) gives
        // true, 0.125 gives false, and 0 gives false.
        var is32nd = fixedLengthATD != 0 && fixedLengthATD % ONE_SIXTEENTH != 0 && fixedLengthATD % ONE_THIRTYSECOND == 0;

        // The first adapter edge of a lite starts its reference counter at 0.
        if (!refCounters.ContainsKey(edge.Lite))
        {
            refCounters.Add(edge.Lite, 0);
        }

        var glazingOption = edge.GlazingOption;

        if (glazingOption.InteriorAdaptor != null)
        {
            if (!jobParts.TryGetValue(glazingOption.InteriorAdaptor, out var jobPart))
            {
                // An unknown interior adapter is reported but does not return, so the exterior
                // adapter is still processed.
                _errorList.AddElevationError(elevation.Id, "JOB_001", ErrorSeverity.Error, glazingOption.InteriorAdaptor,
                    "Interior Adapter");
            }
            else if (jobPart.Handling != PartHandling.Cut)
            {
                _errorList.TryAddDistinctError(elevation.Id, "FRAME-08", ErrorSeverity.Error, "Interior Adapter",
                    jobPart.DisplayPartNumber, "Interior Adapter", PartHandling.Cut.ToString(), jobPart.Handling.ToString());
            }
            else
            {
                var edgeLite = edge.Lite;
                // Label example: lite "A" with both adapters on its first edge gives
                // "A.adpt-int1-…" and "A.adpt-ext2-…", because the counter advances after each
                // adapter, not each edge.
                var intAdapterCutItem = CreateCutListItem(AssemblyType.GlazingBead, jobPart.PartNumber,len,
                    $"{edgeLite.LocationLabel}.adpt-int{refCounters[edge.Lite] + 1}-{edge.LabelDirection}", elevation.Id,
                    1, is32nd);
                cuts.Add(intAdapterCutItem);
                refCounters[edge.Lite] = refCounters[edge.Lite] + 1;
            }
        }

        if (glazingOption.ExteriorAdaptor != null)
        {
            if (!jobParts.TryGetValue(glazingOption.ExteriorAdaptor, out var jobPart))
            {
                _errorList.AddElevationError(elevation.Id, "JOB_001", ErrorSeverity.Error, glazingOption.ExteriorAdaptor,
                    "Exterior Adapter");
                // Unlike the interior branch, an unknown or mis-handled exterior adapter returns,
                // which ends this edge.
                return;
            }

            if (jobPart.Handling != PartHandling.Cut)
            {
                _errorList.TryAddDistinctError(elevation.Id, "FRAME-08", ErrorSeverity.Error, "Exterior Adapter",
                    jobPart.DisplayPartNumber, "Exterior Adapter", PartHandling.Cut.ToString(), jobPart.Handling.ToString());
                return;
            }

            var edgeLite = edge.Lite;
            var extAdapterCutItem = CreateCutListItem(AssemblyType.GlazingBead, jobPart.PartNumber,len,
                $"{edgeLite.LocationLabel}.adpt-ext{refCounters[edge.Lite] + 1}-{edge.LabelDirection}", elevation.Id,
                1, is32nd);
            cuts.Add(extAdapterCutItem);
            refCounters[edge.Lite] = refCounters[edge.Lite] + 1;
        }
            
    }

    /// <summary>
    /// Lists the glazing option's interior and exterior gaskets as lineal parts for one edge. The
    /// length is the daylight span plus the axis gasket ATD, plus the gasket allowance taken per 12
    /// units of length: 60 with an allowance of 0.25 becomes 60 + 5 × 0.25 = 61.25. Both gaskets
    /// must be Length-handled.
    /// </summary>
    private void AddGlazingGasketCut(Dictionary<string, Part> jobParts, List<MiscPartListItem> miscParts, FramingSystem framingSystem,
        MetaGlazing edge, Models.Elevation elevation)
    {
        var len = edge.DloP1.DistanceTo(edge.DloP2);

        // Same horizontal test as the fallback gasket: |Y| below 0.5 uses the horizontal ATD.
        if (edge.Direction.Y < 0.5 && edge.Direction.Y > -0.5)
        {
            len += framingSystem.HorizontalGasketATD;
        }
        else
        {
            len += framingSystem.VerticalGasketATD;
        }

        // Add Gasket Allowance
        len += (len / 12.0) * framingSystem.GasketAllowance;

        // The glazing option is checked after the length is computed; a null option throws before
        // any part is listed.
        if(edge.GlazingOption == null)
            throw new NullReferenceException("edge.GlazingOption is unexpectedly null.");
        
        var glazingOption = edge.GlazingOption;

        if (glazingOption.InteriorGasket != null)
        {
            if (!jobParts.TryGetValue(glazingOption.InteriorGasket, out var jobPart))
            {
                _errorList.AddElevationError(elevation.Id, "JOB_001", ErrorSeverity.Error, glazingOption.InteriorGasket,
                    "Interior Gasket");
                // An unknown interior gasket returns, so the exterior gasket of this edge is not
                // listed either.
                return;
            }

            // A wrong handling for the interior gasket is reported, but processing continues to
            // the exterior gasket.
            if (jobPart.Handling != PartHandling.Length)
            {
                _errorList.TryAddDistinctError(elevation.Id, "FRAME-08", ErrorSeverity.Error, null,
                    jobPart.DisplayPartNumber, "Interior Gasket", PartHandling.Length.ToString(), jobPart.Handling.ToString());
            }
            else
            {
                miscParts.Add(CreateLinealMiscPart(jobPart.PartNumber, len));
            }
        }

        if (glazingOption.ExteriorGasket != null)
        {
            if (!jobParts.TryGetValue(glazingOption.ExteriorGasket, out var jobPart))
            {
                _errorList.AddElevationError(elevation.Id, "JOB_001", ErrorSeverity.Error, glazingOption.ExteriorGasket,
                    "Exterior Gasket");
                return;
            }

            if (jobPart.Handling != PartHandling.Length)
            {
                _errorList.TryAddDistinctError(elevation.Id, "FRAME-08", ErrorSeverity.Error, null,
                    jobPart.DisplayPartNumber, "Exterior Gasket", PartHandling.Length.ToString(), jobPart.Handling.ToString());
                return;
            }

            miscParts.Add(CreateLinealMiscPart(jobPart.PartNumber, len));
        }


    }

    /// <summary>
    /// Lists pressure plate (P) or face cover (FC) parts for one horizontal run. Exact-length parts
    /// without spacing get a single cut. Other parts get one item per fragment: Count parts a
    /// spaced or fixed count, Cut parts a fragment-length cut with allowance, miter text and
    /// highlight region, or a spaced exact-length cut, and other handlings a lineal misc part. The
    /// end gap precision of the assembly sets the rounding for every cut made here.
    /// </summary>
    private void GenerateHorizontalCoverOrPressurePlateParts(ElevationMetadata elevationMetadata,
        AssemblyBaseWithProfile assembly, Dictionary<string, Part> jobParts, List<CutListItem> cuts,
        List<MiscPartListItem> miscParts, string labelFormat, MemberType memberType, List<MetaHorizontalFragment> list, int rowIndex)
    {
        // Only P and FC members are accepted, because the gap precision and the caller's labels
        // are chosen for those two.
        if (memberType != MemberType.P && memberType != MemberType.FC)
            throw new ArgumentException("This function only supports P and FC members", nameof(memberType));
        
        var elevationId = elevationMetadata.ElevationId;

        // A null fragment list adds nothing; the error list is not used for it.
        if (list == null)
            return;
        
        // Computed once per run from the assembly's end gap, then passed to every cut so plates
        // and covers share one rounding level.
        var gapPrecision = GetAssemblyGapPrecision(assembly, memberType);

        foreach (var assemblyPart in assembly.AssemblyParts.Where(ap => ap.Member == memberType))
        {
            // Null assembly parts and parts not found in the job are skipped individually.
            if (assemblyPart == null || !TryGetJobPart(jobParts, assemblyPart.PartNumber, elevationMetadata.ElevationId, assembly.Name, out var part))
                continue;
            
            // Handle ExactLength parts that don't have spacing (not handled per fragment below)
            if (assemblyPart.ExactLength.HasValue && assemblyPart.SpacingPartEveryDistance <= 0)
            {
                // Only create one cut per assembly part (not per fragment) - mark as index 0
                if (part.Handling == PartHandling.Cut || part.Handling == PartHandling.Length)
                {
                    // Row 1 of a pressure plate gives "h.pp-r1#0_0". Fragment 0 with the "_0"
                    // suffix marks the single exact-length cut for the assembly part.
                    var baseLabelForExact = string.Format(labelFormat, rowIndex, 0) + string.Format(EXACT_CUT_INDEX_FORMAT, 0);
                    var exactLengthItem = CreateCutListItem(assemblyPart, part.PartNumber,
                        assemblyPart.ExactLength.Value, baseLabelForExact, elevationId, gapPrecision: gapPrecision, part: part, assembly: assembly);
                    cuts.Add(exactLengthItem);

                    continue;
                }
            }

            // Fragments are walked in list order, but labels use each fragment's own
            // FragmentIndex, not the loop position.
            for (var i = 0; i < list.Count; ++i)
            {
                var fragment = list[i];
                var roundedLength = fragment.Length;
                // The assembly part's length adjustment is applied per fragment; for example, a 60
                // fragment with -0.25 gives 59.75.
                var adjLength = roundedLength + (assemblyPart.LengthAdjustment ?? 0);

                if (part.Handling == PartHandling.Count)
                {
                    // A Count part with spacing is counted along the adjusted length; without
                    // spacing it adds the assembly quantity for each fragment.
                    CalculateQuantityForCountTypeAndCreatePart(adjLength, miscParts, assemblyPart, part);
                }
                else if (part.Handling == PartHandling.Cut)
                {
                    // Handle spacing-based quantity calculation for spaced parts
                    if (assemblyPart.ExactLength.HasValue)
                    {
                        // Spaced exact-length cuts get their quantity from the adjusted fragment
                        // length. For example, a length of 48 with edge distance 2 and spacing 12
                        // gives 5, multiplied by the assembly quantity.
                        if (assemblyPart.SpacingPartEveryDistance > 0)
                        {
                            var quantityForSpacedPart =
                                GetQuantityForSpacedPart(assemblyPart, adjLength);
                            var fragmentLabel = string.Format(labelFormat, rowIndex, fragment.FragmentIndex);
                            var cutItem = CreateCutListItem(assemblyPart, part.PartNumber,
                                assemblyPart.ExactLength.Value, fragmentLabel, elevationId, gapPrecision: gapPrecision,
                                part: part, assembly: assembly, fragment: fragment);
                            cutItem.Quantity = quantityForSpacedPart * assemblyPart.Quantity;

                            RegisterHighlightRegion(cutItem, fragment.Region);
                            
                            cuts.Add(cutItem);

                            continue;
                        }
                        
                        // Exact-length Cut parts without spacing were listed once before the
                        // fragment loop, so they add nothing per fragment.
                        continue;
                    }
                    
                    // Only for back members do we need to account for raked cuts
                    if (fragment.IsArched)
                    {
                        // Arched fragments take the arched allowance and raked ones the raked
                        // allowance, never both; arched wins when a fragment is both.
                        adjLength += _job.LengthAddForArchedCuts;
                    }
                    else if (fragment.IsRaked)
                    {
                        adjLength += _job.LengthAddForRakedCuts;
                    }

                    var label = string.Format(labelFormat, rowIndex, fragment.FragmentIndex);
                    var cutItemt = CreateCutListItem(assemblyPart, part.PartNumber, adjLength, label,
                        elevationId, fragment.IsRaked, gapPrecision, part: part, assembly: assembly, fragment: fragment);

                    // Miter angle texts run left to right, matching End1 and End2 on the cut item.
                    cutItemt.End1MiterAngleText = fragment.LeftMiterAngleText;
                    cutItemt.End2MiterAngleText = fragment.RightMiterAngleText;
                        
                    RegisterHighlightRegion(cutItemt, fragment.Region);

                    cuts.Add(cutItemt);
                }
                else // Measure
                {
                    // Handle spacing-based quantity calculation for spaced parts
                    if (assemblyPart.ExactLength.HasValue)
                    {
                        if (assemblyPart.SpacingPartEveryDistance > 0)
                        {
                            // Measured spaced parts use the unadjusted fragment length for the
                            // count, unlike Cut parts, which use the adjusted one.
                            var qty = GetQuantityForSpacedPart(assemblyPart, roundedLength) * assemblyPart.Quantity;
                            miscParts.Add(CreateLinealMiscPart(part.PartNumber, assemblyPart.ExactLength.Value, qty));
                            continue;
                        }
                        
                        miscParts.Add(CreateLinealMiscPart(part.PartNumber, assemblyPart.ExactLength.Value, assemblyPart.Quantity));
                    }
                    else
                    {
                        // Plain measured parts become one lineal item whose length is the fragment
                        // length times the assembly quantity, with quantity 1.
                        miscParts.Add(CreateLinealMiscPart(part.PartNumber, roundedLength * assemblyPart.Quantity));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Adds each per-lite accessory as a counted misc part at its own quantity. A lite with no
    /// accessory list adds nothing.
    /// </summary>
    private void GenerateLiteParts(MetaLite lite, Dictionary<string, Part> jobParts, List<CutListItem> cuts,
        List<MiscPartListItem> miscParts)
    {
        if (lite.PerLiteAccessories == null)
            return;
        
        foreach (var accessoryPart in lite.PerLiteAccessories.AccessoryParts)
        {
            miscParts.Add(CreateCountedMiscPart(accessoryPart.PartNumber, accessoryPart.Quantity));
        }
    }

    /// <summary>
    /// Generates parts for a single Vertical metadata entry - back member and M pressure plate incl bulkhead heights.
    /// </summary>
    private void GenerateVerticalParts(ElevationMetadata elevationMetadata, MetaVertical metaVertical, Dictionary<string, Part> jobParts, List<CutListItem> cuts, List<MiscPartListItem> miscParts, int verticalIndex)
    {
        // Generate back member parts for each vertical
        GenerateVerticalBackMemberParts(elevationMetadata, metaVertical, jobParts, cuts, miscParts, verticalIndex);
        
        // Generate M pressure plate parts only if the framing system supports pressure plates
        if (elevationMetadata.FramingSystem?.HasPressurePlates ?? false)
        {
            // Pressure plate and face cover parts are added only when the framing system supports
            // them; a null framing system counts as supporting neither.
            GenerateVerticalPressurePlateParts(elevationMetadata, metaVertical, jobParts,
                cuts, miscParts, verticalIndex);
        }

        // Generate FC parts only if the framing system supports face covers
        if (elevationMetadata.FramingSystem?.HasFaceCovers ?? false)
        {
            GenerateVerticalFaceCoverParts(elevationMetadata, metaVertical, jobParts, cuts, miscParts,
                verticalIndex);
        }
        
        // Check for glazings
        if (metaVertical.GlazingOption != null)
        {
            var glazingOption = metaVertical.GlazingOption;
            
            // Adapter runs are sorted by start position so the int-adpt numbers in the labels run
            // from the lowest interval up.
            var mullionIntervals = metaVertical
                .AdaptorRuns
                .OrderBy(r => r.Item1)
                .ToList();
            
            for (var i = 0; i < mullionIntervals.Count; i++)
            {
                var interval = mullionIntervals[i];

                // Each interval's length is its end minus its start, and it is used as is, without
                // rounding or allowance.
                var length = interval.Item2 - interval.Item1;

                // Generate Interior Adaptor part if specified and in the job parts
                if (glazingOption.InteriorAdaptor != null && TryGetJobPart(jobParts, glazingOption.InteriorAdaptor, elevationMetadata.ElevationId, "Interior Adapter", out _))
                {
                    // The interior adapter cut uses the assembly-type factory, so it rounds at
                    // sixteenths. The job part lookup only confirms the part exists, and its
                    // handling is not checked here.
                    var intAdaptItem = CreateCutListItem(AssemblyType.GlazingBead, glazingOption.InteriorAdaptor, length, $"v{verticalIndex}.int-adpt{i + 1}", elevationMetadata.ElevationId, metaVertical: metaVertical);
                    cuts.Add(intAdaptItem);
                }

                if (glazingOption.Fastener != null && glazingOption.FastenerSpacing > 0)
                {
                    // Fasteners are spaced along the interval, leaving the end distance at each
                    // end. For example, length 100, end distance 3 and spacing 12 give ceil(94 /
                    // 12) + 1 = 9.
                    var fastenerQuantity = Math.Ceiling((length - glazingOption.FastenerDistanceFromEnds * 2) / glazingOption.FastenerSpacing) + 1;
                    var fasteners = new MiscPartListItem { PartNumber = glazingOption.Fastener, Quantity = fastenerQuantity };
                    
                    miscParts.Add(fasteners);
                }

                if (glazingOption.InteriorGasket != null)
                {
                    var framingSystem = elevationMetadata.FramingSystem;
                    if(framingSystem == null)
                        throw new NullReferenceException("elevationMetadata.FramingSystem is unexpectedly null.");
                    
                    // Gasket length is the interval minus the vertical adapter ATD plus the
                    // vertical gasket ATD, then increased by the allowance per 12 units.
                    var gasketLen = length - (framingSystem.VerticalAdatporATD) + framingSystem.VerticalGasketATD;
                    gasketLen += (gasketLen / 12) * framingSystem.GasketAllowance;

                    // Quantity 2 lists two interior gasket pieces for each adapter interval.
                    miscParts.Add(CreateLinealMiscPart(glazingOption.InteriorGasket, gasketLen, 2));
                }
            }
        }
    }
    
    /// <summary>
    /// Lists back member parts of one vertical by handling, then its splice parts. Count parts are
    /// spaced or counted per run, Cut parts go through the optimized fragment logic, and Length
    /// parts become lineal items. Handlings other than these three add nothing.
    /// </summary>
    private void GenerateVerticalBackMemberParts(ElevationMetadata elevationMetadata, MetaVertical metaVertical, Dictionary<string, Part> jobParts, List<CutListItem> cuts, List<MiscPartListItem> miscParts, int verticalIndex)
    {
        if(metaVertical.Assembly == null)
            throw new NullReferenceException("metaVertical.Assembly is unexpectedly null.");

        IReadOnlyList<AssemblyPart>? spliceParts;
        int spliceCount;
        string assemblyName;
        
        // Process back members
        foreach (var assemblyPart in metaVertical.Assembly.AssemblyParts.Where(ap => ap.Member == MemberType.BackMember))
        {
            if (!TryGetJobPart(jobParts, assemblyPart.PartNumber, elevationMetadata.ElevationId, metaVertical.Assembly.Name, out var partInfo))
            {
                continue;
            }

            if (partInfo.Handling == PartHandling.Count)
            {
                // For Count parts, handle based on spacing if applicable
                GenerateCountedPartsForVertical(metaVertical.BackMemberRuns.Count, metaVertical.BackMemberFragments, miscParts, 
                    assemblyPart, partInfo);
            }
            else if (partInfo.Handling == PartHandling.Cut)
            {
                // Back member cuts use the plain "v{index}" base; the optimized method adds the
                // fragment or run suffix.
                var baseLabel = string.Format(VERTICAL_LABEL_FORMAT, verticalIndex);
                GenerateOptimizedPartsForVertical(baseLabel, metaVertical.BackMemberFragments, 
                    metaVertical.BackMemberRuns, cuts, verticalIndex, assemblyPart,
                    partInfo, elevationMetadata.ElevationId, metaVertical: metaVertical);
            }
            else if (partInfo.Handling == PartHandling.Length)
            {
                GenerateMeasuredPartsForVertical(metaVertical.BackMemberRuns.Count, metaVertical.BackMemberFragments, miscParts, 
                    assemblyPart, partInfo);
            }
        }
        
        // Process splice parts
        spliceParts = metaVertical.Assembly.SpliceParts;
        // The splice count comes from the back member fragments and is passed on even when it is
        // 0, in which case GenerateSpliceParts returns at once.
        spliceCount = metaVertical.BackMemberFragments.SpliceCount;
        assemblyName = metaVertical.Assembly.Name;
        
        GenerateSpliceParts(elevationMetadata, jobParts, miscParts, cuts, spliceParts, spliceCount, assemblyName);
    }

    /// <summary>
    /// Lists splice parts for a given number of joints. Count parts become quantity × splices.
    /// Parts with a positive exact length become exact-length cuts labelled "splice", or lineal
    /// items for other handlings. A non-Count part without a positive exact length is reported and
    /// skipped.
    /// </summary>
    private void GenerateSpliceParts(ElevationMetadata elevationMetadata, Dictionary<string, Part> jobParts, List<MiscPartListItem> miscParts, List<CutListItem> cuts, IReadOnlyList<AssemblyPart>? spliceParts, int spliceCount,
        string assemblyName)
    {
        // Zero splices add nothing. A non-zero count needs a non-null spliceParts list, because it
        // is enumerated directly.
        if (spliceCount == 0) return; // no splices
        
        foreach (var spliceAssemblyPart in spliceParts)
        {
            if (!TryGetJobPart(jobParts, spliceAssemblyPart.PartNumber, elevationMetadata.ElevationId, assemblyName + ".SpliceParts", out var jobPart))
            {
                continue;
            }

            // A non-Count splice part has no run length to follow, so it must carry its own exact
            // length.
            if (jobPart.Handling != PartHandling.Count && (spliceAssemblyPart.ExactLength == null || spliceAssemblyPart.ExactLength <= 0))
            {
                _errorList.AddElevationError(elevationMetadata.ElevationId, "CUT-03", ErrorSeverity.Error,
                    spliceAssemblyPart.PartNumber, assemblyName + ".SpliceParts");
                continue;
            }

            if (jobPart.Handling == PartHandling.Count)
            {
                miscParts.Add(CreateCountedMiscPart(spliceAssemblyPart.PartNumber,
                    spliceAssemblyPart.Quantity * spliceCount));
            }
            else if (spliceAssemblyPart is { ExactLength: > 0 })
            {
                // Splice cuts share the label "splice", so identical splice pieces from different
                // assemblies can merge by key.
                if (jobPart.Handling == PartHandling.Cut)
                    cuts.Add(CreateCutListItem(spliceAssemblyPart.AssemblyType,
                        jobPart.PartNumber,
                        spliceAssemblyPart.ExactLength.Value,
                        "splice",
                        elevationMetadata.ElevationId,
                        spliceAssemblyPart.Quantity * spliceCount));
                else
                    miscParts.Add(CreateLinealMiscPart(spliceAssemblyPart.PartNumber,
                        spliceAssemblyPart.ExactLength.GetValueOrDefault(), spliceAssemblyPart.Quantity * spliceCount))
                        ;
            }
        }
    }

    /// <summary>
    /// Lists vertical pressure plate parts from the pressure plate fragments. The run count and the
    /// runs used for exact-length cuts still come from the back member runs. Rounding follows the
    /// assembly's pressure plate end gap, or 0 when the assembly has no profile.
    /// </summary>
    private void GenerateVerticalPressurePlateParts(ElevationMetadata elevationMetadata, MetaVertical metaVertical,
        Dictionary<string, Part> jobParts, List<CutListItem> cuts, List<MiscPartListItem> miscParts, int verticalIndex)
    {
        if(metaVertical.Assembly == null)
            throw new NullReferenceException("metaVertical.Assembly is unexpectedly null.");
        
        IReadOnlyList<AssemblyPart>? customPlateParts = metaVertical.Assembly.AssemblyParts;
        
        // Calculate gap precision from the assembly once
        var gapPrecision = metaVertical.Assembly is AssemblyBaseWithProfile framingAssembly 
            ? GetAssemblyGapPrecision(framingAssembly, MemberType.P)
            : 0;
        
        // Process plate parts
        foreach (var assemblyPart in customPlateParts.Where(ap => ap.Member == MemberType.P))
        {
            if (!TryGetJobPart(jobParts, assemblyPart.PartNumber, elevationMetadata.ElevationId, metaVertical.Assembly.Name, out var partInfo))
            {
                continue;
            }

            // Counted pressure plate parts use the plate fragments for spacing and the back member
            // run count for the fixed-count fallback.
            if (partInfo.Handling == PartHandling.Count)
            {
                GenerateCountedPartsForVertical(metaVertical.BackMemberRuns.Count, metaVertical.PressurePlateFragments, miscParts, 
                    assemblyPart, partInfo);
            }
            else if (partInfo.Handling == PartHandling.Cut)
            {
                var baseLabel = string.Format(VERTICAL_LABEL_FORMAT, verticalIndex);
                
                GenerateOptimizedPartsForVertical(baseLabel, metaVertical.PressurePlateFragments, 
                    metaVertical.BackMemberRuns, cuts, verticalIndex, assemblyPart, 
                    partInfo, elevationMetadata.ElevationId, gapPrecision, metaVertical);
            }
            else if (partInfo.Handling == PartHandling.Length)
            {
                GenerateMeasuredPartsForVertical(metaVertical.BackMemberRuns.Count, metaVertical.PressurePlateFragments, miscParts, 
                    assemblyPart, partInfo);
            }
        }
    }

    /// <summary>
    /// Same flow as the vertical pressure plates, for face cover members, using the face cover
    /// fragments and the face cover end gap precision.
    /// </summary>
    private void GenerateVerticalFaceCoverParts(ElevationMetadata elevationMetadata,
        MetaVertical metaVertical, Dictionary<string, Part> jobParts, List<CutListItem> cuts, List<MiscPartListItem> miscParts,
        int verticalIndex)
    {
        if(metaVertical.Assembly == null)
            throw new NullReferenceException("metaVertical.Assembly is unexpectedly null.");
        
        IReadOnlyList<AssemblyPart>? fcParts = metaVertical.Assembly.AssemblyParts;
        
        // Calculate gap precision from the assembly once
        var gapPrecision = metaVertical.Assembly is AssemblyBaseWithProfile framingAssembly 
            ? GetAssemblyGapPrecision(framingAssembly, MemberType.FC)
            : 0;
            
        foreach (var assemblyPart in fcParts.Where(x => x.Member == MemberType.FC))
        {
            if (!TryGetJobPart(jobParts, assemblyPart.PartNumber, elevationMetadata.ElevationId, metaVertical.Assembly.Name, out var partInfo))
            {
                continue;
            }

            if (partInfo.Handling == PartHandling.Count)
            {
                GenerateCountedPartsForVertical(metaVertical.BackMemberRuns.Count, metaVertical.FaceCoverFragments, miscParts, 
                    assemblyPart, partInfo);
            }
            else if (partInfo.Handling == PartHandling.Cut)
            {
                var baseLabel = string.Format(VERTICAL_LABEL_FORMAT, verticalIndex);

                GenerateOptimizedPartsForVertical(baseLabel, metaVertical.FaceCoverFragments, 
                    metaVertical.BackMemberRuns, cuts, verticalIndex, assemblyPart, 
                    partInfo, elevationMetadata.ElevationId, gapPrecision, metaVertical);
            }
            else if (partInfo.Handling == PartHandling.Length)
            {
                GenerateMeasuredPartsForVertical(metaVertical.BackMemberRuns.Count, metaVertical.FaceCoverFragments, miscParts, 
                    assemblyPart, partInfo);
            }
        }
    }

    /// <summary>
    /// Counts a vertical's Count-handled parts. With spacing, each fragment gets its own item sized
    /// by its height, from the lowest bottom point to the highest top point. Without spacing, one
    /// item adds the assembly quantity once per run.
    /// </summary>
    private void GenerateCountedPartsForVertical(int numberOfRuns, IEnumerable<MetaVerticalFragment> fragments, List<MiscPartListItem> miscParts, 
        AssemblyPart assemblyPart, Part partInfo)
    {
        if (assemblyPart.SpacingPartEveryDistance > 0)
        {
            foreach (var frag in fragments)
            {
                // Fragments without both bottom and top points have no height and are skipped.
                if(frag.BottomPoints.Count == 0 || frag.TopPoints.Count == 0) continue;

                var yBot = frag.BottomPoints.Min(p => p.Y);
                var yTop = frag.TopPoints.Max(p => p.Y);

                var qtyForCurrentLength =
                    GetQuantityForSpacedPart(assemblyPart, yTop - yBot);

                miscParts.Add(new MiscPartListItem()
                {
                    PartNumber = partInfo.PartNumber,
                    Quantity = qtyForCurrentLength * assemblyPart.Quantity
                });
            }
            
            return;
        }

        // fallback, previous behaviour (no spacing calculation)
        miscParts.Add(new MiscPartListItem
        {
            PartNumber = partInfo.PartNumber,
            Quantity = assemblyPart.Quantity * numberOfRuns
        });
    }
    
    /// <summary>
    /// Builds vertical cuts in three ways. An exact-length part with spacing becomes one item for
    /// the whole vertical, quantity the sum of spaced counts. An exact-length part without spacing
    /// becomes one cut per run. Any other part becomes one cut per fragment with its adjustment and
    /// raked allowance.
    /// </summary>
    private void GenerateOptimizedPartsForVertical(string baseLabel, 
        IList<MetaVerticalFragment> fragments, IList<MullionRun> mullionRuns, List<CutListItem> cuts,
        int verticalIndex, AssemblyPart ap, Part part, string elevationId, int gapPrecision = 0, MetaVertical? metaVertical = null)
    {
        if (ap.ExactLength != null)
        {
            if (ap.SpacingPartEveryDistance > 0)
            {
                var total = 0;

                foreach (var fragment in fragments)
                {
                    if (fragment.BottomPoints.Count == 0 || fragment.TopPoints.Count == 0) continue;

                    // get the min y of the bottom points
                    // and the max y of the top points for the length
                    // between them
                    var yBotMin = fragment.BottomPoints.Min(p => p.Y);
                    // The fragment height is rounded twice, first at the sixty-fourths level and
                    // then at sixteenths, before the spacing count. The other vertical helpers use
                    // the raw height.
                    var yMax = MathEx.RoundToPrecision(
                        MathEx.RoundToPrecision(fragment.TopPoints.Max(p => p.Y) - yBotMin, PRECISION_SIXTYFOURTH,
                            false), PRECISION_SIXTEENTH, false);

                    total += GetQuantityForSpacedPart(ap, yMax);
                }

                // One cut for the whole vertical. For example, fragments of 48 and 30 with edge
                // distance 2 and spacing 12 give 5 + 4 = 9, and an assembly quantity of 2 makes
                // 18.
                var cutItem = CreateCutListItem(ap, part.PartNumber,
                    ap.ExactLength.GetValueOrDefault(), baseLabel, elevationId, gapPrecision: gapPrecision, part: part, assembly: metaVertical?.Assembly,
                    metaVertical: metaVertical);
                cutItem.Quantity = total * ap.Quantity;
                
                cuts.Add(cutItem);
                
                return;
            }
            else
            {
                for (var runIdx = 0; runIdx < mullionRuns.Count; runIdx++)
                {
                    // The run suffix keeps per-run exact cuts under distinct labels, for example
                    // "v2_0" and "v2_1".
                    var runLabel = baseLabel + string.Format(EXACT_CUT_INDEX_FORMAT, runIdx); // suffix for uniqueness
                    var cutItem = CreateCutListItem(ap, part.PartNumber,
                        ap.ExactLength.GetValueOrDefault(), runLabel, elevationId, gapPrecision: gapPrecision, part: part, assembly: metaVertical?.Assembly,
                        metaVertical: metaVertical);
                    cuts.Add(cutItem);
                }
                
                return;
            }
        }

        // fragCount advances only when a cut is added, so labels stay consecutive ("#1", "#2")
        // even when fragments are skipped.
        var fragCount = 1;

        foreach (var fragment in fragments)
        {
            if (fragment.BottomPoints.Count > 0 && fragment.TopPoints.Count > 0)
            {
                var fragYMin = fragment.BottomPoints.Min(p => p.Y);
                var fragYMax = fragment.TopPoints.Max(p => p.Y);
                var baseLength = fragYMax - fragYMin;

                var adj = ap.LengthAdjustment ?? 0;
                var finalLengthAdj = baseLength + adj;
                
                // Add the job's raked cut allowance
                if (fragment.IsRaked)
                {
                    // Vertical fragments take only the raked allowance; an arched flag is not
                    // checked here.
                    finalLengthAdj += _job.LengthAddForRakedCuts;
                }

                var finalLabel = baseLabel + string.Format(FRAGMENT_FORMAT, fragCount);
                var cutItem = CreateCutListItem(ap, part.PartNumber, finalLengthAdj,
                    finalLabel, elevationId, isRaked: fragment.IsRaked, gapPrecision: gapPrecision, part: part,
                    assembly: metaVertical?.Assembly, metaVertical: metaVertical);

                cutItem.End1MiterAngleText = fragment.BottomMiterAngleText;
                cutItem.End2MiterAngleText = fragment.TopMiterAngleText;
                        
                // Registered under the cut's key; a later cut with the same key replaces the
                // region.
                RegisterHighlightRegion(cutItem, fragment.Region);
                
                cuts.Add(cutItem);

                fragCount++;
            }
            else if (fragment.Path != null)
            {
                // Fragments with no end points but a path are measured along the path. These cuts
                // get no raked allowance, miter text or highlight region.
                var baseLength = fragment.Path.Length(); // Use path-based length
                var adj = ap.LengthAdjustment ?? 0;
                var finalLengthAdj = baseLength + adj;

                var finalLabel = baseLabel + string.Format(FRAGMENT_FORMAT, fragCount);
                var cutItem = CreateCutListItem(ap, part.PartNumber, finalLengthAdj,
                    finalLabel, elevationId, gapPrecision: gapPrecision, part: part, assembly: metaVertical?.Assembly, metaVertical: metaVertical);
                cuts.Add(cutItem);

                fragCount++;
            }
        }
    }

    /// <summary>
    /// Lists a vertical's Length-handled parts. An exact-length part with spacing gives one item
    /// per fragment with the spaced count as quantity. An exact-length part without spacing gives a
    /// single item with the combined length. Other parts give one item per fragment height plus
    /// adjustment.
    /// </summary>
    private void GenerateMeasuredPartsForVertical(int backMemberRunsCount, IList<MetaVerticalFragment> fragments,
        List<MiscPartListItem> miscParts, AssemblyPart ap, Part part)
    {
        if (ap.ExactLength != null)
        {
            if (ap.SpacingPartEveryDistance > 0)
            {
                foreach (var fragment in fragments)
                {
                    if (fragment.BottomPoints.Count == 0 || fragment.TopPoints.Count == 0) continue;

                    var yMin = fragment.BottomPoints.Min(p => p.Y);
                    var yMax = fragment.TopPoints.Max(p => p.Y) - yMin;

                    var fragLen = GetQuantityForSpacedPart(ap, yMax) * ap.Quantity;

                    // Here the spaced count is the item's quantity and the exact length is the
                    // length of each piece.
                    miscParts.Add(CreateLinealMiscPart(part.PartNumber, ap.ExactLength.GetValueOrDefault(), fragLen));
                }
            }
            else
            {
                // For example, exact length 10 over 3 runs with assembly quantity 2 gives one
                // lineal item of length 60 and quantity 1.
                miscParts.Add(CreateLinealMiscPart(part.PartNumber,
                    ap.ExactLength.GetValueOrDefault() * backMemberRunsCount * ap.Quantity,
                    1));
                return;
            }
        }
        else
        {
            // execute per fragment (when the user creates a splice with 'splice' command, new fragments are created)
            foreach (var fragment in fragments)
            {
                if (fragment.BottomPoints.Count == 0 || fragment.TopPoints.Count == 0) continue;

                var yMin = fragment.BottomPoints.Min(p => p.Y);
                var yMax = fragment.TopPoints.Max(p => p.Y) - yMin;

                miscParts.Add(CreateLinealMiscPart(part.PartNumber, yMax + (ap.LengthAdjustment ?? 0),
                    ap.Quantity));
            }
        }
    }

    /// <summary>
    /// Adds the length adjustment, then makes a cut or a counted misc part.
    /// </summary>
    private void CreateNewVerticalPart(List<CutListItem> cuts, List<MiscPartListItem> miscParts, int verticalIndex, 
        AssemblyPart assemblyPart, Part partInfo, double length, int spliceCounter, string elevationId)
    {
        length = length + (assemblyPart.LengthAdjustment ?? 0);

        if (partInfo.Handling == PartHandling.Cut)
        {
            // VERTICAL_LABEL_FORMAT has one placeholder, so spliceCounter does not appear in the
            // label.
            var cutItem = CreateCutListItem(assemblyPart, partInfo.PartNumber, length,
                string.Format(VERTICAL_LABEL_FORMAT, verticalIndex, spliceCounter), elevationId);
            cuts.Add(cutItem);
        }
        else
        {
            // Non-Cut parts are listed as counted, with length × assembly quantity as the
            // quantity.
            miscParts.Add(CreateCountedMiscPart(partInfo.PartNumber, length * assemblyPart.Quantity));
        }
    }

    /// <summary>
    /// Lists back member parts for one horizontal run. Cut parts go to
    /// CreateCutsForHorizontalBackMembers. Count parts are counted per fragment. Other non-Count
    /// parts become lineal items per fragment, by spacing, exact length or fragment length in that
    /// order.
    /// </summary>
    private void GenerateBackMemberPartsForHorizontalRun(ElevationMetadata elevationMetadata, 
        MetaHorizontal metaHorizontal,
        Dictionary<string, Part> jobParts, List<CutListItem> cuts, List<MiscPartListItem> miscParts, string label)
    {
        var framingAssembly = metaHorizontal.Assembly;
        
        // Process back members from the framing assembly
        foreach (var assemblyPart in framingAssembly.AssemblyParts.Where(ap => ap.Member == MemberType.BackMember))
        {
            if (assemblyPart == null || !TryGetJobPart(jobParts, assemblyPart.PartNumber, elevationMetadata.ElevationId, framingAssembly.Name, out var part))
                continue;

            if (part.Handling != PartHandling.Count)
            {
                var roundedLength = metaHorizontal.Length;
                var adjustmentLength = roundedLength + (assemblyPart.LengthAdjustment ?? 0);

                if (part.Handling == PartHandling.Cut)
                {
                    CreateCutsForHorizontalBackMembers(elevationMetadata, metaHorizontal, cuts, label,
                        assemblyPart, part);
                }
                else
                {
                    foreach (var frag in metaHorizontal.BackMemberFragments)
                    {
                        roundedLength = frag.Length;
                        if (assemblyPart is { ExactLength: not null, SpacingPartEveryDistance: > 0 })
                        {
                            // The spaced count is taken over the exact length itself, not the
                            // fragment. For example, exact 24 with edge distance 2 and spacing 12
                            // gives ceil(20 / 12) + 1 = 3, times the assembly quantity.
                            var qtyForCurrentLength =
                                GetQuantityForSpacedPart(assemblyPart, assemblyPart.ExactLength.Value) *
                                assemblyPart.Quantity;

                            miscParts.Add(CreateLinealMiscPart(part.PartNumber,
                                assemblyPart.ExactLength.Value,
                                qtyForCurrentLength));
                        }
                        else if(assemblyPart is { ExactLength: not null })
                        {
                            // Exact length without spacing gives one lineal item per fragment of
                            // exact length × quantity.
                            miscParts.Add(CreateLinealMiscPart(part.PartNumber,
                                assemblyPart.ExactLength.Value * assemblyPart.Quantity,
                                1));
                        }
                        else
                        {
                            miscParts.Add(CreateLinealMiscPart(part.PartNumber, roundedLength * assemblyPart.Quantity,
                                1));
                        }
                    }
                }
            }
            else
            {
                // Count parts are evaluated per back member fragment at its unadjusted length.
                foreach (var frag in metaHorizontal.BackMemberFragments)
                {
                    var roundedLength = frag.Length;
                    CalculateQuantityForCountTypeAndCreatePart(roundedLength, miscParts, assemblyPart, part);
                }
            }
        }
    }
    
    /// <summary>
    /// Number of evenly spaced pieces along a length, keeping the edge distance at each end. For
    /// example, 48 with edge 2 and spacing 12 gives ceil(44 / 12) + 1 = 5. Every caller checks that
    /// SpacingPartEveryDistance is above 0 before calling.
    /// </summary>
    private int GetQuantityForSpacedPart(AssemblyPart ap, double length)
    {
        // Math.Max clamps very short or negative lengths at 0. For example, -30 with edge 2 and
        // spacing 12 gives ceil(-2.83) + 1 = -1, which becomes 0.
        var qty = Math.Max((int)Math.Ceiling((length - 2 * ap.EdgeMinDistance) / 
                                                   ap.SpacingPartEveryDistance) + 1, 0);
        
        // A positive length with an edge distance needs a piece near each end, so at least 2. For
        // example, length 3 with edge 2 first gives 1 and is raised to 2.
        if (length > 0 && qty < 2 && ap.EdgeMinDistance > 0)
        {
            qty = 2;
        }

        return qty;
    }

    /// <summary>
    /// Makes one or more cuts per back member fragment of a horizontal, with no gap precision, so
    /// rounding comes from the assembly part's own length values or defaults to sixteenths.
    /// </summary>
    private void CreateCutsForHorizontalBackMembers(ElevationMetadata elevationMetadata, MetaHorizontal metaHorizontal, List<CutListItem> cuts, string label,
        AssemblyPart ap, Part part)
    {
        for (var i = 0; i < metaHorizontal.BackMemberFragments.Count; i++)
        {
            var fragment = metaHorizontal.BackMemberFragments[i];
            
            var roundedLength = fragment.Length;
            roundedLength = roundedLength + (ap.LengthAdjustment ?? 0);
            
            var finalLabel = label;

            // Single-fragment runs keep the bare label; multi-fragment runs get "#1", "#2" and so
            // on, for example "h-r1.p3#2".
            if (metaHorizontal.BackMemberFragments.Count > 1)
            {
                finalLabel += $"#{i+1}";
            }

            // Handle spacedPart maths
            if (ap.ExactLength.HasValue)
            {
                // Handle spaced assemblies (like standard mullion on horizontals)
                if (ap.SpacingPartEveryDistance > 0)
                {
                    // The spaced count uses the adjusted fragment length, and the cut length is
                    // the exact length.
                    var qtyForCurrentLength =
                        GetQuantityForSpacedPart(ap, roundedLength) * ap.Quantity;
                    
                    var cutItem = CreateCutListItem(ap, part.PartNumber, ap.ExactLength.GetValueOrDefault(),
                        finalLabel, elevationMetadata.ElevationId, part: part, assembly: metaHorizontal.Assembly, metaHorizontal: metaHorizontal, fragment: fragment);
                    cutItem.Quantity = qtyForCurrentLength;
                    
                    RegisterHighlightRegion(cutItem, fragment.Region);
                    
                    cuts.Add(cutItem);
                }
                else // single item
                {
                    var cutItem = CreateCutListItem(ap, part.PartNumber, ap.ExactLength.GetValueOrDefault(),
                        finalLabel, elevationMetadata.ElevationId, part: part, assembly: metaHorizontal.Assembly, metaHorizontal: metaHorizontal, fragment: fragment);
                    RegisterHighlightRegion(cutItem, fragment.Region);
                    cuts.Add(cutItem);
                }

                // Exact-length parts skip the allowance and miter handling below, because their
                // length does not follow the fragment.
                continue;
            }
            
            // Only for back members do we need to account for raked cuts
            // We do not include pressure plates/face covers because of the hemming library scrap issue
            if (fragment.IsArched)
            {
                // Arched wins over raked when a fragment is both, the same order as the horizontal
                // plate and cover cuts.
                roundedLength += _job.LengthAddForArchedCuts;
            }
            else if (fragment.IsRaked)
            {
                roundedLength += _job.LengthAddForRakedCuts;
            }

            var cutItem2 = CreateCutListItem(ap, part.PartNumber, roundedLength,
                finalLabel, elevationMetadata.ElevationId, fragment.IsRaked, part: part, assembly: metaHorizontal.Assembly, metaHorizontal: metaHorizontal, fragment: fragment);
            cutItem2.End1MiterAngleText = fragment.LeftMiterAngleText;
            cutItem2.End2MiterAngleText = fragment.RightMiterAngleText;
                        
            RegisterHighlightRegion(cutItem2, fragment.Region);
            
            cuts.Add(cutItem2);
        }
    }
    
    /// <summary>
    /// Count quantity for one length: the assembly quantity when there is no spacing, otherwise the
    /// spaced count × quantity. A result of 0 adds no item.
    /// </summary>
    private void CalculateQuantityForCountTypeAndCreatePart(double length, List<MiscPartListItem> miscParts, 
        AssemblyPart assemblyPart, Part partInfo)
    {
        var miscPartQty = 0;
        
        if (assemblyPart.SpacingPartEveryDistance <= 0)
        {
            miscPartQty = assemblyPart.Quantity;
        }
        else
        {
            miscPartQty = GetQuantityForSpacedPart(assemblyPart, length) * assemblyPart.Quantity;
        }
        
        if(miscPartQty > 0)
            miscParts.Add(CreateCountedMiscPart(partInfo.PartNumber, miscPartQty));
    }

    /// <summary>
    /// Lists the stop parts of one lite for each side it has. Bottom and top stops are listed per
    /// fragment at fragment length. Left and right stops are listed once at the height between
    /// their first top and first bottom point. The label argument is overwritten on each side.
    /// </summary>
    private void GenerateStopParts(MetaLite lite, Dictionary<string, Part> jobParts, 
        List<CutListItem> cuts, List<MiscPartListItem> miscParts, string elevationId, string label = "")
    {
        var metaStop = lite.Stops;
        
        // BOTTOM STOPS
        if (metaStop.BottomStop != null && metaStop.BottomFragments != null)
        {
            for (var fragmentCtr = 0; fragmentCtr < metaStop.BottomFragments.Count; fragmentCtr++)
            {
                var bottomFragmentLength = metaStop.BottomFragments[fragmentCtr].Length;
                var bottomStop = metaStop.BottomStop;
            
                // Bottom fragments all share the "-B" label, while top fragments get a "-n" suffix
                // when there are several.
                label = lite.LocationLabel + "-B";
            
                GeneratePartsForAssemblyCut(jobParts, cuts, miscParts, label,
                    bottomFragmentLength, bottomStop, elevationId);
            }
        }

        // TOP STOPS
        if (metaStop.HasTop && metaStop.TopFragments.Count > 0)
        {
            for (var fragCtr = 0; fragCtr < metaStop.TopFragments.Count; fragCtr++)
            {
                var topFragmentLength = metaStop.TopFragments[fragCtr].Length;
                var topStop = metaStop.TopStop;
            
                label = lite.LocationLabel + "-T";
                if (metaStop.TopFragments.Count > 1)
                {
                    label += $"-{fragCtr + 1}";
                }
            
                GeneratePartsForAssemblyCut(jobParts, cuts, miscParts, label,
                    topFragmentLength, topStop, elevationId);
            }
        }

        // LEFT STOPS
        if (metaStop.HasLeft && metaStop.LeftFragment != null)
        {
            // The height stays 0 when the fragment has no top points. When it has some, the first
            // bottom point must exist, because it is read by index.
            var yDiff = 0.0;

            if (metaStop.LeftFragment.TopPoints.Count > 0)
            {
                yDiff = metaStop.LeftFragment.TopPoints[0].Y - metaStop.LeftFragment.BottomPoints[0].Y;
            }

            var leftStop = metaStop.LeftStop;
            label = lite.LocationLabel + "-L";
            
            GeneratePartsForAssemblyCut(jobParts, cuts, miscParts, label,
                yDiff, leftStop, elevationId);
        }

        // RIGHT STOPS
        if (metaStop.HasRight && metaStop.RightFragment != null)
        {
            var yDiff = 0.0;

            if (metaStop.RightFragment.TopPoints.Count > 0)
            {
                yDiff = metaStop.RightFragment.TopPoints[0].Y - metaStop.RightFragment.BottomPoints[0].Y;
            }

            var rightStop = metaStop.RightStop;
            label = lite.LocationLabel + "-R";
            
            GeneratePartsForAssemblyCut(jobParts, cuts, miscParts, label,
                yDiff, rightStop, elevationId);
        }
    }

    /// <summary>
    /// Applies every assembly part of a stop assembly to one cut length, whatever its member type.
    /// </summary>
    private void GeneratePartsForAssemblyCut(Dictionary<string, Part> jobParts, List<CutListItem> cuts, 
        List<MiscPartListItem> miscParts, string label, double cutLength, AssemblyBaseWithProfile assembly,
        string elevationId)
    {
        var elevationMetadataName = assembly.Name;
        
        foreach (var assemblyPart in assembly.AssemblyParts)
        {
            if (!TryGetJobPart(jobParts, assemblyPart.PartNumber, elevationId, elevationMetadataName, out var part))
            {
                continue;
            }

            CreateCutListItemOrPart(cuts, miscParts, label, assemblyPart, part, cutLength, elevationId);
        }
    }

    private void GenerateAdapterParts(MetaGlazing adapter, Dictionary<string, Part> jobParts, List<CutListItem> cuts,
        List<MiscPartListItem> miscParts)
    {
    }

    /// <summary>
    /// Chooses the output by handling: Cut gives a cut, Length gives a lineal item of adjusted
    /// length, Count gives a spaced or fixed count on the adjusted length, and any other handling
    /// gives a counted item at the assembly quantity.
    /// </summary>
    private void CreateCutListItemOrPart(List<CutListItem> cuts, List<MiscPartListItem> miscParts, string label,
        AssemblyPart assemblyPart, Part partInfo, double lengthUnadjusted, string elevationId)
    {
        var lengthAdjusted = lengthUnadjusted + (assemblyPart.LengthAdjustment ?? 0);

        if (partInfo.Handling != PartHandling.Count)
        {
            if (partInfo.Handling == PartHandling.Cut) // cut
            {
                var cutItem = CreateCutListItem(assemblyPart, partInfo.PartNumber, lengthAdjusted,
                    label, elevationId);
                // The label passed to the factory is assigned again here; the value is the same.
                cutItem.Label = label;
                cuts.Add(cutItem);
            }
            else if (partInfo.Handling == PartHandling.Length) // length
            {
                miscParts.Add(CreateLinealMiscPart(partInfo.PartNumber, lengthAdjusted, assemblyPart.Quantity));
            }
            else
            {
                miscParts.Add(CreateCountedMiscPart(partInfo.PartNumber, assemblyPart.Quantity));
            }
        }
        else
        {
            CalculateQuantityForCountTypeAndCreatePart(lengthAdjusted, miscParts, assemblyPart, partInfo);
        }
    }

    /// <summary>
    /// Lists all door frame and leaf parts for one entrance while the entrance flag is set.
    /// Non-subframe entrances get jamb fillers; subframes get header and jamb cuts. Stops,
    /// threshold, removable mullion and hip accessories follow, then leaf components, leaf
    /// accessories and leaf lineal components.
    /// </summary>
    private void GenerateEntranceParts(ElevationMetadata elevationMetadata,
        MetaEntrance panelEntrance, Dictionary<string, Part> jobParts, List<CutListItem> cuts,
        List<MiscPartListItem> miscParts, string elevationId)
    {
        // Set flag to identify entrance-related parts
        _isGeneratingEntranceParts = true;
        // The finally block clears the flag even if a lookup or an unhandled leaf type throws, so
        // later framing items are not marked as entrance related.
        try
        {
            var doorFrame = panelEntrance.DoorFrame;

            if (!panelEntrance.IsSubframe)
            {
                CutFillersForDoorJambs(elevationMetadata, panelEntrance, jobParts, cuts, miscParts, elevationId);
            }
            else
            {
                var headerAssembly = doorFrame.Assemblies.FirstOrDefault(x => x.Type == AssemblyType.DoorHeaderHorizontal);

                // Jambs are lengthened by the header's profile, or by the frame's default profile
                // when there is no header assembly.
                var jambProfile = headerAssembly?.Profile ?? doorFrame.DefaultProfile;
                    
                if (headerAssembly != null)
                {
                    AddCutsOrMiscPartsForRun(jobParts, cuts, miscParts, elevationId, doorFrame.Width, headerAssembly.AssemblyParts,
                        "Door Header", $"dr-hd.p{panelEntrance.Command.StartPanel}");
                }

                var rightJambAssembly = doorFrame.Assemblies.FirstOrDefault(x => x.Type == AssemblyType.DoorJambVertical_Right);
                if (rightJambAssembly != null)
                {
                    AddCutsOrMiscPartsForRun(jobParts, cuts, miscParts, elevationId, doorFrame.Height + jambProfile, rightJambAssembly.AssemblyParts,
                        "Right Door Jamb", $"dr-rj.p{panelEntrance.Command.StartPanel}");
                }

                var leftJambAssembly = doorFrame.Assemblies.FirstOrDefault(x => x.Type == AssemblyType.DoorJambVertical_Left);
                if (leftJambAssembly != null)
                {
                    AddCutsOrMiscPartsForRun(jobParts, cuts, miscParts, elevationId, doorFrame.Height + jambProfile, leftJambAssembly.AssemblyParts,
                        "Left Door Jamb", $"dr-lj.p{panelEntrance.Command.StartPanel}");
                }
            }

            var leftStopAssembly =
                doorFrame.Assemblies.FirstOrDefault(x => x.Type == AssemblyType.DoorJambVertical_LeftStop);

            if (leftStopAssembly != null)
            {
                // Stops, threshold and mullion are cut from the door frame height or width with no
                // profile added.
                AddCutsOrMiscPartsForRun(jobParts, cuts, miscParts, elevationId, doorFrame.Height, leftStopAssembly.AssemblyParts,
                    "Left Door Stop", $"dr-ls.p{panelEntrance.Command.StartPanel}");
            }
            
            var rightStopAssembly =
                doorFrame.Assemblies.FirstOrDefault(x => x.Type == AssemblyType.DoorJambVertical_RightStop);

            if (rightStopAssembly != null)
            {
                AddCutsOrMiscPartsForRun(jobParts, cuts, miscParts, elevationId, doorFrame.Height, rightStopAssembly.AssemblyParts,
                    "Right Door Stop", $"dr-rs.p{panelEntrance.Command.StartPanel}");
            }
            
            var topStopAssembly =
                doorFrame.Assemblies.FirstOrDefault(x => x.Type == AssemblyType.DoorHeaderHorizontal_TopStop);

            if (topStopAssembly != null)
            {
                AddCutsOrMiscPartsForRun(jobParts, cuts, miscParts, elevationId, doorFrame.Width, topStopAssembly.AssemblyParts,
                    "Top Door Stop", $"dr-ts.p{panelEntrance.Command.StartPanel}");
            }
            
            var thresholdAssembly =
                doorFrame.Assemblies.FirstOrDefault(x => x.Type == AssemblyType.DorrThreshold);

            if (thresholdAssembly != null)
            {
                AddCutsOrMiscPartsForRun(jobParts, cuts, miscParts, elevationId, doorFrame.Width, thresholdAssembly.AssemblyParts,
                    "Threshold", $"dr-thr.p{panelEntrance.Command.StartPanel}");
            }

            // The removable mullion is listed only for double doors that have one.
            if (doorFrame.Hand == Hand.Double && doorFrame.HasRemovableMullion)
            {
                var jambStopAssembly =
                    doorFrame.Assemblies.FirstOrDefault(x => x.Type == AssemblyType.DoorRemovableMullion);

                if (jambStopAssembly != null)
                {
                    AddCutsOrMiscPartsForRun(jobParts, cuts, miscParts, elevationId, doorFrame.Height, jambStopAssembly.AssemblyParts,
                        "Removable Mullion", $"dr-rm.p{panelEntrance.Command.StartPanel}");
                }
            }
            
            // Hips
            foreach (var accessoryList in panelEntrance.DoorFrame.AccessoryLists)
            {
                // Only DoorHip accessory lists are processed here, and their parts must be
                // Count-handled; anything else is reported with the entrance's panel number.
                if (accessoryList.Type != AccessoryType.DoorHip) continue;
                
                foreach (var accessoryPart in accessoryList.AccessoryParts)
                {
                    if (!TryGetJobPart(jobParts, accessoryPart.PartNumber, elevationId, AccessoryType.DoorHip.ToString(), out var hipPart))
                    {
                        continue;
                    }

                    if (hipPart.Handling == PartHandling.Count)
                    {
                        miscParts.Add(CreateCountedMiscPart(accessoryPart.PartNumber, accessoryPart.Quantity));
                    }
                    else
                    {
                        _errorList.AddElevationError(elevationId, "ENTRANCE-09", ErrorSeverity.Error, accessoryPart.PartNumber, AccessoryType.DoorHip.ToString(), panelEntrance.PanelNumber, PartHandling.Count.ToString(), hipPart.Handling.ToString());
                    }
                }
            }
            
            // Process Door Leaves
            if (panelEntrance.DoorLeaf1 != null)
            {
                // Leaf numbers are added to labels only when some region belongs to a leaf index
                // above 1.
                var hasMultipleLeaves = panelEntrance.MetaDoorLeaf.RegionWrappers.Any(r => r.LeafIndex > 1);
                // Counts DoorLeaf regions per leaf, so the rect index is shown only for leaves
                // split into more than one rectangle.
                var rectCountsByLeaf = panelEntrance.MetaDoorLeaf.RegionWrappers
                    .Where(r => r.Assembly.Type == AssemblyType.DoorLeaf)
                    .GroupBy(r => r.LeafIndex)
                    .ToDictionary(g => g.Key, g => g.Count());
                
                // Running count of DoorLeaf regions seen so far for each leaf. A leaf with two
                // rectangles labels them "1" and "2" in iteration order.
                var rectIndexCounter = new Dictionary<int, int>();

                foreach (var componentDefinition in panelEntrance.MetaDoorLeaf.RegionWrappers)
                {
                    double length = 0;

                    var componentAssembly = componentDefinition.Assembly;
                    var direction = "";
                    var rectIndex = "";

                    if (componentAssembly.Type == AssemblyType.DoorLeaf)
                    {
                        rectIndexCounter.TryGetValue(componentDefinition.LeafIndex, out var count);
                        count++;
                        rectIndexCounter[componentDefinition.LeafIndex] = count;

                        // Only show the rect/panel index on the label when there are multiple panels
                        if (rectCountsByLeaf.TryGetValue(componentDefinition.LeafIndex, out var leafRectCount) && leafRectCount > 1)
                        {
                            // Only DoorLeaf regions get a rect index; rails, stiles and cut-outs
                            // leave it empty.
                            rectIndex = count.ToString();
                        }
                    }

                    switch (componentAssembly.Type)
                    {
                        case AssemblyType.DoorHorizontalTopRail:
                        case AssemblyType.DoorHorizontalShelf:
                        case AssemblyType.DoorLeaf:
                            // Rails, shelves and leaf panels are measured across X; stiles are
                            // measured along Y.
                            length = componentDefinition.Region.GetMaxX() - componentDefinition.Region.GetMinX();
                            break;
                        case AssemblyType.DoorVerticalStile_Right:
                        case AssemblyType.DoorVerticalStile_Left:
                        case AssemblyType.DoorVerticalStile_Middle:
                            length = componentDefinition.Region.GetMaxY() - componentDefinition.Region.GetMinY();
                            break;
                        case AssemblyType.DoorCutOut:
                            // A cut-out takes its larger extent as length and "h" when it is wider
                            // than tall, otherwise "v"; a square one gets "v".
                            length = Math.Max(componentDefinition.Region.GetMaxX() - componentDefinition.Region.GetMinX(), componentDefinition.Region.GetMaxY() - componentDefinition.Region.GetMinY());
                            if ((componentDefinition.Region.GetMaxX() - componentDefinition.Region.GetMinX()) > (componentDefinition.Region.GetMaxY() - componentDefinition.Region.GetMinY()))
                            {
                                direction = "h";
                            }
                            else
                            {
                                direction = "v";
                            }
                            break;
                        default:
                            // Any other leaf assembly type throws, which aborts the entrance and
                            // the elevation.
                            throw new InvalidOperationException(
                                $"Door Leaf Component Assembly Type Not Handled. \"{componentAssembly.Type}\"");
                    }
                        

                    foreach (var assemblyPart in componentAssembly.AssemblyParts)
                    {
                        // Build label with optional rect index for multi-rect leaves
                        var label = "dr";
                        if (hasMultipleLeaves) label += $"{componentDefinition.LeafIndex}";
                        // For example, a single leaf stile part starting at panel 2 gives
                        // "dr-{AssemblyType}.p2"; leaf 2 of a double door with a horizontal
                        // cut-out gives "dr2-h{AssemblyType}.p2".
                        label += $"-{direction}{assemblyPart.AssemblyType}{rectIndex}.p{panelEntrance.Command.StartPanel}";

                        if (!TryGetJobPart(jobParts, assemblyPart.PartNumber, elevationId, componentAssembly.Type.ToString(), out var part))
                        {
                            continue;
                        }

                        // Counted leaf parts record the component type, so the misc list shows
                        // which leaf component they came from.
                        if (part.Handling == PartHandling.Count)
                        {
                            miscParts.Add(CreateCountedMiscPart(part.PartNumber, assemblyPart.Quantity, componentAssembly.Type.ToString()));
                        }
                        else if(part.Handling == PartHandling.Cut)
                        {
                            // Exact-length leaf parts ignore the component length; with spacing,
                            // the count is taken over the exact length itself.
                            if (assemblyPart.ExactLength.HasValue)
                            {
                                // The part is cut here alone, at its exact length; length
                                // stays the component's for its other parts.
                                var exactLength = assemblyPart.ExactLength.Value;
                                
                                if (assemblyPart.SpacingPartEveryDistance > 0)
                                {
                                    var quantity = GetQuantityForSpacedPart(assemblyPart, exactLength) * assemblyPart.Quantity;
                                    var spacedCutItem = CreateCutListItem(assemblyPart, part.PartNumber, exactLength,
                                        label, elevationId);
                                    spacedCutItem.Quantity = quantity;
                                    cuts.Add(spacedCutItem);
                                }
                                else
                                {
                                    var cutItem = CreateCutListItem(assemblyPart, part.PartNumber, exactLength,
                                        label, elevationId);
                                    cuts.Add(cutItem);
                                }
                            } 
                            else
                            {
                                // Other Cut parts are split against stock length by
                                // CreateCutForDoorLeaves, after the length adjustment is added.
                                CreateCutForDoorLeaves(part, assemblyPart, length + (assemblyPart.LengthAdjustment ?? 0), label, cuts,
                                    miscParts, elevationId, componentAssembly.Type.ToString());
                            }
                        }
                        else if(part.Handling == PartHandling.Length)
                        {
                            miscParts.Add(CreateLinealMiscPart(part.PartNumber, length + (assemblyPart.LengthAdjustment ?? 0),
                                assemblyPart.Quantity, componentAssembly.Type.ToString()));
                        }
                    }
                }

                foreach (var accessoryList in panelEntrance.DoorLeaf1.AccessoryLists)
                {
                    // Leaf accessory quantity scales with how many matching components the leaf
                    // metadata reports, and the parts must be Count-handled.
                    var count = panelEntrance.MetaDoorLeaf.GetAccessoryComponentCount(accessoryList.Type);

                    foreach (var accessoryPart in accessoryList.AccessoryParts)
                    {
                        if (!TryGetJobPart(jobParts, accessoryPart.PartNumber, elevationId, accessoryList.Type.ToString(), out var leafPart))
                        {
                            continue;
                        }
                        if (leafPart.Handling == PartHandling.Count)
                        {
                            miscParts.Add(
                                CreateCountedMiscPart(accessoryPart.PartNumber, count * accessoryPart.Quantity));
                        }
                        else
                        {
                            _errorList.AddElevationError(elevationId, "ENTRANCE-10", ErrorSeverity.Error, accessoryPart.PartNumber, accessoryList.Type.ToString(), panelEntrance.PanelNumber, PartHandling.Count.ToString(), leafPart.Handling.ToString());
                        }
                    }
                }
                
                foreach (var linealComponent in panelEntrance.DoorLeaf1.LinealComponents)
                {
                    // Leaf lineal components take their length from the leaf metadata, and they
                    // are added without a job part lookup.
                    var length = panelEntrance.MetaDoorLeaf.GetLinealComponentLength(linealComponent.Type);

                    foreach (var linealPart in linealComponent.Parts)
                    {
                        miscParts.Add(CreateLinealMiscPart(linealPart.PartNumber, length + (linealPart.LengthAdjustment ?? 0), linealPart.Quantity));
                    }
                }
            }
        }
        finally
        {
            _isGeneratingEntranceParts = false;
        }
    }

    /// <summary>
    /// Works out the jamb fillers on both sides of a non-subframe entrance. StartPanel - 1 and
    /// EndPanel are used directly as vertical indexes for the two jambs. The neighbouring panels
    /// are taken from Panels at PanelNumber - 2 and at EndPanel, and the filler height limits come
    /// from their top points minus the head receptor trim.
    /// </summary>
    private void CutFillersForDoorJambs(ElevationMetadata elevationMetadata, MetaEntrance panelEntrance, Dictionary<string, Part> jobParts, List<CutListItem> cuts, List<MiscPartListItem> miscParts,
        string elevationId)
    {
        var doorFrame = panelEntrance.System.DoorFrame;

        // A system without a door frame adds no fillers.
        if (doorFrame == null)
            return;
        
        var pocketFillerAssembly = doorFrame.Assemblies.FirstOrDefault(x => x.Type == AssemblyType.DoorJambVertical_FillerPocket);
        var flatFillerAssembly = doorFrame.Assemblies.FirstOrDefault(x => x.Type == AssemblyType.DoorJambVertical_FillerFlat);
        var topPocketFillerAssembly = doorFrame.Assemblies.FirstOrDefault(x => x.Type == AssemblyType.DoorJambVertical_FillerPocketTop);
        
        // Head receptor trim is subtracted from each side's top so fillers stop below the head; it
        // is 0 when there is no head receptor.
        var headTrim = elevationMetadata.HeadReceptor?.Assembly?.VerticalTrim ?? 0;
        var bottomEnterance = panelEntrance.Command.StartPanel - 1;
        // Entrance panel number 3 looks at index 1. An entrance at panel 1 has no panel on that
        // side, and null selects flat fillers over the full runs.
        var startPanel = panelEntrance.PanelNumber == 1 ? null : elevationMetadata.Panels[panelEntrance.PanelNumber - 2];
        double maxBottomLiteFillerHeight;

        if (startPanel?.Region != null)
        {
            var (topPoints, _) = startPanel.Region.GetTopBottomPoints();
            if (topPoints.Count > 0)
            {
                // The start side uses the last top point of the neighbouring panel, which is the
                // one next to the jamb in point order; TopY is the fallback when the region has no
                // top points.
                maxBottomLiteFillerHeight = topPoints.Last().Y - headTrim;
            }
            else
            {
                maxBottomLiteFillerHeight = startPanel.TopY - headTrim;
            }
        }
        else
        {
            // With no side region the limit is 0, which makes every pocket filler length negative,
            // so none is cut.
            maxBottomLiteFillerHeight = 0;
        }

        CutFillersForDoorJamb(elevationMetadata, doorFrame, jobParts, cuts, miscParts, elevationId,
            pocketFillerAssembly, flatFillerAssembly, bottomEnterance, startPanel, maxBottomLiteFillerHeight, panelEntrance.PanelNumber);
        
        // top
        var topEntrance = panelEntrance.Command.EndPanel;
        // An entrance ending at the last panel has nothing beyond it; otherwise Panels[EndPanel]
        // is the panel after the entrance.
        var endPanel = panelEntrance.Command.EndPanel == elevationMetadata.Panels.Count
            ? null
            : elevationMetadata.Panels[panelEntrance.Command.EndPanel];
        double maxTopLiteFillerHeight;

        if (endPanel?.Region != null)
        {
            var (topPoints, _) = endPanel.Region.GetTopBottomPoints();
            if (topPoints.Count > 0)
            {
                // The end side uses the first top point of the following panel, mirroring the
                // last-point choice on the start side.
                maxTopLiteFillerHeight = topPoints.First().Y - headTrim;
            }
            else
            {
                maxTopLiteFillerHeight = endPanel.TopY - headTrim;
            }
        }
        else
        {
            maxTopLiteFillerHeight = 0;
        }

        CutFillersForDoorJamb(elevationMetadata, doorFrame, jobParts, cuts, miscParts, elevationId,
            topPocketFillerAssembly, flatFillerAssembly, topEntrance, endPanel, maxTopLiteFillerHeight, panelEntrance.PanelNumber);
    }

    /// <summary>
    /// For each back member run of a jamb vertical, adds flat fillers where the jamb faces nothing
    /// or the side panel's bulkhead, and pocket fillers where it faces the side lite. Missing
    /// assemblies raise warnings unless the jambs are closed back. Labels number the fillers
    /// "v{index}-fill/1", "/2" and so on along the jamb.
    /// </summary>
    private void CutFillersForDoorJamb(ElevationMetadata elevationMetadata, DoorFrame doorFrame, Dictionary<string, Part> jobParts, List<CutListItem> cuts, List<MiscPartListItem> miscParts,
        string elevationId, DoorFrameAssembly? pocketFillerAssembly, DoorFrameAssembly? flatFillerAssembly, int doorJambVertIndex, 
        MetaPanel? panelToTheSide, double maxSideLiteFillerHeight, int entrancePanelNumber)
    {
        var fillerCounter = 1;
        
        var fillerAlongBulkheadSetting = doorFrame.FillerAlongBulkheadSetting;
        
        // A run spans Item1 to Item2 along the jamb, and its length is Item2 - Item1.
        foreach (var run in elevationMetadata.Verticals[doorJambVertIndex].BackMemberRuns)
        {
            if (panelToTheSide == null)
            {
                // With no side panel, a missing flat filler warns, unless fillers run under and
                // over the head or the jambs are closed back, and then returns, ending the
                // remaining runs too.
                if (flatFillerAssembly == null)
                {
                    if (fillerAlongBulkheadSetting != FillerAlongBulkheadSettings.UnderAndOverHead &&
                        !doorFrame.JambsAreClosedBack)
                    {
                        _errorList.TryAddDistinctError(elevationId, "ENTRANCE-07", ErrorSeverity.Warning, null, entrancePanelNumber);
                    }

                    return;
                }
                
                AddCutsOrMiscPartsForRun(jobParts, cuts, miscParts, elevationId, run.Item2 - run.Item1, flatFillerAssembly.AssemblyParts,
                    flatFillerAssembly.Type.ToString(), $"v{doorJambVertIndex}-fill/{fillerCounter}");
                
                fillerCounter++;
            }
            else
            {
                // top and bottom are the limits of the pocket filler; they start as the run's own
                // limits.
                var top = run.Item1;
                var bottom = run.Item2;

                if (fillerAlongBulkheadSetting != FillerAlongBulkheadSettings.None)
                {
                    // The bulkhead matters only when it is above the run start by more than
                    // AreApproximatelySame allows.
                    if (panelToTheSide.BulkheadHeight > run.Item1 && !panelToTheSide.BulkheadHeight.AreApproximatelySame(run.Item1))
                    {
                        // A bulkhead above the whole run makes the entire run a flat filler, and
                        // continue skips the pocket filler. Without a flat assembly, the code
                        // falls through to the pocket filler with top still at the run start.
                        if (panelToTheSide.BulkheadHeight > run.Item2)
                        {
                            if (flatFillerAssembly == null)
                            {
                                if (!doorFrame.JambsAreClosedBack)
                                {
                                    _errorList.TryAddDistinctError(elevationId, "ENTRANCE-07", ErrorSeverity.Warning, null, entrancePanelNumber);
                                }
                            }
                            else
                            {
                                AddCutsOrMiscPartsForRun(jobParts, cuts, miscParts, elevationId, run.Item2 - run.Item1,
                                    flatFillerAssembly.AssemblyParts,
                                    flatFillerAssembly.Type.ToString(), $"v{doorJambVertIndex}-fill/{fillerCounter}");

                                fillerCounter++;
                                
                                continue;
                            }
                        }
                        else
                        {
                            // Otherwise the pocket starts above the bulkhead and its bottom caulk
                            // joint, plus the sill trim when the sill is continuous.
                            top = panelToTheSide.BulkheadHeight + panelToTheSide.BottomCaulkJoint;

                            if (elevationMetadata.FramingSystem?.HasContinuousSill ?? false)
                            {
                                top += elevationMetadata.SillReceptor?.Assembly?.VerticalTrim ?? 0;
                            }
                            
                            // UnderHead also fills from the run start up to that point. For
                            // example, run 0–100 with bulkhead 30 and caulk 0.25 gives a flat
                            // filler of 30.25.
                            if (fillerAlongBulkheadSetting == FillerAlongBulkheadSettings.UnderHead)
                            {
                                if (flatFillerAssembly == null)
                                {
                                    if (!doorFrame.JambsAreClosedBack)
                                    {
                                        _errorList.TryAddDistinctError(elevationId, "ENTRANCE-07", ErrorSeverity.Warning, null, entrancePanelNumber);
                                    }
                                }
                                else
                                {
                                    AddCutsOrMiscPartsForRun(jobParts, cuts, miscParts, elevationId,
                                        top - run.Item1, flatFillerAssembly.AssemblyParts,
                                        flatFillerAssembly.Type.ToString(),
                                        $"v{doorJambVertIndex}-fill/{fillerCounter}");

                                    fillerCounter++;
                                }
                            }
                        }
                    }
                    else
                    {
                        top = run.Item1;
                    }
                }

                // The pocket ends at the side lite's height limit or at the run end, whichever is
                // lower. With a limit of 80 on run 0–100, bottom is 80, and in the example the
                // pocket is 80 - 30.25 = 49.75.
                if (maxSideLiteFillerHeight <= run.Item2)
                {
                    bottom = maxSideLiteFillerHeight;
                }
                else
                {
                    bottom = run.Item2;
                }
                
                var smallFillerLength = bottom - top;

                // No pocket filler when the length is not positive or when the side panel belongs
                // to an entrance itself.
                if (smallFillerLength > 0 && !panelToTheSide.IsPartOfEntrance)
                {
                    if (pocketFillerAssembly == null)
                    {
                        if (!doorFrame.JambsAreClosedBack)
                        {
                            _errorList.TryAddDistinctError(elevationId, "ENTRANCE-08", ErrorSeverity.Warning, null, entrancePanelNumber);
                        }
                    }
                    else
                    {
                        AddCutsOrMiscPartsForRun(jobParts, cuts, miscParts, elevationId,
                            smallFillerLength, pocketFillerAssembly.AssemblyParts,
                            pocketFillerAssembly.Type.ToString(),
                            $"v{doorJambVertIndex}-fill/{fillerCounter}");

                        fillerCounter++;
                    }
                }

                var currentPanel = elevationMetadata.Panels.FirstOrDefault(e => entrancePanelNumber == e.Number);
                // When both the entrance panel and the side panel are raked, the
                // bulkhead-following filler is skipped for this run.
                if ((currentPanel?.IsRaked ?? false) && panelToTheSide.IsRaked)
                {
                    continue;
                }
                
                // Create "bulkhead following a header" filler
                if (panelToTheSide.PanelHasHeightCommand && maxSideLiteFillerHeight < run.Item2 && maxSideLiteFillerHeight > run.Item1)
                {
                    // A side panel with a height command whose limit falls inside the run gets a
                    // flat filler above it, from bottom to the run end: 100 - 80 = 20 in the
                    // example.
                    if (flatFillerAssembly == null)
                    {
                        if (!doorFrame.JambsAreClosedBack)
                        {
                            _errorList.TryAddDistinctError(elevationId, "FRAME-07", ErrorSeverity.Warning, null, doorFrame.Description, entrancePanelNumber);
                        }
                    }
                    else
                    {
                        var length = run.Item2 - bottom;
                        var label = $"v{doorJambVertIndex}-fill/{fillerCounter}";
                        var type = flatFillerAssembly.Type.ToString();

                        AddCutsOrMiscPartsForRun(jobParts, cuts, miscParts, elevationId, length,
                            flatFillerAssembly.AssemblyParts,
                            type, label);

                        fillerCounter++;
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Applies one assembly's parts to a run length. Exact-length Cut parts become spaced or single
    /// exact cuts, and exact-length Length parts become lineal items; exact-length parts with other
    /// handlings add nothing. Parts without an exact length go to CreateCutListItemOrPart with the
    /// run length.
    /// </summary>
    private void AddCutsOrMiscPartsForRun(Dictionary<string, Part> jobParts, List<CutListItem> cuts, List<MiscPartListItem> miscParts, string elevationId, double length,
        IReadOnlyList<AssemblyPart> assemblyParts, string componentName, string label)
    {
        foreach (var assemblyPart in assemblyParts)
        {
            if (!TryGetJobPart(jobParts, assemblyPart.PartNumber, elevationId, componentName, out var partInfo))
            {
                continue;
            }

            if (assemblyPart.ExactLength.HasValue)
            {
                var cutLength = assemblyPart.ExactLength.GetValueOrDefault();
                
                if(partInfo.Handling == PartHandling.Cut)
                {
                    if (assemblyPart.SpacingPartEveryDistance > 0)
                    {
                        // The spaced count is taken over the run length; each piece is cut at the
                        // exact length.
                        var qty = GetQuantityForSpacedPart(assemblyPart, length) * assemblyPart.Quantity;
                        var cutItem = CreateCutListItem(assemblyPart, partInfo.PartNumber, cutLength, label, elevationId);
                        cutItem.Quantity = qty;
                        cuts.Add(cutItem);
                        continue;
                    }

                    var cutItem2 = CreateCutListItem(assemblyPart, partInfo.PartNumber, cutLength, label, elevationId);
                    cuts.Add(cutItem2);
                }
                else if (partInfo.Handling == PartHandling.Length)
                {
                    miscParts.Add(CreateLinealMiscPart(partInfo.PartNumber, cutLength, assemblyPart.Quantity));
                }
                
                continue;
            }
            
            CreateCutListItemOrPart(cuts, miscParts, label, assemblyPart, partInfo, length, elevationId);
        }
    }

    /// <summary>
    /// Splits a door leaf cut into pieces no longer than the part's stock length. The shown caller
    /// passes only Cut parts with no exact length, so the splitting branch is the one reached from
    /// there. Non-Cut handlings become counted items.
    /// </summary>
    private void CreateCutForDoorLeaves(Part partInfo, AssemblyPart assemblyPart, double length, string label,
        ICollection<CutListItem> cuts, ICollection<MiscPartListItem> miscParts, string elevationId, string? component = null)
    {
        var cutLengths = new List<double>();

        if (partInfo.Handling != PartHandling.Count)
        {
            if (partInfo.Handling == PartHandling.Cut)
            {
                if (assemblyPart is { ExactLength: not null })
                {
                    if (assemblyPart.SpacingPartEveryDistance > 0)
                    {
                        var qty = GetQuantityForSpacedPart(assemblyPart, length);
                        
                        var cutItem = CreateCutListItem(assemblyPart, partInfo.PartNumber, assemblyPart.ExactLength.Value, label, elevationId);
                        cutItem.Quantity = qty * assemblyPart.Quantity;
                        cuts.Add(cutItem);
                        return;
                    }
                    
                    var item = CreateCutListItem(assemblyPart, partInfo.PartNumber, assemblyPart.ExactLength.Value, label, elevationId);
                    cuts.Add(item);
                }
                else
                {
                    // A length shorter than stock is one cut. For example, 100 with stock 144
                    // gives a single 100.
                    if (partInfo.Length > length)
                    {
                        // Add a single cut for the total length if part is longer
                        cutLengths.Add(length);
                    }
                    else
                    {
                        // first part of the cut
                        cutLengths.Add((double)partInfo.Length);
                        // Full stock pieces are added while another one still fits short of the
                        // length, then the remainder. For example, 200 with stock 144 gives 144
                        // and 56; 288 gives 144 and 144.
                        var cutLength = partInfo.Length;

                        // keep adding parts until the remainder is less then max length left in section
                        while (cutLength + partInfo.Length < length)
                        {
                            cutLengths.Add((double)partInfo.Length);
                            cutLength = cutLength + partInfo.Length;
                        }

                        // cut off the container
                        cutLengths.Add(length - cutLength);
                    }

                    var counter = 1;
                    
                    foreach (var cl in cutLengths)
                    {
                        // The first piece keeps the bare label and later pieces get "/2", "/3" and
                        // so on.
                        var cutLabel = label + (counter == 1 ? string.Empty : "/" + counter);
                        var cutItem = CreateCutListItem(assemblyPart, partInfo.PartNumber, cl, cutLabel, elevationId);
                        cuts.Add(cutItem);
                        counter++;
                    }
                }
            } // actual lenghts are still counted here
            else
            {
                // Non-Cut, non-Count parts are listed as counted, with length × quantity as the
                // quantity.
                miscParts.Add(CreateCountedMiscPart(partInfo.PartNumber, length * assemblyPart.Quantity));
                return;
            }
            
        }
        else
        {
            miscParts.Add(CreateCountedMiscPart(partInfo.PartNumber, assemblyPart.Quantity));
        }
    }

    /// <summary>
    /// Lists back member parts of a head or sill receptor, one item per fragment of each run. A
    /// shared counter numbers the labels ("hr-0", "hr-1") for each assembly part. Splice parts for
    /// all runs follow. A null receptor adds nothing, but a receptor without an assembly throws.
    /// </summary>
    private void GenerateReceptorParts(ElevationMetadata elevationMetadata, MetaReceptor? metaReceptor,
        Dictionary<string, Part> jobParts, List<CutListItem> cuts, List<MiscPartListItem> miscParts,
        string labelFormat, string parentCommandId)
    {
        if (metaReceptor == null)
            return;
        
        var assembly = metaReceptor.Assembly;
        
        if(assembly == null)
            throw new NullReferenceException("Receptor Assembly property is unexpectedly null");

        var elevationId = elevationMetadata.ElevationId;

        // Process AssemblyParts
        foreach (var assemblyPart in assembly.AssemblyParts.Where(ap => ap.Member == MemberType.BackMember))
        {
            if (!TryGetJobPart(jobParts, assemblyPart.PartNumber, elevationMetadata.ElevationId, assembly.Name, out var part))
                continue;
            
            // Exact-length parts without spacing give one exact cut, or lineal item, per fragment,
            // ignoring the fragment length.
            if (assemblyPart.ExactLength != null && assemblyPart.SpacingPartEveryDistance <= 0)
            {
                var counter = 0;
                
                foreach (var recs in metaReceptor.ReceptorRuns)
                {
                    foreach (var _ in recs.ReceptorFragments)
                    {
                        if (part.Handling == PartHandling.Cut)
                        {
                            var exactCutItem = CreateCutListItem(assemblyPart, part.PartNumber, assemblyPart.ExactLength.GetValueOrDefault(),
                                string.Format(labelFormat, counter), elevationId, part: part, assembly: assembly, metaReceptor: metaReceptor, fragment: _);
                            
                            RegisterHighlightRegion(exactCutItem, _.Region);
                            
                            cuts.Add(exactCutItem);
                        }
                        else
                        {
                            miscParts.Add(CreateLinealMiscPart(part.PartNumber, assemblyPart.ExactLength.Value,
                                assemblyPart.Quantity));
                        }

                        counter++;
                    }
                }

                continue;
            }
            
            // Non-Count parts follow the fragment length: spaced exact pieces, fragment cuts with
            // allowance and miters, or lineal items.
            if (part.Handling != PartHandling.Count)
            {
                var counter = 0;

                foreach (var recs in metaReceptor.ReceptorRuns)
                {
                    foreach (var _ in recs.ReceptorFragments)
                    {
                        var roundedLength = _.Length;
                        var adjLenth = roundedLength + (assemblyPart.LengthAdjustment ?? 0);

                        if (assemblyPart.ExactLength.HasValue && assemblyPart.SpacingPartEveryDistance > 0)
                        {
                            var partLength = assemblyPart.ExactLength.Value;
                            // The spaced count is taken over the adjusted fragment length, with
                            // the exact length as the piece length.
                            var qtyForCurrentLength = GetQuantityForSpacedPart(assemblyPart, adjLenth) * assemblyPart.Quantity;
                            
                            if(part.Handling == PartHandling.Cut)
                            {
                                var cutItem = CreateCutListItem(assemblyPart, part.PartNumber,
                                    partLength, string.Format(labelFormat, counter),
                                    elevationId, part: part, assembly: assembly, metaReceptor: metaReceptor, fragment: _);
                                cutItem.Quantity = qtyForCurrentLength;
                                
                                RegisterHighlightRegion(cutItem, _.Region);
                                
                                cuts.Add(cutItem);
                            }
                            else
                            {
                                miscParts.Add(CreateLinealMiscPart(part.PartNumber, partLength,
                                    qtyForCurrentLength));
                            }
                        }
                        else if (part.Handling == PartHandling.Cut)
                        {
                            // Only for back members do we need to account for raked cuts
                            // We do not check pressure plates/face covers because of the hemming library scrap issue

                            if (_.IsRaked)
                            {
                                // Receptors check raked before arched, the reverse of the
                                // horizontal order, so a fragment flagged both gets the raked
                                // allowance.
                                adjLenth += _job.LengthAddForRakedCuts;
                            }
                            else if (_.IsArched)
                            {
                                adjLenth += _job.LengthAddForArchedCuts;
                            }

                            var itemLable = string.Format(labelFormat, counter);

                            var cutItem = CreateCutListItem(assemblyPart, part.PartNumber,
                                adjLenth, itemLable, elevationId, _.IsRaked, part: part, assembly: assembly,
                                metaReceptor: metaReceptor, fragment: _);
                            
                            cutItem.End1MiterAngleText = _.LeftMiterAngleText;
                            cutItem.End2MiterAngleText = _.RightMiterAngleText;
                            
                            RegisterHighlightRegion(cutItem, _.Region);
                            
                            cuts.Add(cutItem);
                        }
                        else
                        {
                            miscParts.Add(CreateLinealMiscPart(part.PartNumber, adjLenth, assemblyPart.Quantity));
                        }

                        // The counter advances for every fragment, so labels stay in step with
                        // fragment order across runs.
                        counter++;
                    }
                }
            }
            else
            {
                var qty = 0;

                // Count parts without spacing add the assembly quantity once for the receptor, not
                // once per run.
                if (assemblyPart.SpacingPartEveryDistance <= 0)
                {
                    qty = assemblyPart.Quantity;
                }
                else
                {
                    qty = 0;

                    // Spaced counts use each run's width from X to RightX, and excluded runs are
                    // skipped here.
                    foreach (var recs in metaReceptor.ReceptorRuns.Where(hp => !hp.IsExcluded))
                    {
                        qty += (GetQuantityForSpacedPart(assemblyPart, recs.RightX - recs.X) * assemblyPart.Quantity);
                    }
                }
                
                if(qty > 0)
                    miscParts.Add(CreateCountedMiscPart(part.PartNumber, qty));
            }
        }

        var spliceAssemblyName = assembly.Name;
        var spliceParts = assembly.SpliceParts;
        // Splice joints are summed over all runs before splice parts are listed.
        var spliceCount = metaReceptor.ReceptorRuns.Sum(r => r.ReceptorFragments.SpliceCount);
        GenerateSpliceParts(elevationMetadata, jobParts, miscParts, cuts, spliceParts, spliceCount, spliceAssemblyName);
    }

    /// <summary>
    /// Generates cut and misc part list items for end dam pieces on head/sill receptors.
    /// </summary>
    /// <param name="elevationMetadata"></param>
    /// <param name="metaReceptor"></param>
    /// <param name="jobParts"></param>
    /// <param name="cuts"></param>
    /// <param name="miscParts"></param>
    /// <param name="parentCommandId"></param>
    private void GenerateEndDamParts(ElevationMetadata elevationMetadata, MetaReceptor? metaReceptor,
        Dictionary<string, Part> jobParts, List<CutListItem> cuts, List<MiscPartListItem> miscParts,
        string parentCommandId)
    {
        // Only receptors with an assembly and at least one end dam part produce anything.
        var assembly = metaReceptor?.Assembly;
        
        if (assembly == null)
            return;
        
        var elevationId = elevationMetadata.ElevationId;

        var endDamParts = assembly.EndDamParts;
        
        if (endDamParts == null || endDamParts.Count == 0)
            return;
        
        // Calculate end dam quantity: 1 per run edge that needs an end dam
        var endDamCount = metaReceptor.ReceptorRuns.Sum(r => (r.NeedsEndDamLeft ? 1 : 0)) +
                          metaReceptor.ReceptorRuns.Sum(r => (r.NeedsEndDamRight ? 1 : 0));

        // The count is one per run edge flagged for an end dam. Two runs, one needing both ends
        // and one only its left, give 3.
        foreach (var assemblyPart in endDamParts)
        {
            if (!TryGetJobPart(jobParts, assemblyPart.PartNumber, elevationId, assembly.Name + " End Dam/Cap Parts", out var partInfo))
                continue;

            // Each end dam part is listed as end dam count × its assembly quantity.
            var quantity = endDamCount * assemblyPart.Quantity;
            // The piece length is the part's length adjustment alone (0 when unset), since an end
            // dam has no run length.
            var adjRoundedLength = assemblyPart.LengthAdjustment ?? 0;

            if (partInfo.Handling == PartHandling.Cut)
            {
                // Any command id other than "HeadReceptor" is labelled as sill, and all end dams
                // of a part share the label "hr-end" or "sr-end".
                var prefix = parentCommandId == "HeadReceptor" ? "hr" : "sr";
                var label = $"{prefix}-end";
                var cutItem = CreateCutListItem(assemblyPart, partInfo.PartNumber, adjRoundedLength, label, elevationId,
                    part: partInfo, assembly: assembly, metaReceptor: metaReceptor);
                cutItem.Quantity = quantity;
                cuts.Add(cutItem);
            }
            else if (partInfo.Handling == PartHandling.Length)
            {
                miscParts.Add(CreateLinealMiscPart(partInfo.PartNumber, adjRoundedLength, quantity));
            }
            else if (partInfo.Handling == PartHandling.Count)
            {
                miscParts.Add(CreateCountedMiscPart(partInfo.PartNumber, quantity));
            }
        }
    }

    #region Factory Methods for Generating Cut List and Misc Part Items

    /// <summary>
    /// Counted misc item; the entrance flag is copied at creation time.
    /// </summary>
    private MiscPartListItem CreateCountedMiscPart(string partNumber, double quantity, string? component = null) => new()
    {
        PartNumber = partNumber,
        Quantity = quantity,
        Component = component,
        IsEntranceRelated = _isGeneratingEntranceParts
    };
    
    /// <summary>
    /// Overload that records the given text as the component, with quantity 1.
    /// </summary>
    private MiscPartListItem CreateLinealMiscPart(string partNumber, double length, string source) => 
        CreateLinealMiscPart(partNumber, length, 1, source);
    
    /// <summary>
    /// Lineal misc item: length is the piece length and quantity the number of pieces, default 1.
    /// </summary>
    private MiscPartListItem CreateLinealMiscPart(string partNumber, double length, double quantity = 1, string? component = null) => new()
    {
        PartNumber = partNumber,
        Length = length,
        Quantity = quantity,
        Component = component,
        IsEntranceRelated = _isGeneratingEntranceParts
    };

    /// <summary>
    /// Cut item for parts with no assembly part record. It rounds at the 32nd level when
    /// use32ndPrecision is set and at sixteenths otherwise, and stores that precision on the item.
    /// </summary>
    private CutListItem CreateCutListItem(AssemblyType assemblyType, string partNumber, double length, string label, 
        string elevationId, int quantity = 1, bool use32ndPrecision = false, Part? part = null, 
        AssemblyBase? assembly = null, MetaVertical? metaVertical = null, MetaHorizontal? metaHorizontal = null, MetaReceptor? metaReceptor = null, object? fragment = null)
    {
        return new CutListItem(partNumber, elevationId, label)
        {
            AssemblyType = assemblyType,
            Quantity = quantity,
            Length = MathEx.RoundToPrecision(length, use32ndPrecision ? PRECISION_THIRTYSECOND : PRECISION_SIXTEENTH, false),
            Precision = use32ndPrecision ? PRECISION_THIRTYSECOND : PRECISION_SIXTEENTH,
            Part = part,
            Assembly = assembly,
            MetaVertical = metaVertical,
            MetaHorizontal = metaHorizontal,
            IsEntranceRelated = _isGeneratingEntranceParts,
            MetaReceptor = metaReceptor
        };
    }

    /// <summary>
    /// Creates a CutListItem with enhanced set properties from the AssemblyPart
    /// </summary>
    private CutListItem CreateCutListItem(AssemblyPart assemblyPart, string partNumber, double length, string label,
        string elevationId, bool isRaked = false, int gapPrecision = 0, Part? part = null, 
        AssemblyBase? assembly = null, MetaVertical? metaVertical = null, MetaHorizontal? metaHorizontal = null, MetaReceptor? metaReceptor = null, object? fragment = null)
    {
        // Precision order: the assembly's end gap precision first, then the precision implied by
        // the assembly part's own length values, then sixteenths.
        var precision = PRECISION_SIXTEENTH;
        
        if (gapPrecision > 0)
        {
            precision = gapPrecision;
        }
        else
        {
            var newPrecision = GetLengthOptionPrecision(assemblyPart);
            if (newPrecision > 0)
            {
                precision = newPrecision;
            }
        }
        
        // Quantity defaults to the assembly part's quantity; spaced callers overwrite it
        // afterwards.
        var cutItem = new CutListItem(partNumber, elevationId, label)
        {
            AssemblyType = assemblyPart.AssemblyType,
            Quantity = assemblyPart.Quantity,
            Length = MathEx.RoundToPrecision(length, precision, false),
            Precision = precision,
            IsRaked = isRaked,
            RakeDropAdded = !isRaked ? null : _job.LengthAddForRakedCuts == 0 ? null : _job.LengthAddForRakedCuts,

            Part = part,
            Assembly = assembly,
            AssemblyPart = assemblyPart,
            MetaVertical = metaVertical,
            MetaHorizontal = metaHorizontal,
            MetaReceptor = metaReceptor,
            Fragment = fragment,
            IsEntranceRelated = _isGeneratingEntranceParts
        };

        return cutItem;
    }

    /// <summary>
    /// Links a cut's key to its region for highlighting. A null region is ignored, and a later cut
    /// with the same key replaces the earlier region.
    /// </summary>
    private void RegisterHighlightRegion(CutListItem item, Region? region)
    {
        if (region is not null)
            _cutListRegionMap[item.Key] = region;
    }
    
    private static int GetLengthOptionPrecision(AssemblyPart assemblyPart)
    {
        // A non-null LengthAdjustment wins over ExactLength, even when it is 0, and then the
        // result is 0.
        var length = assemblyPart.LengthAdjustment ?? assemblyPart.ExactLength;

        // 0 tells CreateCutListItem to fall back to sixteenths.
        if (length == null || length.Value == 0)
            return 0; // 0 = no expected precision

        var value = length.Value;

        // A 64th that is not a 32nd, such as 0.046875 (3/64), needs 64th precision.
        if (value % ONE_THIRTYSECOND != 0 && value % ONE_SIXTYFOURTH == 0)
            return PRECISION_SIXTYFOURTH;

        // A 32nd that is not a 16th, such as 0.09375 (3/32), needs 32nd precision; values such as
        // 0.125 return 0.
        if (value % ONE_SIXTEENTH != 0 && value % ONE_THIRTYSECOND == 0)
            return PRECISION_THIRTYSECOND;

        return 0;
    }

    /// <summary>
    /// If the config pp gap is expecting 32nds/64ths precision, return it
    /// </summary>
    /// <param name="assembly"></param>
    /// <param name="memberType"></param>
    /// <returns></returns>
    private static int GetAssemblyGapPrecision(AssemblyBaseWithProfile assembly, MemberType memberType)
    {
        // Now check gap settings (primary source)
        if (assembly is not FramingSystemAssembly framingAssembly)
            return 0;

        // Only framing system assemblies carry end gaps. P uses the pressure plate gap, and any
        // other member type uses the face cover gap.
        var gap = memberType == MemberType.P 
            ? framingAssembly.PressurePlateGapAtEnds 
            : framingAssembly.FaceCoverGapAtEnds;

        // A zero gap gives 0, and so does any gap on the 16th grid. A gap of 3/64 gives 6 and a
        // gap of 3/32 gives 5, by the same tests as the length precision.
        if (gap == 0)
            return 0;

        // Check gap precision
        if(gap % ONE_THIRTYSECOND != 0 && gap % ONE_SIXTYFOURTH == 0)
        {
            return PRECISION_SIXTYFOURTH;
        }
        else if (gap % ONE_SIXTEENTH != 0 && gap % ONE_THIRTYSECOND == 0)
        {
            return PRECISION_THIRTYSECOND;
        }
        return 0;
    }

    #endregion
    
    /// <summary>
    /// Applies saved user modifications to a generated cut list. Cuts of zero or negative length
    /// are dropped first. Each modification then replaces the generated cut with the same key, or
    /// is appended as a new addition when no generated cut has its key. Deleted modifications
    /// replace the original in place and keep their Deleted state.
    /// </summary>
    public List<CutListItem> MergeGeneratedCutsWithUserChangesSync(List<CutListItem> generatedCutList,
        List<CutListModification> cutListModifications, Models.Elevation elevation, Job job)
    {
        // This is needed for the final part number (lengths which are 0 are useful only to show if an item exists)
        var list = generatedCutList.Where(c => c.Length > 0d).ToList();

        var dictFinishes = job.Finishes.ToDictionary(f => f.Id, f => f);
        
        // With no modifications the filtered list is returned as it is; finishes and elevations
        // are not reassigned.
        if (cutListModifications.Count == 0)
        {
            return list;
        }

        // Maps each key to the first generated cut that has it.
        var dictPartKey = new Dictionary<string, CutListItem>();

        foreach (var cli in list)
        {
            // Extra checks for potential duplicate entries
            try
            {
                // A later cut with a key already present adds its quantity to the first one, and
                // both stay in the list.
                dictPartKey.TryGetValue(cli.Key, out CutListItem? cut);
                
                if (cut == null)
                {
                    dictPartKey.Add(cli.Key, cli);
                }
                else
                {
                    cut.Quantity += cli.Quantity;
                }
            }
            catch (Exception e)
            {
                // Any failure here, such as a null key, is rethrown with the offending key in the
                // message.
                throw new Exception("Issue adding cut to cut list with key '" + cli.Key + "'", e);
            }
        }
        
        foreach (var cutMod in cutListModifications)
        {
            // Works on a copy so the stored modification keeps its own state.
            var newCut = cutMod.DeepCopy();
            var key = newCut.Key;

            // Deleted modifications keep their state; all others become Modified or Added
            // depending on whether the generated list has their key.
            if (newCut.State != CutListItemState.Deleted)
            {
                if (dictPartKey.ContainsKey(key))
                {
                    // Mark original as modified, and we'll store the new cut item separately
                    newCut.State = CutListItemState.Modified;
                }
                else
                {
                    newCut.State = CutListItemState.Added; // brand new addition
                }
            }

            // Prepare a new CutListItem object from the modification
            var cli = new CutListItem(newCut);

            // Finish selection matches the generator: elevation finish first, then job finish; a
            // part missing from job.Parts is passed as null.
            var finish = PartSelectionHelpers.DetermineFinishToUse(job.Parts?.FirstOrDefault(p => p.PartNumber == cli.PartNumber), dictFinishes,
                elevation.FinishId ?? job.FinishId).Item2;
            
            cli.Finish = finish;

            cli.Elevation = elevation;

            // Added items are appended at the end of the list.
            if (newCut.State == CutListItemState.Added)
            {
                list.Add(cli);
            }
            else
            {
                // Modified or no change or deleted
                if (dictPartKey.TryGetValue(key, out CutListItem? originalCutListItem))
                {
                    // The replacement takes the original's position, so list order is kept; a
                    // Deleted or Modified item whose key is not found changes nothing.
                    int index = list.IndexOf(originalCutListItem);

                    if (index >= 0)
                    {
                        // Update the original (deleted or modified)
                        list[index] = cli;
                    }
                }
            }
        }

        return list;
    }
}
