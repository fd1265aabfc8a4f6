using System;

namespace devDept
{
    public abstract partial class WorkUnit
    {
        /// <summary>Handles the end of a work unit that completed.</summary>
        public delegate void WorkCompletedEventHandler(object sender, WorkCompletedEventArgs e);

        /// <summary>Handles the end of a work unit that was cancelled.</summary>
        public delegate void WorkCancelledEventHandler(object sender, WorkUnitEventArgs e);

        /// <summary>Handles the end of a work unit that failed.</summary>
        public delegate void WorkFailedEventHandler(object sender, WorkFailedEventArgs e);

        /// <summary>Handles a change of a work unit's progress.</summary>
        public delegate void ProgressChangedEventHandler(object sender, ProgressChangedEventArgs e);
    }
}
