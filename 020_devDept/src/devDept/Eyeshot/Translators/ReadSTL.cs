using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Reads STL file format.
    /// </summary>
    /// <example>
    /// The following example reads a stl file into the <see cref="Model.Entities">Entities</see> collection of the <see cref="Model"/> object and stores the result of the operation in the <see cref="Model.ReadFileAsync.Result">Result</see> property.
    /// <code language="cs">
    ///        // read the stl file
    ///        using (var rs = new ReadSTL("../../Data/30pin.stl")) {
    ///			if (!rs.DoWork()) {
    ///				// see the Result and Error properties.
    ///			}
    ///			model.Entities.AddRange(rs.Entities);
    ///		}
    /// </code>
    /// </example>
    public class ReadSTL : ReadFileAsync
    {
        private readonly Mesh.natureType meshNature;
        private readonly bool lightWeight;
        private readonly bool splitDisjoint;
        /// <summary>
        /// Compact defaults to true, which merges shared vertices. Setting it false keeps three
        /// vertices per facet and forces lightweight meshes.
        /// </summary>
        private bool compact = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadSTL"/> class.
        /// </summary>
        /// <param name="filePath">The File path.</param>
        /// <param name="lightWeight">Set to <c>true</c> to read in lightweight format.</param>
        /// <param name="splitDisjoint">Only used in case an STL file with multiple meshes, which are disjoint, is being read.
        /// Setting this to <c>true</c> creates a lightweight mesh for every separate disjoint portion of the file.</param>
        /// <param name="meshNature">The nature of the mesh.</param>
        public ReadSTL(string filePath, bool lightWeight, bool splitDisjoint, Mesh.natureType meshNature) : base(filePath)
        {
            this.lightWeight = lightWeight;
            this.splitDisjoint = splitDisjoint;
            this.meshNature = meshNature;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadSTL"/> class.
        /// </summary>
        /// <param name="filePath">The File path.</param>
        /// <param name="lightWeight">Set to <c>true</c> to read in lightweight format.</param>
        /// <param name="meshNature">The nature of the mesh.</param>
        public ReadSTL(string filePath, bool lightWeight, Mesh.natureType meshNature) : this(filePath, lightWeight, false, meshNature)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadSTL"/> class.
        /// </summary>
        /// <param name="filePath">The File path.</param>
        /// <param name="meshNature">The nature of the mesh.</param>
        public ReadSTL(string filePath, Mesh.natureType meshNature) : this(filePath, false, false, meshNature)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadSTL"/> class.
        /// </summary>
        /// <param name="filePath">The File path.</param>
        /// <param name="lightWeight">Set to <c>true</c> to read in lightweight format.</param>
        public ReadSTL(string filePath, bool lightWeight) : this(filePath, lightWeight, lightWeight ? Mesh.natureType.Plain : Mesh.natureType.Smooth)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadSTL"/> class.
        /// </summary>
        /// <param name="filePath">The File path.</param>
        public ReadSTL(string filePath) : this(filePath, false, Mesh.natureType.Smooth)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadSTL"/> class.
        /// </summary>
        /// <param name="stream">The stream.</param>
        public ReadSTL(Stream stream) : this(stream, false)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadSTL"/> class.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <param name="lightWeight">Set to <c>true</c> to read in lightweight format.</param>
        public ReadSTL(Stream stream, bool lightWeight) : this(stream, lightWeight, false, lightWeight ? Mesh.natureType.Plain : Mesh.natureType.Smooth)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadSTL"/> class.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <param name="meshNature">The nature of the mesh.</param>
        public ReadSTL(Stream stream, Mesh.natureType meshNature) : this(stream, false, false, meshNature)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadSTL"/> class.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <param name="lightWeight">Set to <c>true</c> to read in lightweight format.</param>
        /// <param name="meshNature">The nature of the mesh.</param>
        public ReadSTL(Stream stream, bool lightWeight, Mesh.natureType meshNature) : this(stream, lightWeight, false, meshNature)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadSTL"/> class.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <param name="lightWeight">Set to <c>true</c> to read in lightweight format.</param>
        /// <param name="splitDisjoint">Only used in case an STL file with multiple meshes, which are disjoint, is being read.
        /// Setting this to <c>true</c> creates a lightweight mesh for every separate disjoint portion of the file.</param>
        /// <param name="meshNature">The nature of the mesh.</param>
        public ReadSTL(Stream stream, bool lightWeight, bool splitDisjoint, Mesh.natureType meshNature) : base(stream)
        {
            // This overload receives splitDisjoint from its callers. The stream overload taking
            // lightWeight and meshNature passes false, as does the matching path overload.
            this.lightWeight = lightWeight;
            this.splitDisjoint = splitDisjoint;
            this.meshNature = meshNature;
        }

        private static readonly char[] separators =
        [
            ' '
        ];

        /// <summary>
        /// STL carries no unit information, so the result is unitless.
        /// </summary>
        public override supportedLinearUnitsType SupportedLinearUnitsType => supportedLinearUnitsType.Unitless;

        public bool Compact
        {
            get => this.compact;

            set
            {
                this.compact = value;
            }
        }

        public override void DoWork(IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken ct)
        {
            DiagnosticsHost.GetInstance().Invoke(DiagnosticsHost.GetContext(), "_#O?2qYU&M", [true]);
            this.ReadFile(progress, ct);

            // Lightweight conversion runs after parsing, for every mesh produced, including split
            // parts. The bounding box is refreshed once the flag is set.
            if (this.Entities != null && this.lightWeight)
            {
                foreach (Mesh mesh in this.Entities)
                {
                    mesh.LightWeight = true;
                    mesh.UpdateBoundingBox();
                    // CompileOnly is set last, after the lightweight flag and the bounding box.
                    mesh.RegenMode = regenType.CompileOnly;
                }
            }

            // Progress is driven to 100 here even if parsing already did so or failed.
            UpdateProgressTo100(this.ParsingText, progress);
        }

        private void ReadFile(IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken ct)
        {
            try
            {
                TextReader reader = new StreamReader(base.Stream, Encoding.ASCII);
                string firstLine = reader.ReadLine();
                string secondLine = reader.ReadLine();

                // The StreamReader has buffered ahead while reading two lines, so the stream is
                // rewound for whichever parser runs next. The binary parser reads the stream
                // directly and must start at the 80-byte header.
                base.Stream.Position = 0;
                if (firstLine != null) { firstLine = firstLine.ToLower(CultureInfo.InvariantCulture); }
                if (secondLine != null) { secondLine = secondLine.ToLower(CultureInfo.InvariantCulture); }
                
                if (firstLine != null)
                {
                    // Text form is chosen only when both the first and the second line match the
                    // expected keywords. A binary file whose header happens to start like a text
                    // file still goes to the binary parser unless its second line matches too.
                    if (firstLine.StartsWith(StringTable.GetString(-1373297546)) && secondLine != null && secondLine.Contains(StringTable.GetString(-1373297558)))
                    {
                        this.ReadAscii(reader, base.Stream, this.meshNature, progress, ct);
                    }
                    else
                    {
                        this.ReadBinary(base.Stream, this.meshNature, progress, ct);
                    }
                }
                else
                {
                    // An empty stream yields no lines and no entities, yet still counts as
                    // success.
                    this.Result = true;
                }
            }
            catch (Exception ex)
            {
                // Any parse failure, such as a short binary file or a malformed number, ends up
                // here. The message goes to the log and Result keeps whatever value it had.
                this.log.AppendLine(ex.Message);
                this.log.AppendLine();
            }
            finally
            {
                // The stream is closed on every path, including failures and cancellation.
                base.CloseStream();
            }
        }

        private void ReadAscii(TextReader reader, Stream stream, Mesh.natureType nature, IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken ct)
        {
            bool completed = true;

            // The rewind must come with DiscardBufferedData. Without it, the reader would return
            // the buffered lines after the two already read instead of starting again from byte 0.
            stream.Position = 0;
            ((StreamReader)reader).DiscardBufferedData();
            int bytesRead = 0;
            List<Entity> meshes;
            int vertexIndex;
            List<Vector3D> normals;
            List<Point3D> points;
            Point3D[] triangle;            
            string[] tokens;
            string line;
            Mesh mesh;
            // The stream length is cast to int for progress reporting only.
            int length = (int)stream.Length;
            meshes = [];
            vertexIndex = 0;
            mesh = new Mesh(nature);
            normals = [];
            triangle = new Point3D[3];
            points = [];
            // Normals are read only for the plain natures listed in IsPlain.
            bool readNormals = this.IsPlain(nature);

            while ((line = reader.ReadLine()) != null)
            {
                if (line.Length == 0)
                    continue;
                // Each line counts as its length plus two bytes for the line ending, so progress
                // is an estimate. The bytes skipped by empty lines are not counted.
                bytesRead += line.Length + 2;
                line = line.Trim();

                tokens = line.Split(separators, StringSplitOptions.RemoveEmptyEntries);
                if (tokens.Length == 0)
                    continue;
                tokens[0] = tokens[0].ToLower(CultureInfo.InvariantCulture);
                   
                if (tokens[0] == StringTable.GetString(-1373297570))
                {
                    // Each closing keyword flushes the collected points into the current mesh and
                    // starts a new one. A file with several solids therefore yields several
                    // meshes.
                    this.FillMesh(points.ToArray(), nature, this.Compact, mesh);

                    // Normals are gathered only when readNormals is set, and they are
                    // cleared between solids. Each mesh receives only its own normals.
                    if (normals.Count > 0)
                        mesh.Normals = normals.ToArray();

                    meshes.Add(mesh);
                    points.Clear();
                    normals.Clear();

                    mesh = new Mesh(nature);
                }
                else if (tokens[0] == StringTable.GetString(-1373297583))
                {
                    // The vertex index restarts at each facet loop, so the three vertex lines fill
                    // triangle[0..2]. A fourth vertex line in one loop would overflow the array.
                    vertexIndex = 0;
                }
                else if (tokens[0] == StringTable.GetString(-1373243010))
                {
                    triangle[vertexIndex++] = new Point3D(Utility.FloatParse(tokens[1]), Utility.FloatParse(tokens[2]), Utility.FloatParse(tokens[3]));
                }
                else if (tokens[0] == StringTable.GetString(-1373297595))
                {
                    // The same three-element array is reused for every facet and appended once per
                    // facet end. Points therefore grow by three per facet.
                    points.AddRange(triangle);

                    // Progress and cancellation are checked once per facet. On cancel the loop
                    // stops, and nothing collected so far is added to Entities.
                    if (!UpdateProgressAndCheckCancelled(bytesRead, length, this.ParsingText, progress, ct))
                    {
                        completed = false;
                        break;
                    }

                }
                else if (tokens[0] == StringTable.GetString(-1373297558) && tokens[1].ToLower() == StringTable.GetString(-1373297609) && readNormals)
                {
                    normals.Add(new Vector3D(Utility.FloatParse(tokens[2]), Utility.FloatParse(tokens[3]), Utility.FloatParse(tokens[4])));
                }
            }

            UpdateProgressTo100(this.ParsingText, progress);

            if (completed)
            {
                if (this.splitDisjoint)
                {
                    List<Entity> parts = [];
                    foreach (Entity entity in meshes)
                    {
                        // Every mesh read from the file is broken into its disconnected pieces,
                        // which replace it in the output.
                        foreach (Mesh part in ((Mesh)entity).SplitDisjoint())
                            parts.Add(part);
                    }

                    base.Entities.AddRange(parts);
                }
                else
                {
                    base.Entities.AddRange(meshes);
                }
            }

            this.Result = completed;
        }

        private bool IsPlain(Mesh.natureType nature)
        {
            return nature == Mesh.natureType.ColorPlain || nature == Mesh.natureType.MulticolorPlain || nature == Mesh.natureType.Plain || nature == Mesh.natureType.RichPlain;
        }

        private void FillMesh(Point3D[] points, Mesh.natureType nature, bool compact, Mesh mesh)
        {
            if (compact)
            {
                // In compact mode, coincident corners are merged into shared vertices, so a closed
                // cube of 12 facets ends with fewer than 36 vertices.
                Utility.TrianglesToIndexedTriangles(points, out Point3D[] vertices, out IndexTriangle[] triangles, nature);
                mesh.Vertices = vertices;
                mesh.Triangles = triangles;
            }
            else
            {
                // Without compacting, every corner keeps its own vertex. Triangle i uses vertices
                // 3i, 3i+1 and 3i+2; for example, 4 facets give 12 vertices and triangles (0,1,2)
                // through (9,10,11).
                mesh.Vertices = points;

                int triangleCount = mesh.Vertices.Length / 3;
                IndexTriangle[] indexTriangles = new IndexTriangle[triangleCount];
                for (int i = 0; i < triangleCount; ++i)
                    indexTriangles[i] = new IndexTriangle(i * 3, i * 3 + 1, i * 3 + 2);

                mesh.Triangles = indexTriangles;
                // A non-compact mesh is always flagged lightweight, whatever the lightWeight
                // option says.
                mesh.LightWeight = true;
            }
        }

        private void ReadBinary(Stream stream, Mesh.natureType nature, IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken ct)
        {
            bool completed = true;

            BinaryReader reader = new BinaryReader(stream, Encoding.ASCII);
            Mesh mesh = null;
            // The 80-byte header carries no geometry and is skipped. The 32-bit facet count
            // follows it.
            reader.ReadChars(80);
            int facetCount = reader.ReadInt32();

            // each facet takes 50 bytes after the 84-byte header
            if (facetCount > 0 && (long)facetCount * 50 > stream.Length - 84)
                throw new EndOfStreamException();

            // A count of zero or less reads nothing more. Result is still set to true with no
            // entities added.
            if (facetCount > 0)
            {
                mesh = new Mesh(nature);
                int normalIndex = 0;
                bool readNormals = this.IsPlain(nature);

                if (readNormals)
                    mesh.Normals = new Vector3D[facetCount];

                // Three corners are stored per facet; for example, 1,000 facets need 3,000 points.
                Point3D[] points = new Point3D[facetCount * 3];
                int pointIndex = 0;

                for (int i = 0; i < facetCount; ++i)
                {
                    Vector3D normal = new Vector3D();
                    Point3D p1 = new Point3D();
                    Point3D p2 = new Point3D();
                    Point3D p3 = new Point3D();
                    normal.X = reader.ReadSingle();
                    normal.Y = reader.ReadSingle();
                    normal.Z = reader.ReadSingle();
                    p1.X = reader.ReadSingle();
                    p1.Y = reader.ReadSingle();
                    p1.Z = reader.ReadSingle();
                    p2.X = reader.ReadSingle();
                    p2.Y = reader.ReadSingle();
                    p2.Z = reader.ReadSingle();
                    p3.X = reader.ReadSingle();
                    p3.Y = reader.ReadSingle();
                    p3.Z = reader.ReadSingle();
                    // The two-byte attribute at the end of each 50-byte facet record is read only
                    // to keep the reader aligned with the next record. Its value is dropped.
                    reader.ReadUInt16();
     
                    if (readNormals)
                        mesh.Normals[normalIndex++] = normal;

                    points[pointIndex++] = p1;
                    points[pointIndex++] = p2;
                    points[pointIndex++] = p3;

                    // The facet index serves as the progress numerator against the facet count. A
                    // cancel leaves the mesh unfilled and adds nothing to Entities.
                    if (!UpdateProgressAndCheckCancelled(i, facetCount, this.ParsingText, progress, ct))
                    {
                        completed = false;
                        break;
                    }
                }

                UpdateProgressTo100(this.ParsingText, progress);
                if (completed)
                {
                    // The mesh is filled only after all facets are read, so a cancelled read never
                    // produces a partial entity.
                    this.FillMesh(points, nature, this.Compact, mesh);
                    if (this.splitDisjoint)
                    {
                        Mesh[] parts = mesh.SplitDisjoint();
                        base.Entities.AddRange(parts);
                    }
                    else
                        base.Entities.Add(mesh);
                }
            }
            this.Result = completed;
        }
    }
}
