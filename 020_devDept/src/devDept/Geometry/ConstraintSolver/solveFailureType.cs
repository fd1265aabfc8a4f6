namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// The outcome of solving a sketch or an assembly's mates. The names in each group are the
    /// same value.
    /// </summary>
    public enum solveFailureType
    {
        None = 0,
        NoError = 0,
        NoFailure = 0,
        Success = 0,
        Successful = 0,
        DidntConverge = 1,
        Redundant = 2,
        Redundancy = 2,
    }
}
