namespace devDept.Geometry
{
    public partial class Vector2D
    {
        /// <summary>The vector's tip less the point, as a point (the vector read as the point it leads to from the origin).</summary>
        public static Point2D operator -(Vector2D v, Point2D p) => new Point2D(v.X - p.X, v.Y - p.Y);
    }
}
