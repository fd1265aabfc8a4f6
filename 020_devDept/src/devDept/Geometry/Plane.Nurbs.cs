namespace devDept.Geometry
{
    public partial class Plane
    {
        /// <summary>The coordinates u, v of the point's projection in this plane's frame.</summary>
        public void Project(Point3D point, out double u, out double v)
        {
            Point2D p = Project(point);
            u = p.X;
            v = p.Y;
        }
    }
}
