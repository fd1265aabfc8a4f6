/*
 * Builds an R12 ASCII DXF file as group-code/value text lines in a string buffer, then writes it
 * in one step to the given stream or file. DoWork first calls Gather to choose the primitives,
 * blocks, layers and line types, then emits the HEADER, TABLES, BLOCKS and ENTITIES sections and
 * EOF, in that order. The internal static helpers (Gather, Vertices, IsFull, SolidCorners,
 * Placement, Justification, Aci) are also called by WriteCadDocument, so a change to them changes
 * the DWG output too.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Region = devDept.Eyeshot.Entities.Region;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Writes a document as an ASCII DXF file: line types, layers, blocks and entities. The file is
    /// written in the R12 form (AC1009), which every DXF reader takes, whatever version is asked
    /// for: lines and paths become POLYLINEs, arcs and circles ARCs and CIRCLEs, texts TEXTs,
    /// dimensions and leaders their lines, arrowheads (SOLIDs) and texts, regions and hatches their
    /// outlines, meshes their triangles as 3DFACEs, point clouds their POINTs; block references stay
    /// INSERTs of their blocks. Colours are the nearest of the
    /// standard colour indices.
    /// </summary>
    public partial class WriteDXF : WorkUnit
    {
        /// <summary>
        /// Which constructor was used decides whether _stream or _filePath is set; the other stays
        /// null, and DoWork tests _stream to pick the target.
        /// </summary>
        private readonly WriteAutodeskNetParams _params;
        private readonly Stream _stream;
        private readonly string _filePath;
        /// <summary>
        /// Every Pair call appends to this buffer, and nothing is written out until DoWork has
        /// built the whole file.
        /// </summary>
        private readonly StringBuilder _out = new StringBuilder();

        /// <summary>
        /// DoWork only writes to the stream; it neither flushes nor closes it, so the caller keeps
        /// charge of it.
        /// </summary>
        public WriteDXF(WriteAutodeskNetParams writeParams, Stream stream)
        {
            _params = writeParams ?? throw new ArgumentNullException(nameof(writeParams));
            _stream = stream ?? throw new ArgumentNullException(nameof(stream));
        }

        public WriteDXF(WriteAutodeskNetParams writeParams, string filePath)
        {
            _params = writeParams ?? throw new ArgumentNullException(nameof(writeParams));
            _filePath = filePath ?? throw new ArgumentNullException(nameof(filePath));
        }

        /// <summary>
        /// What is written of the document: the primitives of its entities, the blocks they insert
        /// and the layers and line types (with purge on, only those used), the curves to within
        /// <paramref name="chordalError"/>; a mesh's edges are left out, as they are its 3DFACEs' sides.
        /// The DWG writer converts the same.
        /// </summary>
        internal static (List<DrawingPrimitives.Primitive> Entities, List<(Block Block, List<DrawingPrimitives.Primitive> Items)> Blocks, List<Layer> Layers, List<LineType> LineTypes)
            Gather(WriteAutodeskNetParams writeParams, double chordalError = 0.01)
        {
            Document document = writeParams.Document;
            // Each call converts the given entities to primitives, with curves kept to within
            // chordalError. Polylines that come from a Mesh are dropped, so a mesh is written only
            // as its faces.
            List<DrawingPrimitives.Primitive> Primitives(IEnumerable<Entity> items) => new DrawingPrimitives(document, items, false, true, chordalError).Items
                .Where(p => !(p is DrawingPrimitives.Polyline && p.Style.Entity is Mesh)).ToList();
            var entities = Primitives(document.Entities);

            // The blocks the entities insert, and the blocks those insert, in an order where a block
            // comes before any block that inserts it.
            var blocks = new List<(Block Block, List<DrawingPrimitives.Primitive> Items)>();
            // Block names are matched ignoring case, so "Door" and "DOOR" are one block. Because a
            // name is added only once, a block that inserts itself, directly or through another
            // block, is not visited again.
            var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            void AddBlocks(IEnumerable<DrawingPrimitives.Primitive> items)
            {
                foreach (var insert in items.OfType<DrawingPrimitives.Insert>())
                {
                    // An insert naming a block that is not in the document is skipped here, but
                    // WriteItems still writes its INSERT.
                    if (!document.Blocks.Contains(insert.BlockName) || !seen.Add(insert.BlockName)) continue;
                    Block block = document.Blocks[insert.BlockName];
                    var blockItems = Primitives(block.Entities);
                    // The recursion runs before Add, which gives post-order: if A inserts B, B is
                    // listed first, so a block is already defined when a reader meets it inside
                    // another block.
                    AddBlocks(blockItems);
                    blocks.Add((block, blockItems));
                }
            }
            AddBlocks(entities);
            // With purge off, blocks that nothing inserts are added after the used ones, in
            // document order.
            if (!writeParams.Purge)
            {
                foreach (Block block in document.Blocks)
                {
                    if (seen.Add(block.Name)) blocks.Add((block, Primitives(block.Entities)));
                }
            }

            var all = entities.Concat(blocks.SelectMany(b => b.Items)).ToList();
            // Primitives with no layer name count as layer "0", which matches what Name writes for
            // them.
            var usedLayers = new HashSet<string>(all.Select(p => p.Style.LayerName ?? "0"), StringComparer.OrdinalIgnoreCase);
            var usedLineTypes = new HashSet<string>(all.Select(p => p.Style.LineTypeName).Where(n => !string.IsNullOrEmpty(n)), StringComparer.OrdinalIgnoreCase);
            var layers = document.Layers.Where(l => !writeParams.Purge || usedLayers.Contains(l.Name)).ToList();
            // Any layer a primitive names that is missing from the document gets a new Layer
            // entry, so each referenced layer has a table row. For example, a primitive on
            // "Hidden" with no such layer adds Layer("Hidden").
            foreach (string name in usedLayers)
                if (!layers.Any(l => string.Equals(l.Name, name, StringComparison.OrdinalIgnoreCase))) layers.Add(new Layer(name));
            var lineTypes = document.LineTypes.Where(t => !writeParams.Purge || usedLineTypes.Contains(t.Name)).ToList();
            return (entities, blocks, layers, lineTypes);
        }

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, System.Threading.CancellationToken cancellationToken)
        {
            // The default chordal error, 0.01, is used here. Only the DWG path passes its own
            // deviation.
            var (entities, blocks, layers, lineTypes) = Gather(_params);

            WriteHeader(_params.Document);
            WriteTables(layers, lineTypes);

            Pair(0, "SECTION"); Pair(2, "BLOCKS");
            foreach (var (block, items) in blocks)
            {
                Pair(0, "BLOCK"); Pair(8, "0"); Pair(2, block.Name); Pair(70, 0);
                Point(10, new Point3D(0, 0, 0)); Pair(3, block.Name);
                WriteItems(items);
                Pair(0, "ENDBLK"); Pair(8, "0");
            }
            Pair(0, "ENDSEC");

            Pair(0, "SECTION"); Pair(2, "ENTITIES");
            WriteItems(entities);
            Pair(0, "ENDSEC");
            Pair(0, "EOF");

            byte[] bytes = Encoding.ASCII.GetBytes(_out.ToString());
            if (_stream != null)
                _stream.Write(bytes, 0, bytes.Length);
            else
                File.WriteAllBytes(_filePath, bytes);
            UpdateProgressTo100("DXF", progress);
        }

        private void WriteHeader(Document document)
        {
            Pair(0, "SECTION"); Pair(2, "HEADER");
            // The version is always AC1009, whatever _params.Version asks for.
            Pair(9, "$ACADVER"); Pair(1, "AC1009");
            Pair(9, "$INSUNITS"); Pair(70, InsUnits(document.Units));
            Pair(0, "ENDSEC");
        }

        /// <summary>
        /// Maps units to $INSUNITS codes; any unit not listed is written as 0.
        /// </summary>
        private static int InsUnits(linearUnitsType units)
        {
            switch (units)
            {
                case linearUnitsType.Inches: return 1;
                case linearUnitsType.Feet: return 2;
                case linearUnitsType.Millimeters: return 4;
                case linearUnitsType.Centimeters: return 5;
                case linearUnitsType.Meters: return 6;
                default: return 0;
            }
        }

        private void WriteTables(List<Layer> layers, List<LineType> lineTypes)
        {
            Pair(0, "SECTION"); Pair(2, "TABLES");

            // The count is one more than the list because CONTINUOUS is always written first.
            Pair(0, "TABLE"); Pair(2, "LTYPE"); Pair(70, lineTypes.Count + 1);
            Pair(0, "LTYPE"); Pair(2, "CONTINUOUS"); Pair(70, 0); Pair(3, "Solid line"); Pair(72, 65); Pair(73, 0); Pair(40, 0.0);
            foreach (LineType type in lineTypes)
            {
                // A null pattern counts as empty, so group 73 is 0 and no group 49 dash lengths
                // follow.
                float[] pattern = type.Pattern ?? new float[0];
                Pair(0, "LTYPE"); Pair(2, Name(type.Name)); Pair(70, 0); Pair(3, type.Name); Pair(72, 65);
                Pair(73, pattern.Length); Pair(40, type.Length);
                foreach (float dash in pattern) Pair(49, dash);
            }
            Pair(0, "ENDTAB");

            Pair(0, "TABLE"); Pair(2, "LAYER"); Pair(70, layers.Count + 1);
            // Layer "0" is always written with colour 7 and CONTINUOUS. The filter below skips the
            // gathered "0" so it does not appear twice.
            Pair(0, "LAYER"); Pair(2, "0"); Pair(70, 0); Pair(62, 7); Pair(6, "CONTINUOUS");
            foreach (Layer layer in layers.Where(l => l.Name != "0"))
            {
                int color = Aci(layer.Color);
                // A negative colour marks the layer as off. For example, a hidden red layer is
                // written as -1.
                Pair(0, "LAYER"); Pair(2, Name(layer.Name)); Pair(70, 0); Pair(62, layer.Visible ? color : -color);
                // The layer's line type falls back to CONTINUOUS when it is empty or not in the
                // written LTYPE table (compared with exact case).
                Pair(6, string.IsNullOrEmpty(layer.LineTypeName) || !lineTypes.Any(t => t.Name == layer.LineTypeName) ? "CONTINUOUS" : Name(layer.LineTypeName));
            }
            Pair(0, "ENDTAB");

            // A single STANDARD text style is written, and TEXT entities name no style, so they
            // use it.
            Pair(0, "TABLE"); Pair(2, "STYLE"); Pair(70, 1);
            Pair(0, "STYLE"); Pair(2, "STANDARD"); Pair(70, 0); Pair(40, 0.0); Pair(41, 1.0); Pair(50, 0.0); Pair(71, 0); Pair(42, 0.2); Pair(3, "txt"); Pair(4, "");
            Pair(0, "ENDTAB");

            Pair(0, "ENDSEC");
        }

        private void WriteItems(IEnumerable<DrawingPrimitives.Primitive> items)
        {
            foreach (var item in items)
            {
                switch (item)
                {
                    case DrawingPrimitives.Polyline polyline:
                        Common("POLYLINE", item.Style);
                        // Group 66 = 1 says VERTEX records follow, up to the SEQEND. Group 70 bit
                        // 1 marks the polyline as closed.
                        Pair(66, 1); Point(10, new Point3D(0, 0, 0)); Pair(70, polyline.Closed ? 1 : 0);
                        foreach (Point3D p in Vertices(polyline))
                        {
                            Pair(0, "VERTEX"); Pair(8, Name(item.Style.LayerName)); Point(10, p);
                        }
                        Pair(0, "SEQEND"); Pair(8, Name(item.Style.LayerName));
                        break;
                    case DrawingPrimitives.ArcPrimitive arc:
                        // An arc sweeping a full turn becomes a CIRCLE with no angles. Otherwise
                        // the angles go out in degrees, normalised by Degrees.
                        bool full = IsFull(arc);
                        Common(full ? "CIRCLE" : "ARC", item.Style);
                        Point(10, arc.Center); Pair(40, arc.Radius);
                        if (!full) { Pair(50, Degrees(arc.StartAngle)); Pair(51, Degrees(arc.EndAngle)); }
                        break;
                    case DrawingPrimitives.Fill fill:
                        var corners = SolidCorners(fill);
                        // A fill that SolidCorners rejects is written as nothing, because its
                        // outline already comes as separate polylines.
                        if (corners == null) break;
                        Common("SOLID", item.Style);
                        // A SOLID's third and fourth corners are in zigzag order; a triangle repeats its last.
                        Point(10, corners[0]); Point(11, corners[1]);
                        // For corners a, b, c, d the order written is a, b, d, c. A triangle a, b,
                        // c is written a, b, c, c.
                        Point(12, corners.Count == 4 ? corners[3] : corners[2]); Point(13, corners[2]);
                        break;
                    case DrawingPrimitives.Face face:
                        // A triangle's fourth corner repeats its third.
                        Common("3DFACE", item.Style);
                        Point(10, face.Corners[0]); Point(11, face.Corners[1]); Point(12, face.Corners[2]); Point(13, face.Corners[2]);
                        break;
                    case DrawingPrimitives.Dot dot:
                        Common("POINT", item.Style);
                        Point(10, dot.Position);
                        break;
                    case DrawingPrimitives.TextPrimitive text:
                        Common("TEXT", item.Style);
                        Point(10, text.InsertionPoint); Pair(40, text.Height); Pair(1, text.Text);
                        // The rotation is written only when it differs from zero; readers default
                        // a missing group 50 to 0.
                        if (Math.Abs(text.Angle) > 1e-9) Pair(50, Degrees(text.Angle));
                        var (h, v) = Justification(text.Alignment);
                        if (h != 0) Pair(72, h);
                        // An alignment point (group 11, equal to the insertion point) is written
                        // only when either justification is not the default 0. So a top-right text
                        // writes 72=2, 11 and 73=3.
                        if (h != 0 || v != 0) Point(11, text.InsertionPoint);
                        if (v != 0) Pair(73, v);
                        break;
                    case DrawingPrimitives.Insert insert:
                        Common("INSERT", item.Style);
                        Pair(2, Name(insert.BlockName));
                        var (at, sx, sy, rotation) = Placement(insert.Transformation);
                        Point(10, at);
                        // Scales of 1 and a rotation of 0 are the INSERT defaults, so they are
                        // left out.
                        if (Math.Abs(sx - 1) > 1e-9) Pair(41, sx);
                        if (Math.Abs(sy - 1) > 1e-9) Pair(42, sy);
                        if (Math.Abs(rotation) > 1e-9) Pair(50, Degrees(rotation));
                        break;
                }
            }
        }

        /// <summary>A polyline's vertices: the closed flag closes it, so a last point repeating the first is left out.</summary>
        internal static IEnumerable<Point3D> Vertices(DrawingPrimitives.Polyline polyline)
        {
            // If a closed polyline repeats its first point at the end, that point is dropped,
            // because the closed flag already closes it. For example, 5 points with the first
            // equal to the last give 4 vertices. Two-point polylines are left as they are.
            int count = polyline.Points.Length - (polyline.Closed && polyline.Points.Length > 2 && Point3D.AreEqual(polyline.Points[0], polyline.Points[polyline.Points.Length - 1], 1e-9) ? 1 : 0);
            return polyline.Points.Take(count);
        }

        /// <summary>
        /// The 1e-9 tolerance lets a sweep computed as slightly under 2π still count as a full
        /// circle.
        /// </summary>
        internal static bool IsFull(DrawingPrimitives.ArcPrimitive arc) => Math.Abs(arc.EndAngle - arc.StartAngle) >= 2 * Math.PI - 1e-9;

        /// <summary>
        /// The corners of a small filled shape (an arrowhead), written as a SOLID; null for a larger
        /// fill or a region's, drawn by their outlines, which come as polylines of their own.
        /// </summary>
        internal static List<Point3D> SolidCorners(DrawingPrimitives.Fill fill)
        {
            // Only a single loop of 3 to 5 points that does not belong to a Region qualifies.
            if (fill.Loops.Count != 1 || fill.Loops[0].Length > 5 || fill.Loops[0].Length < 3 || fill.Style.Entity is Region) return null;
            var corners = fill.Loops[0].ToList();
            // A loop closed by repeating its first point loses that point. For example, a, b, c, a
            // becomes the triangle a, b, c.
            if (corners.Count > 3 && Point3D.AreEqual(corners[0], corners[corners.Count - 1], 1e-9)) corners.RemoveAt(corners.Count - 1);
            return corners.Count < 3 ? null : corners;
        }

        /// <summary>A block reference's insertion point, X and Y scales and rotation (radians) in the XY plane.</summary>
        internal static (Point3D At, double XScale, double YScale, double Rotation) Placement(Transformation t)
        {
            // The translation column gives the insertion point. Each scale is the XY length of one
            // of the first two columns, and the rotation is the angle of the first column. For
            // example, a 90° turn with scale 2 has t[0,0]=0 and t[1,0]=2, giving XScale 2 and
            // rotation π/2.
            return (new Point3D(t[0, 3], t[1, 3], t[2, 3]), Math.Sqrt(t[0, 0] * t[0, 0] + t[1, 0] * t[1, 0]),
                Math.Sqrt(t[0, 1] * t[0, 1] + t[1, 1] * t[1, 1]), Math.Atan2(t[1, 0], t[0, 0]));
        }

        internal static (int H, int V) Justification(Text.alignmentType alignment)
        {
            // The justification is read from the enum name's text. A name starting with "Middle"
            // and ending with "Center" gives (1, 2); names matching none of the words give (0, 0).
            string name = alignment.ToString();
            int h = name.EndsWith("Center") ? 1 : name.EndsWith("Right") ? 2 : 0;
            int v = name.StartsWith("Top") ? 3 : name.StartsWith("Middle") ? 2 : name.StartsWith("Bottom") ? 1 : 0;
            return (h, v);
        }

        private void Common(string type, DrawingPrimitives.Style style)
        {
            Pair(0, type);
            // Name turns a null layer into "0". The line type and colour are written only when
            // they are set by the entity, so otherwise they follow the layer.
            Pair(8, Name(style.LayerName));
            // The line type is checked against the document's table. With purge on, every line
            // type used is kept, so the written table holds it too.
            if (style.Entity != null && style.Entity.LineTypeMethod == colorMethodType.byEntity && !string.IsNullOrEmpty(style.LineTypeName)
                && _params.Document.LineTypes.Contains(style.LineTypeName))
                Pair(6, Name(style.LineTypeName));
            if (style.Entity != null && style.Entity.ColorMethod == colorMethodType.byEntity) Pair(62, Aci(style.Color));
        }

        /// <summary>A DXF name: letters, digits and $-_ only.</summary>
        private static string Name(string name)
        {
            // Each character other than a letter, digit, '_', '-' or '$' becomes '_'. For example,
            // "Wall 1.A" becomes "Wall_1_A".
            if (string.IsNullOrEmpty(name)) return "0";
            var chars = name.Select(c => char.IsLetterOrDigit(c) || c == '_' || c == '-' || c == '$' ? c : '_').ToArray();
            return new string(chars);
        }

        private static double Degrees(double radians)
        {
            // The result is kept in [0, 360): -π/2 gives -90 and then 270, and 2π gives 0.
            double d = radians * 180 / Math.PI % 360;
            return d < 0 ? d + 360 : d;
        }

        // The standard colours 1-9 and their RGB values.
        private static readonly (int Index, Color Color)[] Palette =
        {
            (1, Color.FromArgb(255, 0, 0)), (2, Color.FromArgb(255, 255, 0)), (3, Color.FromArgb(0, 255, 0)),
            (4, Color.FromArgb(0, 255, 255)), (5, Color.FromArgb(0, 0, 255)), (6, Color.FromArgb(255, 0, 255)),
            (7, Color.FromArgb(255, 255, 255)), (8, Color.FromArgb(128, 128, 128)), (9, Color.FromArgb(192, 192, 192)),
        };

        /// <summary>The nearest standard colour index; black, like white, is colour 7 (drawn in the contrasting colour).</summary>
        internal static int Aci(Color color)
        {
            // Very dark colours go to 7 rather than to a near colour. Otherwise the nearest
            // palette entry by squared RGB distance wins, and on a tie the first listed wins. For
            // example, (200,30,30) is 4825 from red against 23392 from grey 8, so it becomes 1.
            if (color.R < 40 && color.G < 40 && color.B < 40) return 7;
            return Palette.OrderBy(p => Sq(p.Color.R - color.R) + Sq(p.Color.G - color.G) + Sq(p.Color.B - color.B)).First().Index;
        }

        private static int Sq(int v) => v * v;

        /// <summary>
        /// Each pair is two CRLF-ended lines, the code and then the value; a null value becomes an
        /// empty line.
        /// </summary>
        private void Pair(int code, string value) => _out.Append(code.ToString(CultureInfo.InvariantCulture)).Append("\r\n").Append(value ?? "").Append("\r\n");

        private void Pair(int code, int value) => Pair(code, value.ToString(CultureInfo.InvariantCulture));

        /// <summary>
        /// Doubles always keep at least one decimal place and at most twelve, in invariant culture.
        /// For example, 2 becomes "2.0".
        /// </summary>
        private void Pair(int code, double value) => Pair(code, value.ToString("0.0###########", CultureInfo.InvariantCulture));

        private void Point(int code, Point3D p)
        {
            // A point takes the codes code, code+10 and code+20. For example, 10 is followed by 20
            // and 30 for Y and Z.
            Pair(code, p.X); Pair(code + 10, p.Y); Pair(code + 20, p.Z);
        }
    }
}
