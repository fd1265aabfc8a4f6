namespace devDept
{
    /// <summary>A work unit that completed; its results are read from <see cref="WorkUnitEventArgs.WorkUnit"/>.</summary>
    public class WorkCompletedEventArgs : WorkUnitEventArgs
    {
        public WorkCompletedEventArgs(WorkUnit workUnit) : base(workUnit) { }
    }
}
