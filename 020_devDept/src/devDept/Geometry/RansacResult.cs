namespace devDept.Geometry
{
    /// <summary>
    /// What a RANSAC estimation found: the best model (null when none), the indices of the points
    /// that fit it, and whether enough points fit for the estimation to count as converged.
    /// </summary>
    public class RansacResult<T>
    {
        public T Model { get; }

        public int[] InlierIndices { get; }

        public bool Converged { get; }

        public RansacResult(T model, int[] inlierIndices, bool converged)
        {
            Model = model;
            InlierIndices = inlierIndices;
            Converged = converged;
        }
    }
}
