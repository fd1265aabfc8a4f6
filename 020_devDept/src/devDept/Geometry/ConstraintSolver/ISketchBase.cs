namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// An object of a constraint sketch that can be found by its id: the sketch itself, its curves
    /// and its constraints.
    /// </summary>
    public interface ISketchBase
    {
    }
}
