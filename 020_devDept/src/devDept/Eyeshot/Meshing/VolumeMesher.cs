using System;
using System.Threading;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Meshing
{
    /// <summary>
    /// The mesher of a solid's volume, as a solid's tessellation sees it: it chooses the mesher of
    /// each edge and hears the progress of the face meshing, which it can cancel.
    /// </summary>
    public partial class VolumeMesher
    {
        /// <summary>The mesher of an edge curve with the element sizes at its ends.</summary>
        public virtual CurveMesher CreateCurveMesher(ICurve curve, SizesOnCurve sizes)
        {
            return new CurveMesher(curve, sizes);
        }

        /// <summary>
        /// Reports that done of count steps are over (the percentage, and text with args put in
        /// its places); false when the work is cancelled.
        /// </summary>
        internal bool UpdateProgressAndCheckCancelled(int done, int count, string text, IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken token, string[] args)
        {
            if (progress != null && count > 0)
            {
                string message = text != null && args != null && args.Length > 0 ? string.Format(text, args) : text;
                progress.Report(new WorkUnit.ProgressChangedEventArgs((int)(100L * (done + 1) / count), message));
            }
            return !token.IsCancellationRequested;
        }

        /// <summary>Reports the work over (100 percent, and text with args put in its places).</summary>
        internal void UpdateProgressTo100(string text, IProgress<WorkUnit.ProgressChangedEventArgs> progress, string[] args)
        {
            if (progress != null)
            {
                string message = text != null && args != null && args.Length > 0 ? string.Format(text, args) : text;
                progress.Report(new WorkUnit.ProgressChangedEventArgs(100, message));
            }
        }
    }
}
