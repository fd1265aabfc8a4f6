namespace devDept.Geometry
{
    public partial class Point2D
    {
        /// <summary>The difference of two points, as the point at that offset from the origin.</summary>
        public static Point2D operator -(Point2D p, Point2D q) => new Point2D(p.X - q.X, p.Y - q.Y);
    }
}
