using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>
        /// The mesh of a face: the parameter-space mesh (X = u, Y = v) carried onto the surface, its triangles
        /// kept, and the vertices that fall within a millionth of the surface's size of an edge curve of the
        /// face moved onto it, so that neighbouring faces' meshes meet (no options are needed here). Null when there
        /// is no mesh to carry.
        /// </summary>
        internal static Mesh ConvertUVMeshToSurfaceMesh(Surface surface, Mesh uvMesh, IList<ICurve> edgeCurves, object options)
        {
            if (uvMesh == null || uvMesh.Vertices == null || uvMesh.Triangles == null || uvMesh.Triangles.Length == 0)
                return null;
            double tolerance = surface.ControlTolerance() * 1e3;
            var vertices = new Point3D[uvMesh.Vertices.Length];
            for (int i = 0; i < vertices.Length; i++)
            {
                Point3D uv = uvMesh.Vertices[i];
                Point3D point = surface.PointAt(uv.X, uv.Y);
                if (edgeCurves != null)
                {
                    foreach (ICurve curve in edgeCurves)
                    {
                        curve.ClosestPointTo(point, out double t);
                        Point3D onCurve = curve.PointAt(t);
                        if (onCurve.DistanceTo(point) <= tolerance)
                        {
                            point = onCurve;
                            break;
                        }
                    }
                }
                vertices[i] = point;
            }
            var triangles = new IndexTriangle[uvMesh.Triangles.Length];
            for (int i = 0; i < triangles.Length; i++)
            {
                IndexTriangle t = uvMesh.Triangles[i];
                triangles[i] = new IndexTriangle(t.V1, t.V2, t.V3);
            }
            return new Mesh(vertices, triangles);
        }
    }
}
