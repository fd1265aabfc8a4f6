/*
 * Turns a document's drawing primitives into flat 2-D results in viewport pixels. DoWork first
 * projects the polyline edges of solids and meshes onto the view's plane, then FitViewport writes
 * Scale and OffsetX/OffsetY into the shared settings. Only after that can Map, ToViewMesh and
 * ToViewText run, because they all read those values. The primitives are then walked in paint
 * order: polylines become edges or wires, arcs become wires, solid fills become meshes clipped by
 * the closed outlines drawn after them, and texts become HdlText. The result arrays are replaced
 * only at the end, so a cancelled run leaves the previous ones.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Region = devDept.Eyeshot.Entities.Region;

namespace devDept.Eyeshot
{
    /// <summary>What a hidden-lines view takes: the view, the document and the size of the virtual viewport.</summary>
    public partial class HiddenLinesViewSettings
    {
        public HiddenLinesViewSettings(viewType view, Document document, Size viewportSize)
        {
            View = view;
            Document = document;
            ViewportSize = viewportSize;
        }

        public viewType View { get; }
        public Document Document { get; }
        public Size ViewportSize { get; }
        public bool KeepEntityColor { get; set; }
        public bool KeepEntityLineWeight { get; set; }
        public bool TreatWhiteAsBlack { get; set; }
        /// <summary>Asks for texts as filled glyph outlines; this view has no font outlines, so texts always come as <see cref="HiddenLinesView.TextStrings"/>.</summary>
        public bool FillTexts { get; set; }
        /// <summary>Regions and hatches are given as filled meshes in <see cref="HiddenLinesView.Regions"/>.</summary>
        public bool FillRegions { get; set; }

        /// <summary>
        /// FitViewport sets these during DoWork. Scale is never zero: it is either 1 or a positive
        /// extent divided by at least one pixel, so the divisions in Map and ToViewMesh are
        /// defined.
        /// </summary>
        internal double Scale = 1;
        internal double OffsetX;
        internal double OffsetY;

        /// <summary>World units per viewport pixel, known once the view has run.</summary>
        public double ViewToWorldConversion() => Scale;
    }

    /// <summary>
    /// The drawing as seen in a view, as 2-D results in viewport pixels: curves (silhouettes,
    /// edges, wires), filled regions and texts. The drawings here are flat, drawn in planes parallel
    /// to the view, so the view projects them onto its plane (the XY plane for the front of the
    /// drawing) and nothing hides anything; the results keep the document's order, which is the
    /// paint order. Solids and meshes give their edges seen along the view's direction. The extents
    /// are fitted into the viewport; <see cref="HiddenLinesViewSettings.ViewToWorldConversion"/>
    /// gives the scale back to world units.
    /// </summary>
    public partial class HiddenLinesView : WorkUnit
    {
        public abstract partial class HdlResult
        {
            public object Attributes { get; internal set; }
            public Entity Entity { get; internal set; }
        }

        public abstract partial class HdlCurve : HdlResult
        {
        }

        public partial class HdlLinearPath : HdlCurve
        {
            public Point3D[] Vertices { get; internal set; }
        }

        public partial class HdlArc : HdlCurve
        {
            public Point3D Center { get; internal set; }
            public double Radius { get; internal set; }
            /// <summary>Start and end angle in radians, counterclockwise.</summary>
            public (double t0, double t1) Angle { get; internal set; }
        }

        public partial class HdlEllipticalArc : HdlCurve
        {
            public Plane Plane { get; internal set; }
            public double RadiusX { get; internal set; }
            public double RadiusY { get; internal set; }
            public (double t0, double t1) Angle { get; internal set; }
        }

        public partial class HdlSpline : HdlCurve
        {
            public int Degree { get; internal set; }
            public double[] KnotVector { get; internal set; }
            public Point3D[] ControlPoints { get; internal set; }
        }

        public partial class HdlPoint : HdlCurve
        {
            public Point3D Vertex { get; internal set; }
        }

        public partial class HdlMesh : HdlResult
        {
            public Mesh Mesh { get; internal set; }
        }

        public partial class HdlText : HdlResult
        {
            public string Text { get; internal set; }
            /// <summary>The text's box in viewport pixels: X, Y at the left of the base line; Height the cap height.</summary>
            public RectangleF RectangleText { get; internal set; }
            public string FontFamilyName { get; internal set; }
            public FontStyle FontStyle { get; internal set; }
            public bool IsFlipped { get; internal set; }
            internal double AngleDegrees;
            /// <summary>The text's angle in degrees, counterclockwise.</summary>
            public double GetAngle() => AngleDegrees;
        }

        private readonly HiddenLinesViewSettings _settings;

        public HiddenLinesView(HiddenLinesViewSettings settings)
        {
            _settings = settings ?? throw new ArgumentNullException(nameof(settings));
        }

        /// <summary>
        /// The results start as empty arrays, so reading them before DoWork or after a cancelled
        /// run gives no items rather than null.
        /// </summary>
        public HdlCurve[] Silhouettes { get; private set; } = new HdlCurve[0];
        public HdlCurve[] Edges { get; private set; } = new HdlCurve[0];
        public HdlCurve[] Wires { get; private set; } = new HdlCurve[0];
        public HdlMesh[] Regions { get; private set; } = new HdlMesh[0];
        public HdlMesh[] Texts { get; private set; } = new HdlMesh[0];
        public HdlText[] TextStrings { get; private set; } = new HdlText[0];

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, System.Threading.CancellationToken cancellationToken)
        {
            var primitives = new DrawingPrimitives(_settings.Document).Items;
            // Solids and meshes are seen along the view's direction: their edges go onto the view's plane.
            var viewport = new Control.Viewport();
            viewport.SetView(_settings.View);
            // Only the camera's right and up vectors are used; they span the view's plane.
            viewport.Camera.GetFrame(out _, out Vector3D right, out Vector3D up, out _);
            // Each point of a solid's or mesh's edge becomes (p·right, p·up, 0). For example, with
            // right = (1,0,0) and up = (0,0,1), the point (2,5,7) becomes (2,7,0). Points are
            // replaced in place before FitViewport, so the extents use the projected coordinates.
            foreach (var edge in primitives.OfType<DrawingPrimitives.Polyline>().Where(p => p.Style.Entity is Brep || p.Style.Entity is Mesh))
                edge.Points = edge.Points.Select(p => new Point3D(Vector3D.Dot(new Vector3D(Point3D.Origin, p), right), Vector3D.Dot(new Vector3D(Point3D.Origin, p), up), 0)).ToArray();
            // This must run after the projection and before the loop, because every Map below
            // depends on the scale and offsets it sets.
            FitViewport(primitives);

            var edges = new List<HdlCurve>();
            var wires = new List<HdlCurve>();
            var regions = new List<HdlMesh>();
            var strings = new List<HdlText>();
            int index = 0;
            foreach (var item in primitives)
            {
                // index++ leaves index at the position after the current item, which is where
                // VisibleParts starts looking for outlines in front of a fill. Returning here
                // skips the assignments at the end, so no partial results are published.
                if (!UpdateProgressAndCheckCancelled(index++, primitives.Count, "Hidden lines", progress, cancellationToken)) return;
                object attributes = Attributes(item.Style);
                switch (item)
                {
                    case DrawingPrimitives.Polyline polyline:
                        var points = polyline.Points.Select(Map).ToList();
                        // A closed polyline with more than two points whose ends differ by more
                        // than 1e-9 gets a copy of its first point appended, so the path draws
                        // closed. Outlines of regions, solids and meshes go to Edges; every other
                        // polyline goes to Wires.
                        if (polyline.Closed && points.Count > 2 && !Point3D.AreEqual(points[0], points[points.Count - 1], 1e-9)) points.Add((Point3D)points[0].Clone());
                        (item.Style.Entity is Region || item.Style.Entity is Brep || item.Style.Entity is Mesh ? edges : wires).Add(new HdlLinearPath { Vertices = points.ToArray(), Attributes = attributes, Entity = item.Style.Entity });
                        break;
                    case DrawingPrimitives.ArcPrimitive arc:
                        // The radius is divided by Scale to give pixels. The center goes through
                        // Map, and the angles are kept as they are.
                        wires.Add(new HdlArc { Center = Map(arc.Center), Radius = arc.Radius / _settings.Scale, Angle = (arc.StartAngle, arc.EndAngle), Attributes = attributes, Entity = item.Style.Entity });
                        break;
                    // A fill produces nothing unless FillRegions is set and the entity is solid,
                    // because no other case matches it.
                    case DrawingPrimitives.Fill fill when _settings.FillRegions && IsSolid(item.Style.Entity):
                        foreach (Region part in VisibleParts(fill, primitives, index))
                        {
                            Mesh mesh = ToViewMesh(part);
                            // A part whose conversion failed comes back as null and is skipped.
                            if (mesh != null) regions.Add(new HdlMesh { Mesh = mesh, Attributes = attributes, Entity = item.Style.Entity });
                        }
                        break;
                    case DrawingPrimitives.TextPrimitive text:
                        strings.Add(ToViewText(text, attributes));
                        break;
                }
            }
            Edges = edges.ToArray();
            Wires = wires.ToArray();
            Regions = regions.ToArray();
            TextStrings = strings.ToArray();
            UpdateProgressTo100("Hidden lines", progress);
        }

        /// <summary>
        /// The part of a fill that the closed outlines drawn after it (members in front of it, in
        /// paint order) leave visible.
        /// </summary>
        private List<Region> VisibleParts(DrawingPrimitives.Fill fill, List<DrawingPrimitives.Primitive> primitives, int after)
        {
            // Starts with the whole region and cuts it by each later closed outline. The loop
            // stops early once nothing is left visible.
            var visible = new List<Region> { fill.Region };
            var box = Bounds(fill.Loops.SelectMany(l => l));
            for (int i = after; i < primitives.Count && visible.Count > 0; i++)
            {
                // Outlines of regions and outlines with fewer than four points never cut a fill.
                if (!(primitives[i] is DrawingPrimitives.Polyline { Closed: true } front) || front.Style.Entity is Region || front.Points.Length < 4) continue;
                var frontBox = Bounds(front.Points);
                // The box test is strict, so an outline whose box only touches the fill's box is
                // skipped.
                if (frontBox.MaxX <= box.MinX || frontBox.MinX >= box.MaxX || frontBox.MaxY <= box.MinY || frontBox.MinY >= box.MaxY) continue;
                var cutter = new Region(new LinearPath(front.Points));
                var next = new List<Region>();
                foreach (Region part in visible)
                {
                    try
                    {
                        // Region.Difference may split one part into several, or into none when the
                        // part is covered.
                        next.AddRange(Region.Difference(part, cutter));
                    }
                    catch (Exception ex)
                    {
                        log.AppendLine("A fill could not be clipped: " + ex.Message);
                        // When clipping fails, the part is kept uncut, so the fill shows more
                        // rather than less.
                        next.Add(part);
                    }
                }
                visible = next;
            }
            return visible;
        }

        private static (double MinX, double MinY, double MaxX, double MaxY) Bounds(IEnumerable<Point3D> points)
        {
            // The sequence must not be empty, because Min and Max throw on an empty sequence;
            // FitViewport checks this before calling.
            var list = points.ToList();
            return (list.Min(p => p.X), list.Min(p => p.Y), list.Max(p => p.X), list.Max(p => p.Y));
        }

        /// <summary>Regions, arrowheads and solid hatches are filled; a patterned hatch shows its outline only (its pattern lines are not drawn).</summary>
        private static bool IsSolid(Entity entity)
        {
            // Every non-hatch entity counts as solid. A hatch counts as solid when its pattern
            // name is null or empty, or starts with "SOLID" in any case.
            return !(entity is Hatch hatch) || string.IsNullOrEmpty(hatch.PatternName) || hatch.PatternName.StartsWith("SOLID", StringComparison.OrdinalIgnoreCase);
        }

        private object Attributes(DrawingPrimitives.Style style)
        {
            // The color is black unless KeepEntityColor is set. With TreatWhiteAsBlack, pure white
            // (alpha ignored) also becomes black. The line weight is 1 unless KeepEntityLineWeight
            // is set.
            Color color = _settings.KeepEntityColor ? style.Color : Color.Black;
            if (_settings.TreatWhiteAsBlack && color.R == 255 && color.G == 255 && color.B == 255) color = Color.Black;
            return new GfxAttributes(color, _settings.KeepEntityLineWeight ? style.LineWeight : 1f, style.LineTypeName);
        }

        private void FitViewport(List<DrawingPrimitives.Primitive> primitives)
        {
            var points = new List<Point3D>();
            foreach (var item in primitives)
            {
                switch (item)
                {
                    case DrawingPrimitives.Polyline p: points.AddRange(p.Points); break;
                    case DrawingPrimitives.Fill f: points.AddRange(f.Loops.SelectMany(l => l)); break;
                    // An arc adds the two corners of its whole circle's box, whatever its sweep. A
                    // text adds only its insertion point.
                    case DrawingPrimitives.ArcPrimitive a:
                        points.Add(new Point3D(a.Center.X - a.Radius, a.Center.Y - a.Radius));
                        points.Add(new Point3D(a.Center.X + a.Radius, a.Center.Y + a.Radius));
                        break;
                    case DrawingPrimitives.TextPrimitive t: points.Add(t.InsertionPoint); break;
                }
            }
            // With no points the settings are left as they were.
            if (points.Count == 0) return;
            var (minX, minY, maxX, maxY) = Bounds(points);
            double pixels = Math.Max(1, Math.Max(_settings.ViewportSize.Width, _settings.ViewportSize.Height));
            double extent = Math.Max(maxX - minX, maxY - minY);
            // The larger world extent is fitted to the larger viewport side. For example, extents
            // of 200 by 100 in an 800 by 600 viewport give Scale 200/800 = 0.25. A point at
            // (minX+100, minY+50) then maps to pixel (400, 200). A single point gives zero extent,
            // and Scale becomes 1.
            _settings.Scale = extent > 0 ? extent / pixels : 1;
            _settings.OffsetX = minX;
            _settings.OffsetY = minY;
        }

        /// <summary>
        /// The minimum corner goes to (0,0), and Z is dropped.
        /// </summary>
        private Point3D Map(Point3D p) => new Point3D((p.X - _settings.OffsetX) / _settings.Scale, (p.Y - _settings.OffsetY) / _settings.Scale, 0);

        private Mesh ToViewMesh(Region region)
        {
            try
            {
                // A clone is transformed so the document's region stays as it was.
                var copy = (Region)region.Clone();
                // The matrix is the same as Map's, and its zero third row flattens Z.
                copy.TransformBy(new Transformation(new double[]
                {
                    1 / _settings.Scale, 0, 0, -_settings.OffsetX / _settings.Scale,
                    0, 1 / _settings.Scale, 0, -_settings.OffsetY / _settings.Scale,
                    0, 0, 0, 0,
                    0, 0, 0, 1
                }, true));
                copy.Regen(0.01);
                // The region is regenerated after the transform, so the mesh is built from the
                // mapped geometry.
                return copy.ConvertToMesh();
            }
            catch (Exception ex)
            {
                log.AppendLine("A region could not be filled: " + ex.Message);
                // On failure the message is logged and null is returned, which DoWork skips.
                return null;
            }
        }

        /// <summary>The left end of the text's base line, from its insertion point and alignment.</summary>
        private static (double X, double Y) TextOrigin(DrawingPrimitives.TextPrimitive text)
        {
            string name = text.Alignment.ToString();
            // The alignment is read from the enum name. A name ending in Center or Right moves the
            // origin left by half or all of the width. A name starting with Top or Middle moves it
            // down by all or half of the height.
            double dx = name.EndsWith("Center") ? -text.Width / 2 : name.EndsWith("Right") ? -text.Width : 0;
            double dy = name.StartsWith("Top") ? -text.Height : name.StartsWith("Middle") ? -text.Height / 2 : 0;
            double cos = Math.Cos(text.Angle), sin = Math.Sin(text.Angle);
            // The offset is rotated by the text's angle. For example, insertion (50,20), width 10,
            // a Right alignment and angle 0 give (40,20). At an angle of π/2 they give (50,10).
            return (text.InsertionPoint.X + dx * cos - dy * sin, text.InsertionPoint.Y + dx * sin + dy * cos);
        }

        private HdlText ToViewText(DrawingPrimitives.TextPrimitive text, object attributes)
        {
            var (x, y) = TextOrigin(text);
            Point3D origin = Map(new Point3D(x, y, 0));
            // Width and height are divided by Scale to give pixels, and the angle is converted
            // from radians to degrees. The font is always Arial, Regular.
            return new HdlText
            {
                Text = text.Text,
                RectangleText = new RectangleF((float)origin.X, (float)origin.Y, (float)(text.Width / _settings.Scale), (float)(text.Height / _settings.Scale)),
                FontFamilyName = "Arial",
                FontStyle = FontStyle.Regular,
                AngleDegrees = text.Angle * 180 / Math.PI,
                Attributes = attributes,
                Entity = text.Style.Entity
            };
        }
    }
}
