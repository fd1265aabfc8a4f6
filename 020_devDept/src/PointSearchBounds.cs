/// <summary>
/// Holds the box a point search is bounded by.
/// </summary>
internal static class PointSearchBounds
{
    /// <summary>
    /// An axis-aligned box, by its lowest and highest corners.
    /// </summary>
    internal sealed class AxisAlignedBox
    {
        private readonly double[] lowest;

        private readonly double[] highest;

        public AxisAlignedBox(double[] lowest, double[] highest)
        {
            this.lowest = lowest;
            this.highest = highest;
        }

        /// <summary>Whether the point lies in the box, its faces included.</summary>
        public bool Contains(double[] point)
        {
            for (int axis = 0; axis < lowest.Length; axis++)
            {
                if (point[axis] < lowest[axis] || point[axis] > highest[axis])
                    return false;
            }
            return true;
        }
    }
}
