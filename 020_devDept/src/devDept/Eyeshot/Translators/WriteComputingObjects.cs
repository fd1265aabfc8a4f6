/*
 * Writes each mesh entity of the document as plain ASCII text sections: a "nodes" block of
 * coordinates, a "links" block of vertex indices, and an optional "colors" block. DoWork checks
 * the license and then calls Write, which opens the target, hands the writer to the base class,
 * walks the entities in order and reports progress after each one. Both Mesh and FemMesh entities
 * produce node and link blocks, while other entities produce only the colors block. The shared
 * Colors array is written again after every entity, and the stream is closed in a finally block,
 * whether the write completes, is cancelled or fails.
 */
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Fem;
using devDept.Geometry;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace devDept.Eyeshot.Translators
{
    public class WriteComputingObjects : WriteFileAsync
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="workspace">Eyeshot Workspace</param>
        /// <param name="filePath">File path</param>
        /// <param name="selectedOnly">Save only selected entities</param>
        public WriteComputingObjects(IWorkspace workspace, string filePath, bool selectedOnly = false)
            : this(workspace.Document, filePath, selectedOnly) { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="document">Eyeshot Model.</param>
        /// <param name="filePath">File path.</param>
        /// <param name="selectedOnly">Save only selected entities. Default is false.</param>
        public WriteComputingObjects(Document document, string filePath, bool selectedOnly = false)
            : this(new WriteParamsWithMaterials(document, selectedOnly, false), filePath) { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="workspace">Eyeshot Workspace</param>
        /// <param name="stream">Stream</param>
        /// <param name="selectedOnly">Save only selected entities</param>
        public WriteComputingObjects(IWorkspace workspace, Stream stream, bool selectedOnly = false)
            : this(workspace.Document, stream, selectedOnly) { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="document">Eyeshot Model.</param>
        /// <param name="stream">Stream.</param>
        /// <param name="selectedOnly">Save only selected entities. Default is false.</param>
        public WriteComputingObjects(Document document, Stream stream, bool selectedOnly = false)
            : this(new WriteParamsWithMaterials(document, selectedOnly, false), stream) { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="writeParams">Write parameters.</param>
        /// <param name="filePath">File path.</param>
        public WriteComputingObjects(WriteParamsWithMaterials writeParams, string filePath)
            : base(writeParams, filePath) { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="writeParams">Write parameters.</param>
        /// <param name="stream">Stream.</param>
        public WriteComputingObjects(WriteParamsWithMaterials writeParams, Stream stream)
            : base(writeParams, stream) { }

        #endregion

        /// <summary>
        /// Optional integer values written as a "colors" block after every entity; null or an empty
        /// array skips the block.
        /// </summary>
        public int[] Colors { get; set; }

        /// <summary>
        /// Hides the base static member and always reports unitless, as coordinates are written
        /// exactly as stored, with no unit conversion.
        /// </summary>
        public new static supportedLinearUnitsType SupportedLinearUnitsType
        {
            get
            {
                return supportedLinearUnitsType.Unitless;
            }
        }

        #region DoWork
        /// <inheritdoc />
        public override void DoWork(IProgress<WorkUnit.ProgressChangedEventArgs> progress = null, CancellationToken ct = default(CancellationToken))
        {
            // Runs before the output file is opened, so a failed check leaves no file created or
            // truncated.
            Validation.CheckLicense(4, this);

            Write(progress, ct);
        }
        #endregion DoWork

        private void Write(IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken ct)
        {
            try
            {
                // A caller-supplied Stream takes precedence; otherwise FilePath is opened with
                // FileMode.Create, which truncates an existing file.
                TextWriter writer = new StreamWriter(this.Stream ?? File.Open(FilePath, FileMode.Create, FileAccess.Write), Encoding.ASCII);

                // Registers the writer with the base class so that CloseStream in the finally
                // block releases it.
                SetWriter(writer);

                for (int i = 0; i < entities.Count; i++)
                {
                    Entity entity = entities[i];

                    if (entity is Mesh)
                    {
                        Mesh mesh = (Mesh)entity;

                        writer.WriteLine($"nodes");
                        writer.WriteLine($"{mesh.Vertices.Length}" + " // # of Nodes");

                        // Writes all vertices but the last, which is written separately with a
                        // trailing annotation. With 3 vertices, indices 0 and 1 print plain and
                        // index 2 carries the suffix. An empty Vertices array makes Last() throw,
                        // and the catch rethrows it as EyeshotException.
                        for (int j = 0; j < mesh.Vertices.Length - 1; j++)
                        {
                            Point3D point = mesh.Vertices[j];
                            writer.WriteLine(FormatNode(point));
                        }

                        var vertice0 = mesh.Vertices.Last();
                        writer.WriteLine(FormatNode(vertice0) + " // XYZ Coordinaten [m]");
                        writer.WriteLine(string.Empty);

                        writer.WriteLine($"links");
                        // The count line is the number of triangles, and each following row holds
                        // one triangle's three vertex indices.
                        writer.WriteLine($"{mesh.Triangles.Length}" + " // # of Nodes");

                        for (int j = 0; j < mesh.Triangles.Length - 1; j++)
                        {
                            IndexTriangle triangle = mesh.Triangles[j];
                            writer.WriteLine($"{triangle.V1}" + " " + $"{triangle.V2}" + " " + $"{triangle.V3}");
                        }

                        IndexTriangle triangle0 = mesh.Triangles.Last();
                        // The final triangle row carries the same trailing annotation as the final
                        // node row.
                        writer.WriteLine($"{triangle0.V1}" + " " + $"{triangle0.V2}" + " " + $"{triangle0.V3}" + " // XYZ Coordinaten [m]");
                    }
                    else if (entity is FemMesh)
                    {
                        var mesh = (FemMesh)entity;

                        writer.WriteLine($"nodes");
                        writer.WriteLine($"{mesh.Vertices.Length}" + " // # of Nodes");

                        for (int j = 0; j < mesh.Vertices.Length - 1; j++)
                        {
                            Point3D point = mesh.Vertices[j];
                            writer.WriteLine(FormatNode(point));
                        }

                        var vertice0 = mesh.Vertices.Last();
                        writer.WriteLine(FormatNode(vertice0) + " // XYZ Coordinaten [m]");
                        writer.WriteLine(string.Empty);

                        writer.WriteLine($"links");
                        // The header gives the element count and the node count of the first
                        // element only, so a reader assumes every element has that many nodes. An
                        // empty Elements array makes First() throw here.
                        writer.WriteLine($"{mesh.Elements.Length} {mesh.Elements.First().Connection.Length}" + " // # of links");

                        foreach (var elem in mesh.Elements)
                        {
                            // Six-node elements are reordered. For a connection [a,b,c,d,e,f] the
                            // loop and the three writes below emit "a c e d f b": first the even
                            // indices, then 3, 5 and 1.
                            if (elem.Connection.Length == 6) // Quadratische Elemente, Eyeshot nutzt 0,1 | 3,4 | 2,5 Reihenfolge
                            {
                                for (int j = 0; j < elem.Connection.Length; j += 2) // Ecken ohne Mittelpunkt
                                {
                                    var point = elem.Connection[j];
                                    writer.Write($"{point.ToString()} ");
                                }

                                var pointK = elem.Connection[3];
                                writer.Write($"{pointK.ToString()} "); // 4 muss 3 sein

                                var point4K23 = elem.Connection[5];
                                writer.Write($"{point4K23.ToString()} "); // K23

                                var point5K31 = elem.Connection[1];
                                writer.Write($"{point5K31.ToString()} "); // K31
                            }
                            else
                            {
                                // Elements of any other size are written in their stored order.
                                for (int j = 0; j < elem.Connection.Length; j++)
                                {
                                    var point = elem.Connection[j];
                                    writer.Write($"{point.ToString()} ");
                                }
                            }
                            // Each element ends its own line, so a row has one value per node,
                            // each followed by a space.
                            writer.Write(Environment.NewLine);
                        }

                        // For FemMesh the annotation follows on its own line after all element
                        // rows instead of ending the last row.
                        writer.WriteLine(" // XYZ Coordinaten [m]");
                    }

                    if (Colors != null && Colors.Length > 0)
                    {
                        writer.WriteLine(string.Empty);
                        writer.WriteLine($"colors");
                        writer.WriteLine($"{Colors.Length}" + " // # of links");

                        // Values are written 21 per line. A line break goes before indices 21, 42
                        // and so on, so 45 colors give lines of 21, 21 and 3.
                        for (int j = 0; j < Colors.Length; j++)
                        {
                            if (j > 0 && j % 21 == 0)
                                writer.WriteLine(string.Empty);

                            writer.Write($"{Colors[j].ToString()} ");
                        }

                        writer.WriteLine(" // XYZ Coordinaten [m]");
                    }

                    // Reports progress per entity. A false result ends the write early, skipping
                    // the 100% update, while the finally block still closes the stream.
                    if (!UpdateProgressAndCheckCancelled(i, entities.Count, ComposingText, progress, ct))
                        return;
                }

                UpdateProgressTo100(ComposingText, progress);
            }
            catch (Exception e)
            {
                // The message is kept in the translator log before the exception is rethrown
                // wrapped, with the original as its inner exception.
                log.AppendLine(e.Message);

                throw new EyeshotException(e.Message, e);
            }
            finally
            {
                CloseStream();
            }
        }

        /// <summary>
        /// The node's X, Y and Z separated by spaces. "F13" with the invariant culture uses no
        /// group separator and a '.' decimal point. 1234.5 prints "1234.5000000000000" on any
        /// machine, so the output does not depend on the machine's locale.
        /// </summary>
        private static string FormatNode(Point3D point)
        {
            // Each coordinate is written with 13 decimals, separated by single spaces.
            return point.X.ToString("F13", CultureInfo.InvariantCulture) + " " + point.Y.ToString("F13", CultureInfo.InvariantCulture) + " " + point.Z.ToString("F13", CultureInfo.InvariantCulture);
        }
    }
}
