using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Milling
{
    public partial class Geometry3D
    {
        /// <summary>The meshes' triangles in the work coordinate system, each by its three corners.</summary>
        internal IEnumerable<Point3D[]> GetTriangles(Transformation transformation)
        {
            foreach (Mesh mesh in Transformed(transformation))
                foreach (IndexTriangle triangle in mesh.Triangles)
                    yield return new[] { mesh.Vertices[triangle.V1], mesh.Vertices[triangle.V2], mesh.Vertices[triangle.V3] };
        }
    }
}
