using System.Collections.Generic;

internal sealed partial class BooleanSolver
{
    /// <summary>
    /// The lists one intersection test of two loops fills, reused from pair to pair: the crossings
    /// <see cref="Crossings"/> and the stretches where the loops run together <see cref="Overlaps"/>. It is
    /// nested here, not a global type, so that it hides nothing: a global Workspace would stand
    /// before the viewport's devDept.Eyeshot.Workspace in every file of the parts that see this
    /// one's internals.
    /// </summary>
    internal sealed class Workspace
    {
        public readonly List<IntersectionTester> Crossings = new List<IntersectionTester>();

        public readonly List<BlockRecord> Overlaps = new List<BlockRecord>();
    }
}
