/*
 * Parses an ASCII DXF stream into its (group code, value) pairs first, then walks them with one
 * shared cursor, `at`. Each section start hands the cursor to the TABLES, BLOCKS or ENTITIES
 * reader, and every reader stops on the ENDSEC it reaches. Entities become library entities
 * through ReadEntity, get their layer, color and line type from SetAttributes, and go to the
 * model, a block or the paper-space block. Block references get their bounding boxes only after
 * all blocks are read. Any exception, including an unparsable group code, is logged and leaves
 * Result unset.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Pair = System.Collections.Generic.KeyValuePair<int, string>;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Reads an ASCII DXF drawing: the layers (name, color, line type, on/off), the blocks and the
    /// entities LINE, LWPOLYLINE, POLYLINE (polylines, with their bulges as arcs, and polyface
    /// meshes), CIRCLE, ARC, POINT, 3DFACE and SOLID (triangles and quads), TEXT and INSERT (block
    /// references); other entity types are counted in the log. Entity and layer colors are the
    /// color indices' standard colors, index 7 being <see cref="ForegroundColor"/>. Entities of a
    /// layout (paper space) go to the *Paper_Space block, or are left out with
    /// <see cref="SkipLayouts"/>. DWG and binary DXF files are logged as not readable.
    /// </summary>
    public partial class ReadAutodesk : ReadFileAsyncWithBlocks
    {
        /// <summary>
        /// Name of the block that collects model-space entities flagged with group 67 set to 1, and
        /// the prefix that marks layout blocks.
        /// </summary>
        private const string PaperSpace = "*Paper_Space";
        /// <summary>
        /// Every (code, value) pair of the file in order; ReadPairs fills it and all readers index
        /// into it through `at`.
        /// </summary>
        private List<Pair> pairs;
        /// <summary>
        /// Index of the current pair. NextGroup advances it, and it always rests on a code-0 pair
        /// or past the end.
        /// </summary>
        private int at;
        /// <summary>
        /// Entity type to the number of entities of that type not turned into an entity, listed in
        /// the log at the end.
        /// </summary>
        private readonly Dictionary<string, int> notRead = new Dictionary<string, int>();

        public ReadAutodesk(Stream stream) : base(stream) { }

        /// <summary>Leave out the layouts: the paper-space entities and blocks.</summary>
        public bool SkipLayouts { get; set; }

        /// <summary>The color of color index 7 (the drawing's foreground: white on black, black on white).</summary>
        public Color ForegroundColor { get; set; } = Color.Black;

        /// <summary>The layers read.</summary>
        public LayerKeyedCollection Layers { get; } = new LayerKeyedCollection();

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            try
            {
                // The first bytes are only sniffed for the DWG and binary DXF signatures. The
                // position is then rewound so ReadPairs reads from the start.
                var head = new byte[22];
                int length = Stream.Read(head, 0, head.Length);
                Stream.Position = 0;
                string start = Encoding.ASCII.GetString(head, 0, length);
                if (start.StartsWith("AC10"))
                    throw new NotSupportedException("The file is a DWG drawing, a closed binary format that is not read here: save it as DXF.");
                if (start.StartsWith("AutoCAD Binary DXF"))
                    throw new NotSupportedException("The file is a binary DXF, which is not read here: save it as ASCII DXF.");

                ReadPairs();
                // Scans for code-0 SECTION pairs; the section name is the value of the pair right
                // after. Unknown sections are skipped by the inner while, which also steps over
                // anything a reader left before ENDSEC.
                for (at = 0; at < pairs.Count; at++)
                {
                    if (cancellationToken.IsCancellationRequested) return;
                    if (!Is("SECTION") || at + 1 >= pairs.Count) continue;
                    string section = pairs[at + 1].Value.Trim();
                    NextGroup();
                    if (section == "TABLES") ReadTables();
                    else if (section == "BLOCKS") ReadBlocks();
                    else if (section == "ENTITIES") ReadEntities(Entities, true);
                    while (at < pairs.Count && !Is("ENDSEC")) NextGroup();
                }

                // Runs after the BLOCKS section is read, because a reference's bounding box
                // depends on its block's entities.
                foreach (var reference in Entities.OfType<BlockReference>())
                    reference.UpdateBoundingBox(Blocks);
                if (notRead.Count > 0)
                    log.AppendLine("Entities not read: " + string.Join(", ", notRead.Select(t => t.Key + " (" + t.Value + ")")) + ".");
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

        /// <summary>The file as its (group code, value) pairs.</summary>
        private void ReadPairs()
        {
            pairs = new List<Pair>();
            // A byte-order mark, if any, overrides the UTF-8 default.
            var reader = new StreamReader(Stream, Encoding.UTF8, true);
            string code;
            // Lines are consumed two at a time, code then value. A trailing code line with no
            // value is dropped. A code that is not an integer throws, and DoWork logs the
            // exception.
            while ((code = reader.ReadLine()) != null)
            {
                string value = reader.ReadLine();
                if (value == null) break;
                pairs.Add(new Pair(int.Parse(code.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture), value));
            }
        }

        /// <summary>True when the current pair starts a group of the given type.</summary>
        private bool Is(string type) => at < pairs.Count && pairs[at].Key == 0 && pairs[at].Value.Trim() == type;

        /// <summary>The pairs of the group that starts at the current pair, up to the next group, which becomes current.</summary>
        private List<Pair> NextGroup()
        {
            var group = new List<Pair>();
            // Starts past the current pair, so calling it on a code-0 pair returns that group's
            // data pairs and leaves `at` on the next code-0 pair.
            for (at++; at < pairs.Count && pairs[at].Key != 0; at++)
                group.Add(pairs[at]);
            return group;
        }

        private void ReadTables()
        {
            while (at < pairs.Count && !Is("ENDSEC"))
            {
                // Only LAYER groups are kept, and the flag must be taken before NextGroup moves
                // the cursor. AddOrReplace lets a repeated layer name keep the last definition.
                bool layer = Is("LAYER");
                var group = NextGroup();
                if (!layer) continue;
                // A missing color defaults to 7, the foreground. The sign only toggles visibility,
                // so Aci gets its absolute value.
                int color = (int)Number(group, 62, 7);
                string lineType = Text(group, 6, null);
                Layers.AddOrReplace(new Layer(Text(group, 2, "0"), Aci(Math.Abs(color)), lineType == "CONTINUOUS" ? null : lineType)
                {
                    // A negative color turns the layer off; flag 1 freezes it.
                    Visible = color >= 0 && ((int)Number(group, 70, 0) & 1) == 0
                });
            }
        }

        private void ReadBlocks()
        {
            while (at < pairs.Count && !Is("ENDSEC"))
            {
                // Groups other than BLOCK (for example a stray ENDBLK) are stepped over one at a
                // time.
                if (!Is("BLOCK"))
                {
                    NextGroup();
                    continue;
                }
                var group = NextGroup();
                var block = new Block(Text(group, 2, ""), Point(group, 10));
                // Inside a block, group 67 is ignored, because modelSpace is false. The entity
                // reader stops on ENDBLK, which is then consumed.
                ReadEntities(block.Entities, false);
                if (Is("ENDBLK")) NextGroup();
                bool layout = block.Name.StartsWith(PaperSpace, StringComparison.OrdinalIgnoreCase);
                // Model-space blocks are dropped, and layout blocks are dropped too when
                // SkipLayouts is set. A block name that repeats appends its entities to the block
                // already stored.
                if (!block.Name.StartsWith("*Model_Space", StringComparison.OrdinalIgnoreCase) && !(layout && SkipLayouts))
                {
                    if (Blocks.TryGetValue(block.Name, out Block existing)) existing.Entities.AddRange(block.Entities);
                    else Blocks.Add(block);
                }
            }
        }

        /// <summary>Reads the entities up to the end of the section or block into <paramref name="target"/>.</summary>
        private void ReadEntities(IList<Entity> target, bool modelSpace)
        {
            while (at < pairs.Count && !Is("ENDSEC") && !Is("ENDBLK"))
            {
                string type = pairs[at].Value.Trim();
                var group = NextGroup();
                List<List<Pair>> vertices = null;
                // These two types are followed by sub-groups, which must be consumed here so the
                // loop does not read them as entities.
                if (type == "POLYLINE" || type == "INSERT")
                {
                    // The polyline's vertices (and an insert's attributes) follow as groups of their own, up to a SEQEND.
                    vertices = new List<List<Pair>>();
                    while (Is("VERTEX") || Is("ATTRIB")) vertices.Add(NextGroup());
                    if (Is("SEQEND")) NextGroup();
                }
                Entity entity = ReadEntity(type, group, vertices);
                // Unsupported or empty entities yield null and get no attributes.
                if (entity == null) continue;
                SetAttributes(entity, group);
                // Only model-space entities go to the paper-space block, which is created on first
                // use.
                if (modelSpace && Number(group, 67, 0) == 1)
                {
                    if (SkipLayouts) continue;
                    if (!Blocks.Contains(PaperSpace)) Blocks.Add(new Block(PaperSpace));
                    Blocks[PaperSpace].Entities.Add(entity);
                }
                else
                    target.Add(entity);
            }
        }

        private Entity ReadEntity(string type, List<Pair> group, List<List<Pair>> vertices)
        {
            // Computed for every type, but only CIRCLE, ARC and LWPOLYLINE use it.
            Plane ocs = ObjectPlane(group);
            switch (type)
            {
                case "LINE":
                    return new Line(Point(group, 10), Point(group, 11));
                case "POINT":
                    return new devDept.Eyeshot.Entities.Point(Point(group, 10));
                case "CIRCLE":
                    return new Circle(ocs ?? Plane.XY, ToWorld(ocs, Point(group, 10)), Number(group, 40, 0));
                case "ARC":
                    double start = Number(group, 50, 0), end = Number(group, 51, 360);
                    // Keeps the sweep positive: start 350 and end 10 become 350 to 370, a
                    // 20-degree arc.
                    if (end <= start) end += 360;
                    return new Arc(ocs ?? Plane.XY, ToWorld(ocs, Point(group, 10)), Number(group, 40, 0), Utility.DegToRad(start), Utility.DegToRad(end));
                case "LWPOLYLINE":
                    var points = new List<Point3D>();
                    var bulges = new List<double>();
                    double elevation = Number(group, 38, 0);
                    foreach (var pair in group)
                    {
                        // Code 10 opens a new vertex with bulge 0. The 20 and 42 codes that follow
                        // set its Y and bulge, and the elevation (38) is its Z.
                        if (pair.Key == 10) { points.Add(new Point3D(Value(pair), 0, elevation)); bulges.Add(0); }
                        else if (pair.Key == 20 && points.Count > 0) points[points.Count - 1].Y = Value(pair);
                        else if (pair.Key == 42 && bulges.Count > 0) bulges[bulges.Count - 1] = Value(pair);
                    }
                    return Path(points.Select(p => ToWorld(ocs, p)).ToList(), bulges, ((int)Number(group, 70, 0) & 1) != 0);
                case "POLYLINE":
                    int flags = (int)Number(group, 70, 0);
                    // With flag 64 the records are a polyface mesh. With flag 16 the polyline
                    // breaks out of the switch and is counted as not read.
                    if ((flags & 64) != 0) return PolyfaceMesh(vertices);
                    if ((flags & 16) != 0) break;
                    double z = Number(group, 30, 0);
                    // A vertex without its own Z takes the polyline's elevation (code 30).
                    var corners = vertices.Select(v => new Point3D(Number(v, 10, 0), Number(v, 20, 0), Number(v, 30, z))).ToList();
                    return Path(corners, vertices.Select(v => Number(v, 42, 0)).ToList(), (flags & 1) != 0);
                case "3DFACE":
                    return Face(Point(group, 10), Point(group, 11), Point(group, 12), Point(group, 13));
                case "SOLID":
                    // A SOLID's third and fourth corners are in zigzag order.
                    return Face(Point(group, 10), Point(group, 11), Point(group, 13), Point(group, 12));
                case "TEXT":
                    return ReadText(group);
                case "INSERT":
                    return new BlockReference(Point(group, 10), Text(group, 2, ""), Number(group, 41, 1), Number(group, 42, 1), Number(group, 43, 1), Utility.DegToRad(Number(group, 50, 0)));
            }
            notRead.TryGetValue(type, out int count);
            notRead[type] = count + 1;
            return null;
        }

        private static Entity ReadText(List<Pair> group)
        {
            // Alignment is chosen by name: horizontal 1 and vertical 2 give "MiddleCenter", and 0
            // and 0 give "BaselineLeft".
            int h = (int)Number(group, 72, 0), v = (int)Number(group, 73, 0);
            // A justified text is placed by its alignment point.
            Point3D insertion = (h != 0 || v != 0) && group.Any(p => p.Key == 11) ? Point(group, 11) : Point(group, 10);
            double angle = Utility.DegToRad(Number(group, 50, 0));
            var plane = new Plane(insertion, new Vector3D(Math.Cos(angle), Math.Sin(angle), 0), new Vector3D(-Math.Sin(angle), Math.Cos(angle), 0));
            string vertical = v == 3 ? "Top" : v == 2 ? "Middle" : v == 1 ? "Bottom" : "Baseline";
            string horizontal = h == 0 ? "Left" : h == 2 ? "Right" : "Center";
            // Code 1 is read untrimmed, so the text keeps its leading and trailing spaces.
            return new Text(plane, insertion, Text(group, 1, ""), Number(group, 40, 1))
            {
                Alignment = (Text.alignmentType)Enum.Parse(typeof(Text.alignmentType), vertical + horizontal)
            };
        }

        /// <summary>A triangle when the last two corners coincide, else a quad.</summary>
        private static Entity Face(Point3D p1, Point3D p2, Point3D p3, Point3D p4)
        {
            // 3DFACE and SOLID store a triangle with a repeated fourth corner.
            return Point3D.AreEqual(p3, p4, 1e-12) ? new Triangle(p1, p2, p3) : (Entity)new Quad(p1, p2, p3, p4);
        }

        /// <summary>A polyline; a bulge (the tangent of a quarter of the included angle) makes its segment an arc, drawn by points.</summary>
        private static Entity Path(List<Point3D> corners, List<double> bulges, bool closed)
        {
            // No corners gives null, which ReadEntity returns without counting it as not read.
            if (corners.Count == 0) return null;
            var points = new List<Point3D> { corners[0] };
            // A closed path adds the segment from the last corner back to the first, which uses
            // the last bulge. A lone open corner yields a one-point path.
            int segments = closed ? corners.Count : corners.Count - 1;
            for (int i = 0; i < segments; i++)
            {
                Point3D a = corners[i], b = corners[(i + 1) % corners.Count];
                // For example, bulge 1 gives angle π. From (0,0) to (2,0), d is about 0, so the
                // centre is (1,0), the radius is 1 and steps is 36. The arc then runs
                // counter-clockwise below the chord through (1,-1).
                double angle = 4 * Math.Atan(bulges[i]);
                double chord = Math.Sqrt((b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y));
                if (Math.Abs(angle) > 1e-9 && chord > 1e-12)
                {
                    // The centre lies off the chord's midpoint, to the left for a counter-clockwise arc under 180 degrees.
                    double d = chord / (2 * Math.Tan(angle / 2));
                    double cx = (a.X + b.X) / 2 - d * (b.Y - a.Y) / chord, cy = (a.Y + b.Y) / 2 + d * (b.X - a.X) / chord;
                    double radius = Math.Sqrt((a.X - cx) * (a.X - cx) + (a.Y - cy) * (a.Y - cy)), from = Math.Atan2(a.Y - cy, a.X - cx);
                    // One step every 5 degrees, with at least 4, and the arc's interior points
                    // only; the end corner is added after.
                    int steps = Math.Max(4, (int)Math.Ceiling(Math.Abs(angle) / (Math.PI / 36)));
                    for (int k = 1; k < steps; k++)
                        points.Add(new Point3D(cx + radius * Math.Cos(from + angle * k / steps), cy + radius * Math.Sin(from + angle * k / steps), a.Z));
                }
                // Cloned so the path does not share the corner objects.
                points.Add((Point3D)b.Clone());
            }
            return new LinearPath(points.ToArray());
        }

        /// <summary>A polyface mesh: the vertices (flag 64 and 128) and the faces (flag 128 alone) whose 71-74 give 1-based vertex numbers.</summary>
        private static Entity PolyfaceMesh(List<List<Pair>> records)
        {
            var points = new List<Point3D>();
            var triangles = new List<IndexTriangle>();
            foreach (var record in records)
            {
                int flags = (int)Number(record, 70, 0);
                if ((flags & 64) != 0)
                    points.Add(Point(record, 10));
                else if ((flags & 128) != 0)
                {
                    // The sign is dropped, and missing or zero indices are removed. The rest are
                    // fanned from the first corner: four give (0,1,2) and (0,2,3), three give one
                    // triangle.
                    var corners = new[] { 71, 72, 73, 74 }.Select(c => Math.Abs((int)Number(record, c, 0)) - 1).Where(i => i >= 0).ToArray();
                    for (int i = 1; i + 1 < corners.Length; i++)
                        triangles.Add(new IndexTriangle(corners[0], corners[i], corners[i + 1]));
                }
            }
            // A mesh with no faces yields null and is not counted as not read.
            if (triangles.Count == 0) return null;
            var mesh = new Mesh(Mesh.natureType.Plain);
            mesh.Vertices = points.ToArray();
            mesh.Triangles = triangles.ToArray();
            return mesh;
        }

        private void SetAttributes(Entity entity, List<Pair> group)
        {
            entity.LayerName = Text(group, 8, "0");
            int color = (int)Number(group, 62, 256);
            if (group.Any(p => p.Key == 420))
            {
                // Group 420 holds an RGB value with no alpha, so alpha is forced to 255. It takes
                // priority over group 62.
                entity.Color = Color.FromArgb(255, Color.FromArgb((int)Number(group, 420, 0)));
                entity.ColorMethod = colorMethodType.byEntity;
            }
            else if (color == 0)
                entity.ColorMethod = colorMethodType.byParent;
            else if (color > 0 && color < 256)
            {
                entity.Color = Aci(color);
                entity.ColorMethod = colorMethodType.byEntity;
            }
            string lineType = Text(group, 6, "BYLAYER");
            // BYLAYER, also the default, leaves the line-type method unchanged.
            if (lineType == "BYBLOCK")
                entity.LineTypeMethod = colorMethodType.byParent;
            else if (lineType != "BYLAYER")
            {
                entity.LineTypeName = lineType;
                entity.LineTypeMethod = colorMethodType.byEntity;
            }
        }

        /// <summary>
        /// The standard color of a color index: 1-9 the named colors (7 the foreground), 250-255
        /// grays, 10-249 a hue every 15 degrees in five shades, each full (even index) and pale (odd).
        /// </summary>
        private Color Aci(int index)
        {
            switch (index)
            {
                case 1: return Color.FromArgb(255, 0, 0);
                case 2: return Color.FromArgb(255, 255, 0);
                case 3: return Color.FromArgb(0, 255, 0);
                case 4: return Color.FromArgb(0, 255, 255);
                case 5: return Color.FromArgb(0, 0, 255);
                case 6: return Color.FromArgb(255, 0, 255);
                case 8: return Color.FromArgb(128, 128, 128);
                case 9: return Color.FromArgb(192, 192, 192);
            }
            if (index >= 250 && index <= 255)
            {
                // Spreads the six grays linearly: 250 gives 51, 252 gives 132 after integer
                // division, and 255 gives 255.
                int gray = 51 + (index - 250) * 204 / 5;
                return Color.FromArgb(gray, gray, gray);
            }
            // Index 7, and anything outside 1-255, gets the foreground color.
            if (index < 10 || index > 249) return ForegroundColor;
            // The tens pick the hue and the last digit the shade. Index 10 gives hue 0, value 1
            // and saturation 1, which makes red. Index 11 gives saturation 0.5, which makes
            // (255,128,128).
            double hue = (index / 10 - 1) * 15.0, value = new[] { 1.0, 0.65, 0.5, 0.3, 0.15 }[index % 10 / 2], saturation = index % 2 == 0 ? 1.0 : 0.5;
            double Channel(double n)
            {
                double k = (n + hue / 60) % 6;
                return value * (1 - saturation * Math.Max(0, Math.Min(Math.Min(k, 4 - k), 1)));
            }
            // HSV to RGB: each channel is the value less the saturation times a ramp clamped to
            // [0,1]. For red, Channel(5) stays at 1, and Channel(3) and Channel(1) drop to 0.
            return Color.FromArgb((int)Math.Round(255 * Channel(5)), (int)Math.Round(255 * Channel(3)), (int)Math.Round(255 * Channel(1)));
        }

        /// <summary>The object coordinate system of a planar entity whose extrusion direction (210) is not +Z, else null.</summary>
        private static Plane ObjectPlane(List<Pair> group)
        {
            var normal = new Vector3D(Number(group, 210, 0), Number(group, 220, 0), Number(group, 230, 1));
            // The default normal (0,0,1) gives null, so ToWorld leaves points as read.
            return Math.Abs(normal.X) < 1e-12 && Math.Abs(normal.Y) < 1e-12 && normal.Z > 0 ? null : new Plane(Point3D.Origin, normal);
        }

        /// <summary>
        /// Maps coordinates given along the plane's axes into world space.
        /// </summary>
        private static Point3D ToWorld(Plane ocs, Point3D p) => ocs == null ? p : ocs.Origin + ocs.AxisX * p.X + ocs.AxisY * p.Y + ocs.AxisZ * p.Z;

        /// <summary>
        /// A point's Y and Z codes are its X code plus 10 and 20: 10 pairs with 20 and 30.
        /// </summary>
        private static Point3D Point(List<Pair> group, int code) => new Point3D(Number(group, code, 0), Number(group, code + 10, 0), Number(group, code + 20, 0));

        private static double Value(Pair pair) => Utility.DoubleParse(pair.Value.Trim());

        private static double Number(List<Pair> group, int code, double otherwise)
        {
            // Only the first pair with the code counts, so a repeated code, such as an
            // LWPOLYLINE's vertices, needs its own loop.
            int i = group.FindIndex(p => p.Key == code);
            return i < 0 ? otherwise : Value(group[i]);
        }

        private static string Text(List<Pair> group, int code, string otherwise)
        {
            int i = group.FindIndex(p => p.Key == code);
            return i < 0 ? otherwise : code == 1 ? group[i].Value : group[i].Value.Trim();
        }
    }
}
