namespace devDept.Geometry
{
    public partial class Segment3D
    {
        /// <summary>The segment as the vector from its start to its end (an axis given by a segment).</summary>
        public static explicit operator Vector3D(Segment3D segment) => new Vector3D(segment.P0, segment.P1);
    }
}
