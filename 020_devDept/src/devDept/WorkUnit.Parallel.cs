using System;
using System.Threading;

namespace devDept
{
    public abstract partial class WorkUnit
    {
        /// <summary>The messages collected while working.</summary>
        public string Log => log.ToString();

        /// <summary>Reports that a step of unknown length has started, with the text formatted with <paramref name="args"/>.</summary>
        protected void StartContinuousAnimation(string text, IProgress<ProgressChangedEventArgs> progress, params string[] args)
        {
            StartContinuousAnimation(args.Length > 0 ? string.Format(text, args) : text, progress);
        }

        /// <summary>The steps done so far by the tasks that run in parallel.</summary>
        private int parallelDone;

        /// <summary>Starts counting the steps of a parallel run from zero.</summary>
        protected void ResetProgressParallel()
        {
            Interlocked.Exchange(ref parallelDone, 0);
        }

        /// <summary>
        /// Counts one more step done of <paramref name="total"/> by a parallel run, reports it and
        /// returns false when the work is cancelled.
        /// </summary>
        protected bool UpdateProgressAndCheckCancelledParallel(int total, string text, IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken, params string[] args)
        {
            int done = Interlocked.Increment(ref parallelDone);
            return UpdateProgressAndCheckCancelled(done, total, text, progress, cancellationToken, args);
        }
    }
}
