/// <summary>
/// Holds the base of the edge selections.
/// </summary>
internal static class EdgeSelections
{
    /// <summary>
    /// A selection of mesh edges, asked whether it holds an edge.
    /// </summary>
    internal abstract class SelectionBase
    {
        public abstract bool IsMarked(EdgeKey key);
    }
}
