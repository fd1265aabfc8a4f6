using System.Collections.Generic;

/// <summary>
/// What the booleans of bulge polylines keep between calls: a <see cref="ContextCache"/> holds
/// the working list of loops a union fills, allocated once (BooleanSolver keeps one for all its
/// offsets), at the starting capacity <see cref="InitialLoopCapacity"/>.
/// </summary>
internal sealed class BooleanContext
{
    /// <summary>The number of loops a cache makes room for at first.</summary>
    public static readonly int InitialLoopCapacity = 16;

    public sealed class ContextCache
    {
        public ContextCache(int capacity)
        {
            Loops = new List<Contour3>(capacity);
        }

        /// <summary>The loops of the boolean being worked out.</summary>
        public List<Contour3> Loops { get; }
    }
}
