namespace devDept.Geometry
{
    public partial class SmoothTriangle
    {
        /// <summary>A smooth triangle whose corners index their normals like their vertices.</summary>
        public SmoothTriangle(int v1, int v2, int v3) : this(v1, v2, v3, v1, v2, v3) { }
    }
}
