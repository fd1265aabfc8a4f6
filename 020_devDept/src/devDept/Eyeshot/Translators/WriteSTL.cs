/*
 * Exports the document's visible entities to STL as either ASCII text or binary records, depending
 * on the flag passed to the constructor. DoWork picks the path and wraps it with error logging,
 * and it closes the stream in every case. The ASCII path writes each entity straight to a text
 * writer as one or more "solid" blocks. The binary path first turns every entity into rows of nine
 * doubles, so the total facet count is known before the header is written, and then writes the
 * facets. Both paths recurse: solids, surfaces, faces, FEM meshes and block references are
 * converted or exploded into meshes, which are then written.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using Mesh = devDept.Eyeshot.Entities.Mesh;

namespace devDept.Eyeshot.Translators
{
    public partial class WriteSTL : WriteFileAsync
    {
        /// <summary>
        /// Chooses the output format: true writes text facets, false writes the binary layout.
        /// </summary>
        readonly bool ascii;                
        /// <summary>
        /// Text writer shared by the ASCII path and passed to WriteSolidHeader, WriteFacet and
        /// WriteSolidFooter.
        /// </summary>
        TextWriter writer;
        /// <summary>
        /// Counts the top-level entities handled by the ASCII path; its value at the time a solid
        /// is written becomes the number in that solid's header line.
        /// </summary>
        int progressCounter;

        /// <summary>
        /// Writes a file in STL format.
        /// </summary>
        public WriteSTL(IWorkspace workspace, string filePath, bool ascii = false, bool selectedOnly = false) : this(workspace.Document, filePath, ascii, selectedOnly) { }

        /// <summary>
        /// Writes a file in STL format.
        /// </summary>
        public WriteSTL(Document document, string filePath, bool ascii = false, bool selectedOnly = false) : this(new WriteParams(document, selectedOnly, false), filePath, ascii) { }

        /// <summary>
        /// Writes a file in STL format.
        /// </summary>
        public WriteSTL(IWorkspace workspace, Stream stream, bool ascii = false, bool selectedOnly = false) : this(workspace.Document, stream, ascii, selectedOnly) { }

        /// <summary>
        /// Writes a file in STL format.
        /// </summary>
        public WriteSTL(Document document, Stream stream, bool ascii = false, bool selectedOnly = false) : this(new WriteParams(document, selectedOnly, false), stream, ascii) { }

        /// <summary>
        /// Writes a file in STL format.
        /// </summary>
        public WriteSTL(IWorkspace workspace, string filePath, double deviation, bool ascii = false, bool selectedOnly = false) : this(workspace.Document, filePath, deviation, ascii, selectedOnly) { }

        /// <summary>
        /// Writes a file in STL format.
        /// </summary>
        public WriteSTL(Document document, string filePath, double deviation, bool ascii = false, bool selectedOnly = false) : this(new WriteParams(document, selectedOnly, false), filePath, deviation, ascii) { }

        /// <summary>
        /// Writes a file in STL format.
        /// </summary>
        public WriteSTL(IWorkspace workspace, Stream stream, double deviation, bool ascii = false, bool selectedOnly = false) : this(workspace.Document, stream, deviation, ascii, selectedOnly) { }

        /// <summary>
        /// Writes a file in STL format.
        /// </summary>
        public WriteSTL(Document document, Stream stream, double deviation, bool ascii = false, bool selectedOnly = false) : this(new WriteParams(document, selectedOnly, false), stream, deviation, ascii) { }



        /// <summary>
        /// Writes a file in STL format.
        /// </summary>
        public WriteSTL(WriteParams writeParams, string filePath, bool ascii = false) : base(writeParams, filePath)
        {
            // Each constructor that takes WriteParams ends with FillInverseBlocks, after the
            // format and deviation have been stored.
            this.ascii = ascii;
            FillInverseBlocks();
        }

        /// <summary>
        /// Writes a file in STL format.
        /// </summary>
        public WriteSTL(WriteParams writeParams, Stream stream, bool ascii = false) : base(writeParams, stream)
        {
            this.ascii = ascii;
            FillInverseBlocks();
        }

        /// <summary>
        /// Writes a file in STL format.
        /// </summary>
        public WriteSTL(WriteParams writeParams, string filePath, double deviation, bool ascii = false) : base(writeParams, filePath)
        {
            // Deviation is set before the format flag; every conversion and regeneration call in
            // both export paths reads it.
            Deviation = deviation;
            this.ascii = ascii;
            FillInverseBlocks();
        }

        /// <summary>
        /// Writes a file in STL format.
        /// </summary>
        public WriteSTL(WriteParams writeParams, Stream stream, double deviation, bool ascii = false) : base(writeParams, stream)
        {
            Deviation = deviation;
            this.ascii = ascii;
            FillInverseBlocks();
        }


        /// <summary>
        /// Writes a file in STL format.
        /// </summary>
        [Obsolete("Use the constructor that accepts the WriteParams instead.")]
        public WriteSTL(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, string filePath, bool selectedOnly = false)
            : base(entList, layerList, blockDict, filePath)
        {
            // These constructors keep the binary default because they never assign ascii.
            this.selectedOnly = selectedOnly;
        }

        /// <summary>
        /// Writes a file in STL format.
        /// </summary>
        [Obsolete("Use the constructor that accepts the WriteParams instead.")]
        public WriteSTL(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, Stream stream, bool selectedOnly = false) 
            : base(entList, layerList, blockDict, stream)
        {
            this.selectedOnly = selectedOnly;
        }

        /// <summary>
        /// Writes a file in STL format.
        /// </summary>
        [Obsolete("Use the constructor that accepts the WriteParams instead.")]
        public WriteSTL(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, string filePath, double deviation, bool ascii = false, bool selectedOnly = false)
            : base(entList, layerList, blockDict, filePath)
        {
            this.selectedOnly = selectedOnly;
            Deviation = deviation;
            this.ascii = ascii;
        }

        /// <summary>
        /// Writes a file in STL format.
        /// </summary>
        [Obsolete("Use the constructor that accepts the WriteParams instead.")]
        public WriteSTL(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, Stream stream, double deviation, bool ascii = false, bool selectedOnly = false)
            : base(entList, layerList, blockDict, stream)
        {
            this.selectedOnly = selectedOnly;
            Deviation = deviation;
            this.ascii = ascii;
        }

        /// <summary>
        /// STL stores no unit, so coordinates are written exactly as they are in the entities.
        /// </summary>
        public static supportedLinearUnitsType SupportedLinearUnitsType => supportedLinearUnitsType.Unitless;

        public override void DoWork(IProgress<WorkUnit.ProgressChangedEventArgs> progress, System.Threading.CancellationToken ct)
        {
            const bool askUser = true;
            // The return value of the license check is discarded; export goes on afterwards.
            _ = EyeshotLicense.ValidateAndMaybeWarnFileTypeSupport(askUser);
            
            try
            {
                // Only one of the two paths runs, and each opens its own writer over the supplied
                // stream or the file.
                if (ascii)
                    DoWorkAscii(progress, ct);
                else
                    DoWorkBinary(progress, ct);

                UpdateProgressTo100(ComposingText, progress);
            }
            catch (Exception ex)
            {
                // The message is added to the log before the exception is wrapped, so the log
                // keeps the failure text even though the caller gets an EyeshotException.
                var msg = ex.Message;
                log.AppendLine(msg);
                throw new EyeshotException(msg, ex);
            }
            finally
            {
                // Runs on success, on cancellation and on failure, so the stream opened by either
                // path is closed in every case.
                CloseStream();
            }
        }

        

        private void DoWorkAscii(IProgress<WorkUnit.ProgressChangedEventArgs> progress, System.Threading.CancellationToken ct)
        {
            // A caller-supplied stream takes priority; otherwise the file is created, or truncated
            // if it already exists.
            Stream stream = Stream ?? File.Open(FilePath, FileMode.Create, FileAccess.Write);
            writer = new StreamWriter(stream, System.Text.Encoding.ASCII);
            SetWriter(writer);

            progressCounter = 0;
            var entities = GetEntities();
            int count = entities.Count;
            for (int i = 0; i < count; i++)
            {
                var ent = entities[i];
                
                // Hidden entities are skipped but still counted, so progress always reaches the
                // full entity count.
                if (IsVisible(ent, out _))
                    AddEntityAscii(ent);

                // The counter is incremented before the call, so the first entity is written with
                // progressCounter 0 and the progress report then shows 1 of count; on cancellation
                // the solids already written stay in the output.
                if (!UpdateProgressAndCheckCancelled(++progressCounter, count, ComposingText, progress, ct))
                    return;
            }
            
            UpdateProgressTo100(ComposingText, progress);
        }
        

        private void DoWorkBinary(IProgress<WorkUnit.ProgressChangedEventArgs> progress, System.Threading.CancellationToken ct)
        {
            // The binary writer wraps either the given stream or a newly created file; nothing is
            // written until all entities have been converted.
            var fileStream = new BinaryWriter(Stream ?? File.Open(FilePath, FileMode.Create));
            SetWriter(fileStream);
            
            var entities = GetEntities();
            int entitiesCount = entities.Count;
            var buffers = new List<double[,]>();
            int facetCount = 0;
            for (var entIndex = 0; entIndex < entitiesCount; entIndex++)
            {
                var ent = entities[entIndex];

                if (IsVisible(ent, out _))
                {
                    // Each visible entity gives one buffer with a row of nine coordinates per
                    // facet; facetCount adds the row counts so the total can be written into the
                    // header.
                    var buffer = AddEntityBinary(ent);
                    buffers.Add(buffer);
                    facetCount += buffer.GetLength(0);
                }

                if (!UpdateProgressAndCheckCancelled(entIndex, entitiesCount, ComposingEntitiesText, progress, ct))
                    return;
            }

            UpdateProgressTo100(ComposingEntitiesText, progress);

            // Buffers are joined into a single array, one row per facet, before anything is
            // written.
            var meshTriangles = new double[facetCount,9];
            int progressCounter = 0;
            foreach (var buffer in buffers)
            {
                // The offset counts elements, not rows: with buffers of 4 and 6 facets, the first
                // copies 36 elements and the second starts at element 36, which is row 4.
                Array.Copy(buffer, 0, meshTriangles, progressCounter, buffer.Length);
                progressCounter += buffer.Length;
            }
            
            // The 80-character padded header and the 32-bit facet count form the standard 84-byte
            // binary STL prefix.
            int l = meshTriangles.GetLength(0);
            var buffer32 = "EyeShot Stl Export Utility (http://www.stlexport.example)".PadRight(80).ToCharArray();
            fileStream.Write(buffer32);
            int smallRealProperty = l;
            fileStream.Write(smallRealProperty);
            // These three points are reused and overwritten for every facet.
            var P1 = Point3D.Origin;
            var P2 = Point3D.Origin;
            var P3 = Point3D.Origin;
            for (int i = 0; i < l; i++)
            {
                P1.X = meshTriangles[i, 0];
                P1.Y = meshTriangles[i, 1];
                P1.Z = meshTriangles[i, 2];
                P2.X = meshTriangles[i, 3];
                P2.Y = meshTriangles[i, 4];
                P2.Z = meshTriangles[i, 5];
                P3.X = meshTriangles[i, 6];
                P3.Y = meshTriangles[i, 7];
                P3.Z = meshTriangles[i, 8];
                // The vector built from the three vertices is used as the facet normal; a zero
                // result is replaced by the X axis, as WriteFacet does for the text path.
                var vector3D = new Vector3D(P1, P2, P3);
                if (vector3D.IsZero)
                {
                    vector3D.X = 1;
                    vector3D.Y = 0;
                    vector3D.Z = 0;
                }

                //Writers write wrong value so convert to float first.
                vector3D.WriteAsFloat(fileStream);
                P1.WriteAsFloat(fileStream);
                P2.WriteAsFloat(fileStream);
                P3.WriteAsFloat(fileStream);
                // The two-byte attribute field closes each 50-byte record: twelve floats take 48
                // bytes and these two add the rest. For example, 10 facets give 84 + 500 = 584
                // bytes.
                fileStream.Write((short)0);

                if (!UpdateProgressAndCheckCancelled(i, l, WritingText, progress, ct))
                    break;
            }

            UpdateProgressTo100(WritingText, progress);
        }

        /// <summary>
        /// Opens a text solid named "Exported" followed by the given number; WriteSolidFooter must
        /// be called after its facets.
        /// </summary>
        internal void WriteSolidHeader(TextWriter log, int number)
        {
            log.WriteLine("solid Exported " + number);
        }

        internal void WriteSolidFooter(TextWriter log)
        {
            log.WriteLine("endsolid Exported");
        }

        /// <summary>
        /// Every number is written in invariant-culture exponent form with five decimals, so 1.5
        /// becomes 1.50000E+000 on any machine locale.
        /// </summary>
        internal void WriteFacet(Point3D P1, Point3D P2, Point3D P3, Vector3D normal, TextWriter log)
        {
            if (normal.IsZero)
                normal = Vector3D.AxisX; // if normal is zero it might be trouble for some programs
            log.WriteLine("  facet normal " + normal.X.ToString("E5", CultureInfo.InvariantCulture.NumberFormat) + " " + normal.Y.ToString("E5", CultureInfo.InvariantCulture.NumberFormat) + " " + normal.Z.ToString("E5", CultureInfo.InvariantCulture.NumberFormat));
            log.WriteLine("    outer loop");
            log.WriteLine("      vertex " + P1.X.ToString("E5", CultureInfo.InvariantCulture.NumberFormat) + " " + P1.Y.ToString("E5", CultureInfo.InvariantCulture.NumberFormat) + " " + P1.Z.ToString("E5", CultureInfo.InvariantCulture.NumberFormat));
            log.WriteLine("      vertex " + P2.X.ToString("E5", CultureInfo.InvariantCulture.NumberFormat) + " " + P2.Y.ToString("E5", CultureInfo.InvariantCulture.NumberFormat) + " " + P2.Z.ToString("E5", CultureInfo.InvariantCulture.NumberFormat));
            log.WriteLine("      vertex " + P3.X.ToString("E5", CultureInfo.InvariantCulture.NumberFormat) + " " + P3.Y.ToString("E5", CultureInfo.InvariantCulture.NumberFormat) + " " + P3.Z.ToString("E5", CultureInfo.InvariantCulture.NumberFormat));
            log.WriteLine("    endloop");
            log.WriteLine("  endfacet");
        }

        /// <summary>
        /// Dispatches on entity type: most types are converted to a Mesh and fed back into this
        /// method, and only Joint, Region and Mesh actually write facets. Types that match no
        /// branch write nothing.
        /// </summary>
        void AddEntityAscii(Entity sourceEnt)
        {
            if (sourceEnt is Bar || sourceEnt is Brep || sourceEnt is Solid)
            {
                // Bar, Brep and Solid become Smooth meshes, so the Mesh branch later works out
                // each facet normal from the vertices instead of reading stored normals.
                var mesh = ((IFace)sourceEnt).ConvertToMesh(Deviation, Angle, Mesh.natureType.Smooth, true);
                mesh.Regen(0);
                AddEntityAscii(mesh);
            }
            else if (sourceEnt is Joint || sourceEnt is Region)
            {
                var triangles = ((ITriangles)sourceEnt).Triangles;
                // All triangles of the entity go into a single solid.
                WriteSolidHeader(writer, progressCounter);
                for (int i = 0; i < triangles.Length; i++)
                {
                    var tr = triangles[i];
                    // Joint facets get a normal derived from their vertices, while every Region
                    // facet uses the region plane's Z axis.
                    if(sourceEnt is Joint)
                    {
                        Vector3D normal = new Vector3D(sourceEnt.Vertices[tr.V1], sourceEnt.Vertices[tr.V2], sourceEnt.Vertices[tr.V3]);
                        WriteFacet(sourceEnt.Vertices[tr.V1], sourceEnt.Vertices[tr.V2], sourceEnt.Vertices[tr.V3], normal, writer);
                    }
                    else
                        WriteFacet(sourceEnt.Vertices[tr.V1], sourceEnt.Vertices[tr.V2], sourceEnt.Vertices[tr.V3], ((Region)sourceEnt).Plane.AxisZ, writer);   
                }

                WriteSolidFooter(writer);
            }
            else if (sourceEnt is Triangle || sourceEnt is Quad)
            {
                // Triangles and quads become Plain meshes, so the Mesh branch uses the
                // per-triangle Normals array.
                var mesh = ((IFace)sourceEnt).ConvertToMesh(Deviation, Angle, Mesh.natureType.Plain, true);
                mesh.Regen(0);
                AddEntityAscii(mesh);
            }
            else if (sourceEnt is Surface)
            {
                Surface surf = (Surface)sourceEnt;
                // With a nonzero deviation, the resolution increase is applied to the result of
                // Clone rather than to the entity itself; with zero deviation the surface is
                // converted as it is.
                if (Deviation != 0)
                {
                    surf = (Surface)surf.Clone();
                    surf.IncreaseResolution(Deviation, Angle);
                }

                var mesh = surf.ConvertToMesh(Deviation, Angle, Mesh.natureType.Plain);
                AddEntityAscii(mesh);
            }
            else if (sourceEnt is BlockReference)
            {
                // Zero deviation switches to mesh-only handling: hatches are exploded, and curves,
                // surfaces and breps are not regenerated unless they also meet one of the other
                // conditions.
                bool meshOnly = Deviation == 0;
                var list = ((BlockReference)sourceEnt).Explode(blocks, deepExplode: true, explodeHatches: meshOnly);
                foreach (var ent in list)
                {
                    if (ent is Joint || ent is Bar || ent.RegenMode == regenType.RegenAndCompile || ent is Solid || !meshOnly && (ent is Circle || ent is Ellipse || ent is Curve || ent is Surface || ent is Brep))
                    {
                        // Block references, hatches, tables and text are never regenerated here,
                        // even when they meet the conditions above; each exploded entity is then
                        // sent through this method.
                        if (!(ent is BlockReference || ent is Hatch || ent is Table || ent is Entities.Text))
                            ent.Regen(Deviation);
                    }

                    AddEntityAscii(ent);
                }
            }
            else if (sourceEnt is FemMesh)
            {
                // The FEM mesh is turned into a Mesh and its normals are updated before writing.
                var mesh = ((FemMesh)sourceEnt).ToMesh(true);
                mesh.UpdateNormals();
                AddEntityAscii(mesh);
            }
            else if (sourceEnt is Mesh)
            {
                var mesh = (Mesh)sourceEnt;
                WriteSolidHeader(writer, progressCounter);
                for (int i = 0; i < mesh.Triangles.Length; i++)
                {
                    var tr = mesh.Triangles[i];
                    Vector3D normal;
                    // Plain-type natures index Normals by triangle; any other nature computes the
                    // normal from the triangle's three vertices.
                    switch (mesh.MeshNature)
                    {
                        case Mesh.natureType.SmoothPlain:
                        case Mesh.natureType.Plain:
                        case Mesh.natureType.Silhouette:
                            normal = mesh.Normals[i];
                            break;
                        default:
                            normal = new Vector3D(mesh.Vertices[tr.V1], mesh.Vertices[tr.V2], mesh.Vertices[tr.V3]);
                            break;
                    }
                    WriteFacet(mesh.Vertices[tr.V1], mesh.Vertices[tr.V2], mesh.Vertices[tr.V3], normal, writer);
                }
                WriteSolidFooter(writer);
            }
            else if (sourceEnt is Milling.SimulationStock)
            {
                // The simulation stock is converted with a Plain nature, so its facets use stored
                // normals.
                var mesh = ((Milling.SimulationStock)sourceEnt).ConvertToMesh(Deviation, Angle, Mesh.natureType.Plain, false);
                AddEntityAscii(mesh);
            }
        }

        /// <summary>
        /// Returns one row per facet holding V1, V2 and V3 coordinates in that order. Unsupported
        /// types return an empty nine-column array, so they add nothing to the facet count.
        /// </summary>
        double[,] AddEntityBinary(Entity sourceEnt)
        {
            double[,] ret = null;

            if (sourceEnt is Bar || sourceEnt is Joint || sourceEnt is Region || sourceEnt is Mesh)
            {
                // Stock entities are converted to a Plain mesh first and not read directly, even
                // though they pass the type test above.
                if (sourceEnt is Milling.Stock)
                {
                    var mesh = ((Milling.Stock)sourceEnt).ConvertToMesh(Deviation, Angle, Mesh.natureType.Plain, false);
                    ret = AddEntityBinary(mesh);
                }
                else
                {
                    // The triangles' vertex indices look up coordinates in the entity's Vertices
                    // list; vertex order is kept, and the caller derives the normal from that
                    // order.
                    var meshTriangles = ((ITriangles)sourceEnt).Triangles;
                    var ret2 = new double[meshTriangles.Length, 9];
                    for (int a = 0; a < meshTriangles.Length; a++)
                    {
                        var meshTriangle = meshTriangles[a];
                        ret2[a, 0] = sourceEnt.Vertices[meshTriangle.V1].X;
                        ret2[a, 1] = sourceEnt.Vertices[meshTriangle.V1].Y;
                        ret2[a, 2] = sourceEnt.Vertices[meshTriangle.V1].Z;
                        ret2[a, 3] = sourceEnt.Vertices[meshTriangle.V2].X;
                        ret2[a, 4] = sourceEnt.Vertices[meshTriangle.V2].Y;
                        ret2[a, 5] = sourceEnt.Vertices[meshTriangle.V2].Z;
                        ret2[a, 6] = sourceEnt.Vertices[meshTriangle.V3].X;
                        ret2[a, 7] = sourceEnt.Vertices[meshTriangle.V3].Y;
                        ret2[a, 8] = sourceEnt.Vertices[meshTriangle.V3].Z;
                    }

                    ret = ret2;
                }
            }
            else if (sourceEnt is BlockReference)
            {
                bool meshOnly = Deviation == 0;
                var list = ((BlockReference)sourceEnt).Explode(blocks, deepExplode: true, explodeHatches: meshOnly);
                // Starts with zero rows and appends each exploded child's rows, so an empty block
                // gives an empty result.
                var ret2 = new double[0, 9];
                foreach (var ent in list)
                {
                    if (ent is Joint || ent is Bar || ent.RegenMode == regenType.RegenAndCompile || ent is Solid || !meshOnly && (ent is Circle || ent is Ellipse || ent is Curve || ent is Surface || ent is Brep))
                    {
                        if (!(ent is BlockReference || ent is Hatch || ent is Table || ent is Entities.Text))
                            ent.Regen(Deviation);
                    }

                    var buffer = AddEntityBinary(ent);
                    ret2 = devDept.Geometry.Utility.Append(ret2, buffer);
                }

                ret = ret2;
            }
            else if (sourceEnt is FastMesh || sourceEnt is Brep)
            {
                // FastMesh and Brep are converted to Smooth meshes and read through the Mesh
                // branch.
                var mesh = ((IFace)sourceEnt).ConvertToMesh(Deviation, Angle, Mesh.natureType.Smooth, true);
                ret = AddEntityBinary(mesh);
            }
            else if (sourceEnt is FemMesh)
            {
                var mesh = ((FemMesh)sourceEnt).ToMesh(true);
                // A null mesh from the FEM conversion gives an empty array with zero rows, so
                // facetCount does not change.
                ret = mesh == null ? new double[0, 0] : AddEntityBinary(mesh);
            }
            else if (sourceEnt is Surface)
            {
                Surface surf = (Surface)sourceEnt;
                if (Deviation != 0)
                {
                    surf = (Surface)surf.Clone();
                    surf.IncreaseResolution(Deviation, Angle);
                }

                var mesh = surf.ConvertToMesh(Deviation, Angle, Mesh.natureType.Plain);
                ret = AddEntityBinary(mesh);
            }
            else if (sourceEnt is Triangle || sourceEnt is Quad)
            {
                var mesh = ((IFace)sourceEnt).ConvertToMesh(Deviation, Angle, Mesh.natureType.Plain, true);
                ret = AddEntityBinary(mesh);
            }
            else if (sourceEnt is Solid)
            {
                var sol = (Solid)sourceEnt;
                // A solid whose first cached mesh has no triangles is regenerated with a very
                // small tolerance before conversion; the conversion itself then uses zero
                // deviation and angle.
                if (sol.meshCache.Count > 0 && sol.meshCache[0].Triangles == null)
                    sol.Regen(0.000000000001);
                
                var mesh = sol.ConvertToMesh(0, 0, Mesh.natureType.Smooth);
                ret = AddEntityBinary(mesh);
            }
            else
                ret = new double[0, 9];

            return ret;
        }
    }
}
