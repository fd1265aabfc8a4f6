using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    internal static partial class TriangleTopology
    {
        /// <summary>The vertex of the triangle that is neither of the two.</summary>
        internal static int OppositeVertex(IndexTriangle triangle, int first, int second) => triangle.GetThirdVertex(first, second);

        /// <summary>The vertex after the given one in the triangle's winding.</summary>
        internal static int NextVertex(IndexTriangle triangle, int vertex) => mod(triangle, vertex);

        /// <summary>The vertex before the given one in the triangle's winding.</summary>
        internal static int PrevVertex(IndexTriangle triangle, int vertex) => mod(triangle, mod(triangle, vertex));

        internal static bool Contains(IndexTriangle triangle, int vertex) => triangle.V1 == vertex || triangle.V2 == vertex || triangle.V3 == vertex;
    }
}
