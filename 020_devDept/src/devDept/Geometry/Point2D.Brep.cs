namespace devDept.Geometry
{
    public partial class Point2D
    {
        /// <summary>The vector from the origin to the point.</summary>
        public Vector2D AsVector => new Vector2D(X, Y);
    }
}
