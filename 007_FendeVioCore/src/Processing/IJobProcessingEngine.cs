/*
 * Contract for the job processing steps: generating elevation metadata, cut lists, glass cuts,
 * operable windows and labor summaries, and optimizing stock for all parts or one. Most steps take
 * ElevationDataCache and JobDataCache objects rather than raw job models.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using FendeVio.Models;

namespace FendeVio.Core.Processing;

public interface IJobProcessingEngine
{
    void OptimizeAll(JobDataCache jobDataCache);

    PartListGenerationResult[] UpdateCutListsForMultipleElevations(
        IList<ElevationDataCache> elevationCachesToPopulate,
        JobDataCache jobCacheObject);

    Task GenerateElevationMetadata(
        ElevationDataCache elevationDataCache,
        FramingSystem framingSystem,
        MetadataJobSnapshot jobSnapshot);

    /// <summary>
    /// The labor rulesets and framing systems are optional and default to null.
    /// </summary>
    void UpdateElevationLaborSummaries(
        IEnumerable<ElevationDataCache> cachesToPopulate,
        LaborSettings jobLaborConfig,
        bool isMetric,
        IList<LaborRuleset> jobLaborConfigurations = null,
        IEnumerable<FramingSystem> framingSystems = null);

    /// <summary>
    /// Optimizes only the part with this part number, against the same job cache as OptimizeAll.
    /// </summary>
    void OptimizePart(string partNumber, JobDataCache jobDataCache);

    GlassCutsGenerationResult[] GenerateGlassCutsForElevations(
        List<ElevationDataCache> elevationCaches,
        JobDataCache jobDataCache);

    OperableWindowGenerationResult[] GenerateOperableWindowsForElevations(
        List<ElevationDataCache> elevationCaches,
        JobDataCache jobDataCache);
}
