using System;
using System.Text;
using System.Threading;

namespace devDept
{
    /// <summary>
    /// A unit of work, such as reading or writing a file, that reports its progress and can be
    /// cancelled. Run it with <see cref="DoWork()"/> or, with progress and cancellation, with
    /// <see cref="DoWork(IProgress{ProgressChangedEventArgs}, CancellationToken)"/>.
    /// </summary>
    public abstract partial class WorkUnit
    {
        /// <summary>Progress of a work unit: a percentage and the text of the current step.</summary>
        public partial class ProgressChangedEventArgs : EventArgs
        {
            public ProgressChangedEventArgs(int progress, string text)
            {
                Progress = progress;
                Text = text;
            }

            /// <summary>Percentage from 0 to 100.</summary>
            public int Progress { get; }

            public string Text { get; }

            /// <summary>Whether the step has no known length (its progress is shown running, not by percentage).</summary>
            public bool Continuous { get; internal set; }
        }

        /// <summary>Messages collected while working, one per line.</summary>
        protected internal StringBuilder log = new StringBuilder();

        /// <summary>Runs the work without progress report or cancellation.</summary>
        public void DoWork()
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            DoWork(null, CancellationToken.None);
            ExecutionTime = watch.ElapsedMilliseconds;
        }

        /// <summary>How long the last run took, in milliseconds.</summary>
        public long ExecutionTime { get; internal set; }

        /// <summary>Where the unit stands in the document's work: waiting, running, or how its last run ended.</summary>
        public workUnitStatus Status { get; internal set; }

        /// <summary>Runs the work.</summary>
        public abstract void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken);

        /// <summary>
        /// Reports step <paramref name="current"/> of <paramref name="total"/> and returns false
        /// when the work is cancelled.
        /// </summary>
        protected bool UpdateProgressAndCheckCancelled(int current, int total, string text, IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            if (cancellationToken.IsCancellationRequested)
                return false;

            if (progress != null && total > 0)
                progress.Report(new ProgressChangedEventArgs((int)Math.Min(100L, 100L * current / total), text));

            return true;
        }

        /// <summary>Reports the step as done.</summary>
        protected void UpdateProgressTo100(string text, IProgress<ProgressChangedEventArgs> progress)
        {
            progress?.Report(new ProgressChangedEventArgs(100, text));
        }

        private string continuousText;

        /// <summary>Reports that a step of unknown length has started.</summary>
        protected void StartContinuousAnimation(string text, IProgress<ProgressChangedEventArgs> progress)
        {
            continuousText = text;
            progress?.Report(new ProgressChangedEventArgs(0, text) { Continuous = true });
        }

        /// <summary>Reports that the step of unknown length has ended.</summary>
        protected void StopContinuousAnimation(IProgress<ProgressChangedEventArgs> progress)
        {
            progress?.Report(new ProgressChangedEventArgs(100, continuousText));
        }
    }
}
