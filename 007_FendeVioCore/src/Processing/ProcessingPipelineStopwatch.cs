/*
 * Times named stages of a processing run and reports them as one line. Timing from construction
 * covers the gaps between stages as well.
 */
using System.Diagnostics;

namespace FendeVio.Core.Processing
{
    /// <summary>
    /// Dev-only profiler for the cut-list processing pipeline.
    /// </summary>
    public sealed class ProcessingPipelineStopwatch
    {
        private readonly Stopwatch _total = Stopwatch.StartNew();
        private readonly List<string> _stages = new();

        /// <summary>True when the profiler is switched on for this process.</summary>
        public static bool IsProfilingEnabled()
        {
            // Only "1" or "true", in any case, switch profiling on. An unset variable or any other
            // value leaves it off.
            string? flag = Environment.GetEnvironmentVariable("FENDEVIO_METADATA_PROFILE");
            return string.Equals(flag, "1", StringComparison.OrdinalIgnoreCase)
                   || string.Equals(flag, "true", StringComparison.OrdinalIgnoreCase);
        }

        public void Time(string stage, Action work)
        {
            var sw = Stopwatch.StartNew();
            // The stage is recorded even when the work throws, and the exception still propagates.
            try { work(); }
            finally { _stages.Add($"{stage}={sw.ElapsedMilliseconds}ms"); }
        }

        public async Task<T> TimeAsync<T>(string stage, Func<Task<T>> work)
        {
            var sw = Stopwatch.StartNew();
            // Measures until the awaited task finishes, not only until it starts.
            try { return await work(); }
            finally { _stages.Add($"{stage}={sw.ElapsedMilliseconds}ms"); }
        }

        /// <summary>One-line trace: every stage tagged with milliseconds, plus total.</summary>
        public string Report()
        {
            // Stages appear in the order they finished.
            string stages = _stages.Count > 0 ? string.Join(", ", _stages) : "no stages ran";
            return $"{stages} | total={_total.ElapsedMilliseconds}ms";
        }
    }
}
