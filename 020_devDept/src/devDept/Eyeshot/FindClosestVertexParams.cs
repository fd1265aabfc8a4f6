namespace devDept.Eyeshot
{
    /// <summary>The search for the vertex nearest the mouse; the entities write the best found so far in <see cref="ClosestVertex"/>.</summary>
    internal partial class FindClosestVertexParams
    {
        internal HitVertex ClosestVertex;
    }
}
