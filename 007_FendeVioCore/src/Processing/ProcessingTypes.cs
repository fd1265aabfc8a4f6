/*
 * Defines the inputs and outputs of a job processing run, plus a generator that turns an
 * elevation's joint and bridge metadata into cut list items and miscellaneous parts. The request
 * carries the job, its data caches, stage settings and optional callbacks; the result holds
 * per-stage output arrays, a caught exception, an elevation count and a stage report.
 * JointPartGenerator groups joints by their end and meet assembly ids. It then adds plug parts for
 * each group's unbridged joints, per-joint parts for every joint in the group, and each bridge's
 * parts once. Everything collects in local lists that reach the caller's lists only at the end,
 * and each failure is logged to the error list rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FendeVio.Core.Metadata;
using FendeVio.Models;
using FendeVio.Models.Assemblies;

// ============================================================================
// Namespace
// ============================================================================

namespace FendeVio.Core.Processing
{
    // ========================================================================
    // Stage Progress Reporting
    // ========================================================================

    public readonly record struct JobProcessingStageProgress(int Stage, string StageName);

    // ========================================================================
    // Request / Result
    // ========================================================================

    public sealed class JobProcessingRequest
    {
        /// <summary>
        /// All three arguments are required and a null one throws ArgumentNullException; an empty
        /// elevation cache list is accepted as is.
        /// </summary>
        public JobProcessingRequest(
            Job job,
            JobDataCache jobDataCache,
            IReadOnlyList<ElevationDataCache> elevationCaches)
        {
            Job = job ?? throw new ArgumentNullException(nameof(job));
            JobDataCache = jobDataCache ?? throw new ArgumentNullException(nameof(jobDataCache));
            ElevationCaches = elevationCaches ?? throw new ArgumentNullException(nameof(elevationCaches));
        }

        public Job Job { get; }
        public JobDataCache JobDataCache { get; }
        public IReadOnlyList<ElevationDataCache> ElevationCaches { get; }

        /// <summary>
        /// These are init-only, so the starting stage cannot change once the request is built; when
        /// left unset they are 0 and false.
        /// </summary>
        public int StartAtStage { get; init; }
        public bool BeginAfterStage { get; init; }
        public IProgress<JobProcessingStageProgress>? Progress { get; init; }

        // Out-param delivery for the stages whose output is not in the cache
        // (metadata, final cut lists).
        public Action<ElevationMetadataGenerationResult[]>? OnMetadataGenerated { get; init; }
        public Action<IReadOnlyList<ElevationDataCache>>? OnCutListsGenerated { get; init; }

        // Side-channel deliveries.
        public Action<string, bool>? OnElevationGlassUpdated { get; init; }
        public Action? OnLaborSummariesUpdated { get; init; }
    }

    /// <summary>
    /// Setters are internal, so code outside this assembly can only read a result. The arrays and
    /// Exception start null, ElevationCount starts at 0 and StageReport starts as an empty string.
    /// </summary>
    public sealed class JobProcessingResult
    {
        public ElevationMetadataGenerationResult[]? MetadataResults { get; internal set; }
        public PartListGenerationResult[]? PartListResults { get; internal set; }
        public GlassCutsGenerationResult[]? GlassCutsResults { get; internal set; }
        public OperableWindowGenerationResult[]? OperableWindowResults { get; internal set; }
        public Exception? Exception { get; internal set; }
        public int ElevationCount { get; internal set; }
        public string StageReport { get; internal set; } = "";
    }
}

namespace FendeVio.Core.Processing
{
    /// <summary>
    /// Works on one elevation per GenerateJointIntersectionParts call and keeps no state between
    /// calls other than the error list and job given at construction.
    /// </summary>
    public class JointPartGenerator
    {
        /// <summary>
        /// Receives every error and warning, because each method here catches its own exceptions
        /// and logs them instead of letting them escape.
        /// </summary>
        private readonly IErrorListService _errorList;
        /// <summary>
        /// Read only in CreateCutListItem, for the raked cut length add.
        /// </summary>
        private readonly Job _job;

        public JointPartGenerator(IErrorListService errorList, Job job)
        {
            _errorList = errorList;
            _job = job;
        }

        // Joint length increments and the rounding precision used for each.
        private const double ONE_THIRTYSECOND = 0.03125;
        private const double ONE_SIXTEENTH = 0.0625;
        /// <summary>
        /// Each precision pairs with its increment by power of two: 1/16 is 2^-4 and 1/32 is 2^-5.
        /// </summary>
        private const int PRECISION_SIXTEENTH = 4;
        private const int PRECISION_THIRTYSECOND = 5;

        // A non-zero length adjustment or exact length that lands on a
        // thirty-second but not on a sixteenth is cut at the higher precision.
        private static bool LengthOptionIsAt32ndPrecision(AssemblyPart assemblyPart)
        {
            // The length adjustment is checked first, and the exact length only when the
            // adjustment does not qualify; a null or zero value never qualifies. Example: 0.09375
            // (3/32) leaves 0.03125 modulo a sixteenth but 0 modulo a thirty-second, so it returns
            // true, while 0.125 divides evenly by a sixteenth and stays at sixteenth precision. A
            // value such as 0.1 fits neither increment and also stays at the default.
            if (assemblyPart.LengthAdjustment is double adjustment && adjustment != 0 &&
                adjustment % ONE_SIXTEENTH != 0 && adjustment % ONE_THIRTYSECOND == 0)
                return true;

            return assemblyPart.ExactLength is double exactLength && exactLength != 0 &&
                   exactLength % ONE_SIXTEENTH != 0 && exactLength % ONE_THIRTYSECOND == 0;
        }

        public void GenerateJointIntersectionParts(
            ElevationMetadata elevationMetadata,
            Dictionary<string, Part> jobParts,
            List<CutListItem> cuts,
            List<MiscPartListItem> miscParts,
            Elevation elevation)
        {
            try
            {
                // Null metadata or an empty joint list returns before anything is logged, leaving
                // the caller's lists untouched.
                if (elevationMetadata?.Joints == null || !elevationMetadata.Joints.Any())
                    return;

                var individualJointCuts = new List<CutListItem>();
                var jointMiscParts = new List<MiscPartListItem>();

                // Joints without an assembly are dropped before grouping. Joints whose end and
                // meet ids are both A and B share the key "A|B", but a joint with the ids swapped
                // gets "B|A" and forms its own group.
                var jointGroups = elevationMetadata.Joints
                    .Where(j => j.JointAssembly is not null)
                    .GroupBy(joint => GetJointConfigurationKey(joint))
                    .ToList();

                foreach (var jointGroup in jointGroups)
                {
                    try
                    {
                        // The first joint stands in for its whole group: its JointAssembly
                        // supplies the part lists, and its end assemblies drive the duplicate
                        // check for every part added for the group.
                        var representativeJoint = jointGroup.First();
                        var jointCount = jointGroup.Count();

                        var jointAssembly = representativeJoint.JointAssembly;
                        if (jointAssembly is not null)
                        {
                            // Example: a group of three joints, one of them bridged, adds each
                            // plug part with a multiplier of 2 and each per-joint part with a
                            // multiplier of 3.
                            ProcessIndividualJoints(jointGroup, jointAssembly, jobParts,
                                individualJointCuts, jointMiscParts, elevation, representativeJoint);
                            ProcessPerJointParts(jointAssembly, jointCount, jobParts,
                                individualJointCuts, jointMiscParts, elevation, representativeJoint);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure here skips only the rest of this group; parts already added to
                        // the local lists for it stay and are still appended below.
                        _errorList.AddElevationError(elevation.Id, "METADATA_JOINTS", ErrorSeverity.Error,
                            $"Error processing joint group: {ex.Message}");
                    }
                }

                // Bridges are handled apart from the joint groups, and each bridge contributes its
                // parts exactly once, whatever its number of joints.
                if (elevationMetadata.Bridges is not null && elevationMetadata.Bridges.Any())
                {
                    foreach (var bridge in elevationMetadata.Bridges)
                    {
                        try
                        {
                            // A bridge with no joints yields null here, and the duplicate check
                            // then treats every one of its parts as new.
                            var representativeJoint = bridge.Joints.FirstOrDefault();
                            ProcessBridgeParts(bridge, jobParts, individualJointCuts, jointMiscParts,
                                elevation, representativeJoint);
                        }
                        catch (Exception ex)
                        {
                            _errorList.AddElevationError(elevation.Id, "METADATA_JOINTS", ErrorSeverity.Error,
                                $"Error processing bridge parts: {ex.Message}");
                        }
                    }
                }

                // Appending only after all groups and bridges keeps the caller's lists unchanged
                // if the outer catch is reached before this point.
                cuts.AddRange(individualJointCuts);
                miscParts.AddRange(jointMiscParts);
            }
            catch (Exception ex)
            {
                _errorList.AddElevationError(elevation.Id, "METADATA_JOINTS", ErrorSeverity.Error,
                    $"Error in joint intersection processing: {ex.Message}");
            }
        }

        private void ProcessIndividualJoints(
            IEnumerable<MetaJoint> jointGroup,
            JointConfiguration jointAssembly,
            Dictionary<string, Part> jobParts,
            List<CutListItem> cuts,
            List<MiscPartListItem> miscParts,
            Elevation elevation,
            MetaJoint representativeJoint)
        {
            try
            {
                // Bridged joints get no plug parts; only the bridge loop adds parts for them. When
                // every joint in the group is bridged, no plug parts are added at all.
                var regularJoints = jointGroup.Where(joint => !joint.IsBridged);
                int regularJointCount = regularJoints.Count();
                if (regularJointCount > 0)
                {
                    foreach (var jointPart in jointAssembly.PlugParts)
                    {
                        AddJointPartWithQuantity(jointPart, jobParts, cuts, miscParts, elevation,
                            "plug", regularJointCount, representativeJoint);
                    }
                }
            }
            catch (Exception ex)
            {
                _errorList.AddElevationError(elevation.Id, "METADATA_JOINTS", ErrorSeverity.Error,
                    $"Error processing individual joints: {ex.Message}");
            }
        }

        private void ProcessPerJointParts(
            JointConfiguration jointAssembly,
            int jointCount,
            Dictionary<string, Part> jobParts,
            List<CutListItem> cuts,
            List<MiscPartListItem> miscParts,
            Elevation elevation,
            MetaJoint representativeJoint)
        {
            try
            {
                // Unlike plug parts, the multiplier is the full group count, bridged joints
                // included.
                foreach (var jointPart in jointAssembly.PerJointParts)
                {
                    AddJointPartWithQuantity(jointPart, jobParts, cuts, miscParts, elevation,
                        "perJoint", jointCount, representativeJoint);
                }
            }
            catch (Exception ex)
            {
                _errorList.AddElevationError(elevation.Id, "METADATA_JOINTS", ErrorSeverity.Error,
                    $"Error processing per-joint parts: {ex.Message}");
            }
        }

        private void ProcessBridgeParts(
            MetaBridge bridge,
            Dictionary<string, Part> jobParts,
            List<CutListItem> cuts,
            List<MiscPartListItem> miscParts,
            Elevation elevation,
            MetaJoint? representativeJoint)
        {
            try
            {
                // A bridge with a null or empty part list adds nothing and logs nothing.
                if (bridge.BridgeParts == null || !bridge.BridgeParts.Any())
                    return;

                foreach (var jointPart in bridge.BridgeParts)
                {
                    // A multiplier of 1 means each bridge part is added at its own Quantity.
                    AddJointPartWithQuantity(jointPart, jobParts, cuts, miscParts, elevation,
                        "bridge", 1, representativeJoint);
                }
            }
            catch (Exception ex)
            {
                _errorList.AddElevationError(elevation.Id, "METADATA_JOINTS", ErrorSeverity.Error,
                    $"Error processing bridge parts: {ex.Message}");
            }
        }

        // The assembly's name, else its type; fallbackWhenMissing when there is
        // no assembly to name.
        private static string GetAssemblyDisplayName(AssemblyBase? assembly, string fallbackWhenMissing)
        {
            if (assembly is null)
                return fallbackWhenMissing;
            return string.IsNullOrWhiteSpace(assembly.Name) ? assembly.Type.ToString() : assembly.Name;
        }

        private string GetJointConfigurationKey(MetaJoint joint)
        {
            try
            {
                if (joint.JointAssembly is null)
                    return "default";

                // A missing id becomes the literal text "null", so joints lacking a meet id still
                // group together, for example under "A|null".
                string jointEndId = joint.JointEndAssemblyId ?? "null";
                string meetEndId = joint.MeetEndAssemblyId ?? "null";
                return $"{jointEndId}|{meetEndId}";
            }
            catch
            {
                // Any failure while building the key puts the joint in the shared "default" group
                // instead of dropping it.
                return "default";
            }
        }

        /// <summary>
        /// Adds a joint part to cuts or misc parts with specified quantity.
        /// </summary>
        private void AddJointPartWithQuantity(AssemblyPart jointPart, Dictionary<string, Part> jobParts,
            List<CutListItem> cuts, List<MiscPartListItem> miscParts, Elevation elevation, string partType, int quantity, MetaJoint joint)
        {
            try
            {
                // A part with no number is reported through TryAddDistinctError and skipped. A
                // number missing from jobParts is reported as JOB_001 with that number and also
                // skipped.
                if (string.IsNullOrEmpty(jointPart.PartNumber))
                {
                    _errorList.TryAddDistinctError(elevation.Id, "JOB_002", ErrorSeverity.Error, $"Joint {partType}", $"Joint {partType}");
                    return;
                }

                if (!jobParts.TryGetValue(jointPart.PartNumber, out Part? part))
                {
                    _errorList.AddElevationError(elevation.Id, "JOB_001", ErrorSeverity.Error, jointPart.PartNumber, $"Joint {partType}");
                    return;
                }

                // A part already present on the joint's end assembly is left out entirely; the
                // warning is raised inside the check.
                if (CheckForDuplicatePart(jointPart.PartNumber, partType, elevation, joint, part))
                    return;

                // Serves as the cut item's label, combining the part kind and part number.
                var assemblyId = $"joint-{partType}-{jointPart.PartNumber}";
                // Example: a joint part with Quantity 2 in a group of 3 joints gives a total of 6.
                var totalQuantity = jointPart.Quantity * quantity;

                // With an exact length, Cut or Linear handling becomes a cut list item and any
                // other handling becomes a lineal misc part at that length. Without one, Counted
                // handling gives a misc part with no length, and everything else gives a lineal
                // misc part at the part's own Length.
                if (jointPart.ExactLength is not null)
                {
                    if (part.Handling == PartHandling.Cut || part.Handling == PartHandling.Linear)
                    {
                        var cutItem = CreateCutListItem(jointPart, part.PartNumber, jointPart.ExactLength.Value, assemblyId, elevation.Id);
                        // CreateCutListItem sets Quantity from the assembly part alone, so it is
                        // overwritten here with the multiplied total.
                        cutItem.Quantity = totalQuantity;
                        cuts.Add(cutItem);
                    }
                    // Any other handling with an exact length is listed as a
                    // lineal misc part.
                    else
                    {
                        miscParts.Add(CreateLinealMiscPart(part.PartNumber, jointPart.ExactLength.Value, totalQuantity, $"Joint {partType}"));
                    }
                }
                else if (part.Handling == PartHandling.Counted)
                {
                    miscParts.Add(CreateCountedMiscPart(part.PartNumber, totalQuantity, $"Joint {partType}"));
                }
                else
                {
                    var partLength = part.Length;
                    miscParts.Add(CreateLinealMiscPart(part.PartNumber, partLength, totalQuantity, $"Joint {partType}"));
                }
            }
            catch (Exception ex)
            {
                _errorList.AddElevationError(elevation.Id, "METADATA_JOINTS", ErrorSeverity.Error,
                    $"Error adding joint part with quantity: {ex.Message}");
            }
        }

        /// <summary>
        /// Adds a joint part to cuts or misc parts with the part's own quantity.
        /// </summary>
        private void AddJointPart(AssemblyPart jointPart, Dictionary<string, Part> jobParts,
            List<CutListItem> cuts, List<MiscPartListItem> miscParts, Elevation elevation, string partType)
        {
            try
            {
                if (string.IsNullOrEmpty(jointPart.PartNumber))
                {
                    _errorList.TryAddDistinctError(elevation.Id, "JOB_002", ErrorSeverity.Error, $"Joint {partType}", $"Joint {partType}");
                    return;
                }

                if (!jobParts.TryGetValue(jointPart.PartNumber, out Part? part))
                {
                    _errorList.AddElevationError(elevation.Id, "JOB_001", ErrorSeverity.Error, jointPart.PartNumber, $"Joint {partType}");
                    return;
                }

                var assemblyId = $"joint-{partType}-{jointPart.PartNumber}";

                if (jointPart.ExactLength is not null)
                {
                    if (part.Handling == PartHandling.Cut || part.Handling == PartHandling.Linear)
                    {
                        // This cut item keeps the assembly part's Quantity that CreateCutListItem
                        // assigned.
                        var cutItem = CreateCutListItem(jointPart, part.PartNumber, jointPart.ExactLength.Value, assemblyId, elevation.Id);
                        cuts.Add(cutItem);
                    }
                    else
                    {
                        miscParts.Add(CreateLinealMiscPart(part.PartNumber, jointPart.ExactLength.Value, jointPart.Quantity, $"Joint {partType}"));
                    }
                }
                else if (part.Handling == PartHandling.Counted)
                {
                    miscParts.Add(CreateCountedMiscPart(part.PartNumber, jointPart.Quantity, $"Joint {partType}"));
                }
                else
                {
                    var partLength = part.Length;
                    miscParts.Add(CreateLinealMiscPart(part.PartNumber, partLength, jointPart.Quantity, $"Joint {partType}"));
                }
            }
            catch (Exception ex)
            {
                _errorList.AddElevationError(elevation.Id, "METADATA_JOINTS", ErrorSeverity.Error,
                    $"Error adding joint part: {ex.Message}");
            }
        }

        /// <summary>
        /// No Length is set, which separates counted items from the lineal ones built below.
        /// </summary>
        private MiscPartListItem CreateCountedMiscPart(string partNumber, double quantity, string? component = null)
        {
            return new MiscPartListItem
            {
                PartNumber = partNumber,
                Quantity = quantity,
                Component = component
            };
        }

        /// <summary>
        /// Quantity defaults to 1 when the caller gives none.
        /// </summary>
        private MiscPartListItem CreateLinealMiscPart(string partNumber, double length, double quantity = 1, string? component = null)
        {
            return new MiscPartListItem
            {
                PartNumber = partNumber,
                Length = length,
                Quantity = quantity,
                Component = component
            };
        }

        /// <summary>
        /// Creates a cut list item from an AssemblyPart.
        /// </summary>
        private CutListItem CreateCutListItem(AssemblyPart assemblyPart, string partNumber,
            double length, string label, string elevationId, bool isRaked = false)
        {
            // The precision comes from the assembly part's adjustment and exact length, not from
            // the length argument, which is only rounded at that precision.
            const int DefaultPrecision = PRECISION_SIXTEENTH;
            const int HighPrecision = PRECISION_THIRTYSECOND;

            var precision = DefaultPrecision;

            if (LengthOptionIsAt32ndPrecision(assemblyPart))
                precision = HighPrecision;

            // The chosen precision is stored on the item along with the rounded length, so both
            // agree.
            CutListItem cutItem = new CutListItem(partNumber, elevationId, label)
            {
                AssemblyType = assemblyPart.AssemblyType,
                Quantity = assemblyPart.Quantity,
                Length = Core.Util.MathEx.RoundToPrecision(length, precision),
                Precision = precision,
                IsRaked = isRaked,
                RakeDropAdded = isRaked && (_job.LengthAddForRakedCuts != 0)
                    ? _job.LengthAddForRakedCuts
                    : null,
                AssemblyPart = assemblyPart
            };

            return cutItem;
        }

        // A joint part is a duplicate when the same part number is already drawn
        // on the joint's end assembly (its assembly parts or end dam parts).
        // Screws are exempt. The warning is raised once per part number and end
        // assembly, naming both the end assembly and the meet assembly.
        private bool CheckForDuplicatePart(string partNumber, string jointPartType, Elevation elevation, MetaJoint joint, Part part)
        {
            try
            {
                // Without an end assembly there is nothing to compare against, so the part counts
                // as new.
                if (joint?.JointEndAssembly is null)
                    return false;

                // Lowercasing makes the screw exemption case-insensitive; a null Type is not
                // exempt.
                if (part.Type?.ToLower().Contains("screw") == true)
                    return false;

                var jointEndAssembly = joint.JointEndAssembly;

                if (FindDuplicateOnJointEndAssembly(jointEndAssembly, partNumber) is null)
                    return false;

                var assemblyName = GetAssemblyDisplayName(jointEndAssembly, "unknown");
                var meetAssemblyName = GetAssemblyDisplayName(joint.MeetEndAssembly, "an unmapped assembly");
                // Keying the warning on both the part number and the end assembly id lets one part
                // number warn separately for each end assembly.
                var extraDistinction = $"{partNumber}|{jointEndAssembly.Id}";
                if (!_errorList.ElevationAlreadyContainsThisError(elevation.Id, "CUT-04", extraDistinction))
                {
                    _errorList.AddElevationErrorWithExtraDistinction(elevation.Id, "CUT-04", ErrorSeverity.Warning, extraDistinction,
                        partNumber, jointPartType, assemblyName, meetAssemblyName);
                }
                // True is returned even when the warning was already recorded, so the part is
                // skipped on every occurrence, not only the first.
                return true;
            }
            catch (Exception ex)
            {
                _errorList.AddElevationError(elevation.Id, "METADATA_JOINTS", ErrorSeverity.Error,
                    $"Error checking for duplicate part: {ex.Message}");
                // When the check itself fails, the part is treated as new and is still added.
                return false;
            }
        }

        // Searches the assembly parts first, then the end dam parts.
        private static AssemblyPart? FindDuplicateOnJointEndAssembly(AssemblyBase jointEndAssembly, string partNumber)
            => FirstMatch(jointEndAssembly.AssemblyParts, partNumber)
               ?? FirstMatch(jointEndAssembly.EndDamParts, partNumber);

        /// <summary>
        /// Returns the first part whose number matches exactly and case-sensitively, or null for a
        /// null or unmatched list.
        /// </summary>
        private static AssemblyPart? FirstMatch(IReadOnlyList<AssemblyPart>? parts, string partNumber)
        {
            if (parts is null) return null;
            for (int i = 0; i < parts.Count; i++)
                if (parts[i].PartNumber == partNumber) return parts[i];
            return null;
        }
    }
}
