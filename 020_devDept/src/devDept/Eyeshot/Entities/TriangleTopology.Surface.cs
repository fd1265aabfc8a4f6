using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    internal static partial class TriangleTopology
    {
        /// <summary>The vertex of the triangle that is neither of the two.</summary>
        internal static int OppositeVertex(IndexTriangle triangle, int first, int second) => triangle.GetThirdVertex(first, second);

        /// <summary>The vertex before the given one in the triangle's winding.</summary>
        internal static int PrevVertex(IndexTriangle triangle, int vertex) => NextVertex(triangle, NextVertex(triangle, vertex));

        internal static bool Contains(IndexTriangle triangle, int vertex) => triangle.V1 == vertex || triangle.V2 == vertex || triangle.V3 == vertex;
    }
}
