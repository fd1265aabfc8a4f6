namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>
        /// True when the point lies on the segment from <paramref name="start"/> to
        /// <paramref name="end"/>: its squared distance from the nearest point of the segment is at
        /// most <paramref name="toleranceSquared"/> (the polygon point test's on-boundary check).
        /// </summary>
        internal static bool IsOnSegment(Coordinate2 point, Coordinate2 start, Coordinate2 end, double toleranceSquared)
        {
            double dx = end.X - start.X;
            double dy = end.Y - start.Y;
            double px = point.X - start.X;
            double py = point.Y - start.Y;
            double lengthSquared = dx * dx + dy * dy;
            double t = lengthSquared > 0.0 ? (px * dx + py * dy) / lengthSquared : 0.0;
            if (t < 0.0)
                t = 0.0;
            else if (t > 1.0)
                t = 1.0;
            double ex = px - t * dx;
            double ey = py - t * dy;
            return ex * ex + ey * ey <= toleranceSquared;
        }
    }
}
