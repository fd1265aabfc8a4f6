namespace devDept.Geometry
{
    /// <summary>
    /// The integer grid that exact 2D polygon operations work on: a world point is its offset from
    /// the origin divided by the cell size, rounded.
    /// </summary>
    internal sealed class IntegerGrid
    {
        private double originX;

        private double originY;

        private double cellSize;

        public IntegerGrid(double originX, double originY, double cellSize)
        {
            this.originX = originX;
            this.originY = originY;
            this.cellSize = cellSize;
        }

        /// <summary>
        /// The world coordinates of the grid point (x, y).
        /// </summary>
        public void ScaleToWorld(long x, long y, out double worldX, out double worldY)
        {
            worldX = originX + x * cellSize;
            worldY = originY + y * cellSize;
        }
    }
}
