using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Reads a Wavefront OBJ file: its vertices (<c>v</c>) and faces (<c>f</c>, polygons split
    /// into triangle fans, indices counted from 1 or, when negative, back from the last vertex)
    /// into one plain <see cref="Mesh"/> per object or group (<c>o</c>, <c>g</c>). Texture
    /// coordinates, normals and materials are not read.
    /// </summary>
    public partial class ReadOBJ : ReadFileAsync
    {
        private static readonly char[] Separators = { ' ', '\t' };
        private readonly Mesh.edgeStyleType edgeStyle;

        public ReadOBJ(Stream stream, Mesh.edgeStyleType edgeStyle) : base(stream)
        {
            this.edgeStyle = edgeStyle;
        }

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            try
            {
                // The vertices of the whole file: faces of any object index them.
                var vertices = new List<Point3D>();
                var faces = new List<int[]>();
                var reader = new StreamReader(Stream);
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (!UpdateProgressAndCheckCancelled((int)Stream.Position, (int)Stream.Length, ParsingText, progress, cancellationToken))
                        return;
                    int comment = line.IndexOf('#');
                    string[] tokens = (comment >= 0 ? line.Substring(0, comment) : line).Split(Separators, StringSplitOptions.RemoveEmptyEntries);
                    if (tokens.Length == 0) continue;
                    switch (tokens[0])
                    {
                        case "v":
                            vertices.Add(new Point3D(Utility.DoubleParse(tokens[1]), Utility.DoubleParse(tokens[2]), tokens.Length > 3 ? Utility.DoubleParse(tokens[3]) : 0));
                            break;
                        case "f":
                            var corners = new int[tokens.Length - 1];
                            for (int i = 0; i < corners.Length; i++)
                                corners[i] = VertexIndex(tokens[i + 1], vertices.Count);
                            for (int i = 1; i + 1 < corners.Length; i++)
                                faces.Add(new[] { corners[0], corners[i], corners[i + 1] });
                            break;
                        case "o":
                        case "g":
                            AddMesh(vertices, faces);
                            break;
                    }
                }
                AddMesh(vertices, faces);
                Result = true;
            }
            catch (Exception ex)
            {
                log.AppendLine(ex.Message);
            }
            finally
            {
                CloseStream();
            }
            UpdateProgressTo100(ParsingText, progress);
        }

        /// <summary>The 0-based index of the vertex a face corner (<c>v</c>, <c>v/vt</c>, <c>v//vn</c>, <c>v/vt/vn</c>) refers to.</summary>
        private static int VertexIndex(string corner, int vertexCount)
        {
            int slash = corner.IndexOf('/');
            int n = int.Parse(slash >= 0 ? corner.Substring(0, slash) : corner, NumberStyles.Integer, CultureInfo.InvariantCulture);
            int index = n < 0 ? vertexCount + n : n - 1;
            if (index < 0 || index >= vertexCount)
                throw new FormatException("Face corner " + corner + " refers to a vertex that is not defined.");
            return index;
        }

        /// <summary>Adds the faces read so far as a mesh of the vertices they use, and empties the face list.</summary>
        private void AddMesh(List<Point3D> vertices, List<int[]> faces)
        {
            if (faces.Count == 0) return;
            var used = new Dictionary<int, int>();
            var meshVertices = new List<Point3D>();
            var triangles = new IndexTriangle[faces.Count];
            int Use(int index)
            {
                if (!used.TryGetValue(index, out int local))
                {
                    local = meshVertices.Count;
                    used.Add(index, local);
                    meshVertices.Add((Point3D)vertices[index].Clone());
                }
                return local;
            }
            for (int i = 0; i < faces.Count; i++)
                triangles[i] = Utility.CreateTriangle(Mesh.natureType.Plain, Use(faces[i][0]), Use(faces[i][1]), Use(faces[i][2]));

            var mesh = new Mesh(Mesh.natureType.Plain, edgeStyle);
            mesh.Vertices = meshVertices.ToArray();
            mesh.Triangles = triangles;
            Entities.Add(mesh);
            faces.Clear();
        }
    }
}
