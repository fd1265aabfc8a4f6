namespace MIConvexHull
{
    /// <summary>
    /// Stand-in for MIConvexHull's vertex: a point given by its coordinates, one entry per dimension.
    /// </summary>
    public class DefaultVertex
    {
        /// <summary>The coordinates of the vertex.</summary>
        public double[] Position { get; set; }
    }
}
