namespace FendeVio.Core.Util;

/// <summary>
///     API: Wrap a progress callback object then divide it up into equal parts while calling its callback.
/// </summary>
/// <code>
/// this.Progress = 0;
/// var splitter = new ProgressCallbackSplitter(p => this.Progress = p);
/// Thread A: AutoSpecProvider.GetSpecHelperResults(job, partPricingCache: new PartPricingCache(splitter.Split()));
/// Thread B: AutoSpecProvider.GetSpecHelperResults(job, partPricingCache: new PartPricingCache(splitter.Split()));
/// Thread C: AutoSpecProvider.GetSpecHelperResults(job, partPricingCache: new PartPricingCache(splitter.Split()));
/// </code>
/// <remarks>
///     It tackles the scenario where you invoke a background task on multiple threads and
///     each of them reports its own progress as an int percentage; the callback receives the average.
/// </remarks>
public sealed class ProgressCallbackSplitter(Action<int> progressCallback) {
    private readonly Action<int> _progressCallback = progressCallback ?? throw new ArgumentNullException(nameof(progressCallback));
    private readonly List<int> _progresses = [];

    /// <summary>Generates an action to call per thread in a multi-threaded situation.</summary>
    public Action<int> Split() {
        int index;
        lock (_progresses) {
            index = _progresses.Count;
            // Each Split reserves its own slot starting at 0. Splits that have not reported yet
            // pull the average down.
            _progresses.Add(0);
        }

        return progress => {
            int percent;
            lock (_progresses) {
                _progresses[index] = progress;
                // The average uses integer division. For example, 50, 75 and 0 give 125/3 = 41.
                percent = _progresses.Aggregate(0, (result, x) => result + x) / _progresses.Count;
            }
            // The callback runs outside the lock, so concurrent reports may reach it out of order.
            _progressCallback(percent);
        };
    }
}
