/*
 * Contract for running a whole job processing request asynchronously and returning its result.
 */
using System.Threading.Tasks;

namespace FendeVio.Core.Processing;

public interface IJobProcessingPipeline
{
    Task<JobProcessingResult> ProcessAsync(JobProcessingRequest request);
}
