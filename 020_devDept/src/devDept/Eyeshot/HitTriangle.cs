using devDept.Geometry;

namespace devDept.Eyeshot
{
    /// <summary>A triangle of an entity's tessellation hit by a segment: where, which triangle and, for a solid, which face of which shell.</summary>
    public partial class HitTriangle
    {
        public HitTriangle(Point3D intersectionPoint, int triangleIndex, int faceIndex, int shellOrElementIndex)
        {
            IntersectionPoint = intersectionPoint;
            TriangleIndex = triangleIndex;
            FaceIndex = faceIndex;
            ShellOrElementIndex = shellOrElementIndex;
        }

        public Point3D IntersectionPoint { get; }
        public int TriangleIndex { get; }
        public int FaceIndex { get; }
        public int ShellOrElementIndex { get; }
    }
}
