using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using devDept.Eyeshot.Meshing;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        /// <summary>
        /// Meshes every face with the element sizes given per edge (the faces of the outer shell first, then
        /// those of each inner shell) and gives the meshes as one: its vertices, its triangles and, per
        /// triangle, the index of its face in that order. A face that gives no triangles is noted in the log.
        /// False, with nothing out, when the mesher reports the work cancelled.
        /// </summary>
        public bool ComputeTessellation(SizesOnCurve[] sizes, VolumeMesher mesher, string text, StringBuilder log, out Point3D[] vertices, out IndexTriangle[] triangles, out int[] triangleFaces, IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken token)
        {
            vertices = null;
            triangles = null;
            triangleFaces = null;
            var allVertices = new List<Point3D>();
            var allTriangles = new List<IndexTriangle>();
            var faceOfTriangle = new List<int>();
            int faceIndex = 0;

            var shells = new List<Face[]> { baseFaces };
            shells.AddRange(innerFaces);
            foreach (Face[] faces in shells)
            {
                if (!TryMeshFaces(faces, Edges, sizes, mesher, progress, token, text, out Mesh[] meshes))
                    return false;
                foreach (Mesh mesh in meshes)
                {
                    int offset = allVertices.Count;
                    allVertices.AddRange(mesh.Vertices);
                    if (mesh.Triangles == null || mesh.Triangles.Length == 0)
                        log?.AppendLine($"Face {faceIndex}: no triangles.");
                    foreach (IndexTriangle triangle in mesh.Triangles ?? new IndexTriangle[0])
                    {
                        allTriangles.Add(new IndexTriangle(triangle.V1 + offset, triangle.V2 + offset, triangle.V3 + offset));
                        faceOfTriangle.Add(faceIndex);
                    }
                    faceIndex++;
                }
            }

            vertices = allVertices.ToArray();
            triangles = allTriangles.ToArray();
            triangleFaces = faceOfTriangle.ToArray();
            return true;
        }
    }
}
