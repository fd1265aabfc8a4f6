namespace devDept.Geometry
{
    public partial class Point2D
    {
        /// <summary>The point moved by a vector, as the trimmer builds a line's second point from its start and direction.</summary>
        public static Point2D operator +(Point2D p, Vector2D v) => new Point2D(p.X + v.X, p.Y + v.Y);
    }
}
