/*
 * Contract for applying a markup snapshot to a job and its cache; the bool reports the outcome.
 */
using FendeVio.Models;

namespace FendeVio.Core.Processing;

public interface IMarkupSnapshotService
{
    bool ApplySnapshot(Job job, JobDataCache cache);
}
