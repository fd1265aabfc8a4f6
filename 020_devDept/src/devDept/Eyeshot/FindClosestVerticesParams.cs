using System.Collections.Generic;

namespace devDept.Eyeshot
{
    /// <summary>The search for the vertices near the mouse; the entities add those they find to <see cref="ClosestVertices"/>.</summary>
    internal partial class FindClosestVerticesParams
    {
        internal List<HitVertex> ClosestVertices = new List<HitVertex>();
    }
}
