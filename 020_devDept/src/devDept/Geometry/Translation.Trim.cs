namespace devDept.Geometry
{
    public partial class Translation
    {
        /// <summary>A move in the XY plane by a 2D vector, as the trimmer moves a curve's end onto its neighbour's.</summary>
        public Translation(Vector2D vector) : this(vector.X, vector.Y, 0) { }
    }
}
