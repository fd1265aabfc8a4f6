namespace devDept.Geometry
{
    public partial class Point3D
    {
        /// <summary>True when the point lies in the box, its faces included.</summary>
        public bool IsInside(Point3D min, Point3D max)
        {
            return X >= min.X && X <= max.X && Y >= min.Y && Y <= max.Y && Z >= min.Z && Z <= max.Z;
        }
    }
}
