using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace devDept.Eyeshot
{
    /// <summary>
    /// The document's background work: work units run one after the other, off the calling
    /// thread, with the caller's progress and a cancellation that <see cref="CancelWork"/> or the
    /// caller's token requests. A cancelled batch stops before its next unit. Each unit run gets
    /// its <see cref="WorkUnit.Status"/>: completed, cancelled, or failed (its exception goes on).
    /// </summary>
    public partial class Document
    {
        private int runningWork;
        private CancellationTokenSource workCancellation;

        /// <summary>True while work units are running.</summary>
        public bool IsWorkRunning => Volatile.Read(ref runningWork) > 0;

        /// <summary>True once the running work was asked to stop.</summary>
        public bool IsWorkCancellationRequested
        {
            get
            {
                CancellationTokenSource source = workCancellation;
                return source != null && source.IsCancellationRequested;
            }
        }

        /// <summary>Asks the running work to stop; nothing happens when none runs.</summary>
        public void CancelWork()
        {
            try
            {
                workCancellation?.Cancel();
            }
            catch (ObjectDisposedException)
            {
                // The work ended meanwhile.
            }
        }

        /// <summary>Runs a work unit on the calling thread.</summary>
        public void DoWork(WorkUnit workUnit)
        {
            DoWorkAsync(null, CancellationToken.None, new[] { workUnit }).GetAwaiter().GetResult();
        }

        /// <summary>Runs the work units in order, each on the thread pool; an empty or null list does nothing.</summary>
        public async Task DoWorkAsync(IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken cancellationToken, IReadOnlyList<WorkUnit> workUnits)
        {
            if (workUnits == null || workUnits.Count == 0)
                return;

            CancellationTokenSource source = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
            workCancellation = source;
            Interlocked.Increment(ref runningWork);
            try
            {
                foreach (WorkUnit workUnit in workUnits)
                {
                    if (source.IsCancellationRequested)
                        break;
                    var watch = System.Diagnostics.Stopwatch.StartNew();
                    workUnit.Status = workUnitStatus.InProgress;
                    try
                    {
                        await Task.Run(() => workUnit.DoWork(progress, source.Token)).ConfigureAwait(false);
                    }
                    catch (Exception e)
                    {
                        workUnit.Status = e is OperationCanceledException && source.IsCancellationRequested ? workUnitStatus.Cancelled : workUnitStatus.Failed;
                        throw;
                    }
                    workUnit.ExecutionTime = watch.ElapsedMilliseconds;
                    workUnit.Status = source.IsCancellationRequested ? workUnitStatus.Cancelled : workUnitStatus.Completed;
                }
            }
            finally
            {
                Interlocked.Decrement(ref runningWork);
                if (ReferenceEquals(workCancellation, source))
                    workCancellation = null;
                source.Dispose();
            }
        }
    }
}
