using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Threading;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using SharpGLTF.Schema2;
using Mesh = devDept.Eyeshot.Entities.Mesh;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Reads a glTF 2.0 model (.glb, or .gltf with its buffers embedded), through SharpGLTF: each
    /// triangle primitive of the default scene's nodes becomes a plain <see cref="Mesh"/>, placed
    /// by its node's world matrix and turned from glTF's Y-up axes to Z-up. Buffers in separate
    /// files cannot be reached from a stream and are logged.
    /// </summary>
    public partial class ReadGLTF : ReadFileAsync
    {
        public ReadGLTF(Stream stream) : base(stream) { }

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            try
            {
                ModelRoot model = ReadContext.CreateFromDictionary(new Dictionary<string, ArraySegment<byte>>(), false).ReadSchema2(Stream);
                Scene scene = model.DefaultScene ?? model.LogicalScenes.FirstOrDefault();
                var nodes = new Stack<Node>(scene?.VisualChildren ?? Enumerable.Empty<Node>());
                while (nodes.Count > 0)
                {
                    if (cancellationToken.IsCancellationRequested) return;
                    Node node = nodes.Pop();
                    foreach (Node child in node.VisualChildren) nodes.Push(child);
                    if (node.Mesh == null) continue;
                    Matrix4x4 world = node.WorldMatrix;
                    foreach (MeshPrimitive primitive in node.Mesh.Primitives)
                    {
                        Accessor positions = primitive.GetVertexAccessor("POSITION");
                        var triangles = primitive.GetTriangleIndices().Select(t => new IndexTriangle(t.Item1, t.Item2, t.Item3)).ToArray();
                        if (positions == null || triangles.Length == 0) continue;
                        var vertices = positions.AsVector3Array().Select(v => System.Numerics.Vector3.Transform(v, world)).Select(v => new Point3D(v.X, -v.Z, v.Y)).ToArray();
                        var mesh = new Mesh(Mesh.natureType.Plain);
                        mesh.Vertices = vertices;
                        mesh.Triangles = triangles;
                        Entities.Add(mesh);
                    }
                }
                Result = true;
            }
            catch (KeyNotFoundException)
            {
                log.AppendLine("The model's buffers or images are in files of their own, which are not read from a stream.");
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
    }
}
