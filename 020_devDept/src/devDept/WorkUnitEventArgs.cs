using System;

namespace devDept
{
    /// <summary>The work unit an event of the workspace's background work is about.</summary>
    public class WorkUnitEventArgs : EventArgs
    {
        public WorkUnitEventArgs(WorkUnit workUnit)
        {
            WorkUnit = workUnit;
        }

        public WorkUnit WorkUnit { get; }
    }
}
