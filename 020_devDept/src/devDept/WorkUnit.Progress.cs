using System;
using System.Threading;

namespace devDept
{
    public abstract partial class WorkUnit
    {
        /// <summary>
        /// Reports step <paramref name="current"/> of <paramref name="total"/> with the text
        /// formatted with <paramref name="args"/>, and returns false when the work is cancelled.
        /// </summary>
        internal bool UpdateProgressAndCheckCancelled(int current, int total, string text, IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken, params string[] args)
        {
            return UpdateProgressAndCheckCancelled(current, total, args.Length > 0 ? string.Format(text, args) : text, progress, cancellationToken);
        }
    }
}
