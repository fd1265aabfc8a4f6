namespace devDept
{
    /// <summary>A work unit that did not complete.</summary>
    public class WorkFailedEventArgs : WorkUnitEventArgs
    {
        public WorkFailedEventArgs(WorkUnit workUnit) : base(workUnit) { }
    }
}
