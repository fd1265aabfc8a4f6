/*
 * Each constructor walks the given entities in order and hands each one, with an identity
 * transform and no parent style, to Add. Add works out one Style per entity, shared by every
 * primitive that entity yields, then picks a case by the entity's type. Block references recurse
 * into their block's entities with the transforms composed, and the other cases call the Add*
 * helpers. Tessellate turns curves into point arrays, and every helper maps points through the
 * current transform before appending to Items. Items therefore ends up in world coordinates, in
 * the order the entities were met, children of a block right after its reference's place.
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
    /// <summary>
    /// Breaks a document's drawing entities into plain primitives (polylines, arcs, filled
    /// regions, texts, the triangles and edges of meshes, the edges of solids, the points of point clouds) in world coordinates, with the colour, line weight and line type that the
    /// entity or its layer gives. Block references are expanded; dimensions and leaders become their
    /// lines, arrowheads and text. The hidden-lines view and the DXF writer both draw from this; the
    /// entities of hidden layers are left out unless asked for (the DXF writer keeps them on their layer, written as off).
    /// </summary>
    internal sealed partial class DrawingPrimitives
    {
        internal sealed partial class Style
        {
            /// <summary>
            /// The entity the primitive came from, which is the innermost one when blocks are
            /// expanded and not the block reference.
            /// </summary>
            public Entity Entity;
            /// <summary>
            /// Inherited from the outermost block reference, because each child takes its parent's
            /// LayerName before its own.
            /// </summary>
            public string LayerName;
            public Color Color;
            public float LineWeight;
            public string LineTypeName;
        }

        internal abstract partial class Primitive
        {
            public Style Style;
        }

        internal sealed partial class Polyline : Primitive
        {
            public Point3D[] Points;
            public bool Closed;
        }

        internal sealed partial class ArcPrimitive : Primitive
        {
            public Point3D Center;
            public double Radius;
            /// <summary>Start and end angle in radians, counterclockwise in the XY plane.</summary>
            public double StartAngle;
            public double EndAngle;
        }

        internal sealed partial class Fill : Primitive
        {
            /// <summary>The outline and holes, as closed point loops.</summary>
            public List<Point3D[]> Loops;
            public Region Region;
        }

        /// <summary>A triangle of a mesh.</summary>
        internal sealed partial class Face : Primitive
        {
            public Point3D[] Corners;
        }

        /// <summary>A point of a point cloud.</summary>
        internal sealed partial class Dot : Primitive
        {
            public Point3D Position;
        }

        /// <summary>A block reference kept as such (when blocks are not expanded).</summary>
        internal sealed partial class Insert : Primitive
        {
            public string BlockName;
            public Transformation Transformation;
        }

        internal sealed partial class TextPrimitive : Primitive
        {
            public Point3D InsertionPoint;
            public string Text;
            public double Height;
            public double Angle;
            public double Width;
            public Text.alignmentType Alignment;
        }

        private readonly Document _document;
        private readonly bool _expandBlocks;
        private readonly bool _hiddenLayers;
        private readonly double _chordalError;
        /// <summary>
        /// The output. It is filled only by the constructor, so it is complete once construction
        /// returns.
        /// </summary>
        public List<Primitive> Items { get; } = new List<Primitive>();

        /// <summary>The primitives of the document's entities, block references expanded.</summary>
        public DrawingPrimitives(Document document) : this(document, document.Entities, true)
        {
        }

        /// <param name="chordalError">How far the polylines a curve becomes may stray from it.</param>
        public DrawingPrimitives(Document document, IEnumerable<Entity> entities, bool expandBlocks, bool hiddenLayers = false, double chordalError = 0.01)
        {
            _document = document;
            _expandBlocks = expandBlocks;
            _hiddenLayers = hiddenLayers;
            _chordalError = chordalError;
            foreach (Entity entity in entities)
            {
                // Top-level entities start untransformed and have no parent, so their layer name
                // and fallback colour come from themselves.
                Add(entity, Transformation.CreateIdentity(), null, 0);
            }
        }

        private void Add(Entity entity, Transformation transform, Style parent, int depth)
        {
            // The depth guard stops a block that references itself, directly or through others,
            // after 17 levels (depths 0 to 16).
            if (entity == null || !entity.Visible || depth > 16) return;
            // An unknown layer name leaves layer null. The entity is then kept, and its colour
            // falls back to the parent's colour, then to black.
            _document.Layers.TryGetValue(entity.LayerName, out Layer layer);
            // This check runs at every nesting level, so a child on a hidden layer is dropped even
            // inside a visible block.
            if (layer != null && !layer.Visible && !_hiddenLayers) return;
            // Colour, weight and line type each take the entity's own value only when its method
            // is byEntity; otherwise the layer's value is used when a layer was found.
            var style = new Style
            {
                Entity = entity,
                LayerName = parent?.LayerName ?? entity.LayerName,
                Color = entity.ColorMethod == colorMethodType.byEntity ? entity.Color : layer?.Color ?? parent?.Color ?? Color.Black,
                LineWeight = entity.LineWeightMethod == colorMethodType.byEntity ? entity.LineWeight : layer?.LineWeight ?? entity.LineWeight,
                LineTypeName = entity.LineTypeMethod == colorMethodType.byEntity ? entity.LineTypeName : layer?.LineTypeName,
            };

            // Cases are tried top to bottom, so Arc, which derives from Circle, must come before
            // the Circle case, and both must precede the ICurve catch-all.
            switch (entity)
            {
                case BlockReference reference when !_expandBlocks:
                    // The stored transformation combines every enclosing reference, so the insert
                    // is placed in world coordinates even inside nested blocks.
                    Items.Add(new Insert { Style = style, BlockName = reference.BlockName, Transformation = transform * reference.Transformation });
                    break;
                case BlockReference reference:
                    if (_document.Blocks.TryGetValue(reference.BlockName, out Block block))
                    {
                        // The outer transform is applied after the reference's own, so a child is
                        // first placed in its block, then carried out through each enclosing
                        // level.
                        Transformation inner = transform * reference.Transformation;
                        foreach (Entity child in block.Entities)
                            Add(child, inner, style, depth + 1);
                    }
                    break;
                case LinearDim dim:
                    AddLinearDim(dim, transform, style);
                    break;
                case AngularDim angular:
                    AddAngularDim(angular, transform, style);
                    break;
                case MultilineText mtext:
                    AddMultilineText(mtext, transform, style);
                    break;
                case Text text:
                    AddText(text.InsertionPoint, text.TextString, text.Height, text.Plane, text.Alignment, text.Width, transform, style);
                    break;
                case Leader leader:
                    Point3D[] leaderPoints = leader.Vertices ?? new Point3D[0];
                    AddPolyline(leaderPoints, false, transform, style);
                    // The arrowhead's tip sits on the first vertex and points back along the first
                    // segment.
                    if (leaderPoints.Length >= 2) AddArrowhead(leaderPoints[0], leaderPoints[1], leader.ArrowheadSize, transform, style);
                    break;
                case Region region:
                    // Loops with fewer than three points cannot enclose an area and are dropped.
                    // If none remain, the region yields nothing at all.
                    var loops = region.ContourList.Select(c => Tessellate(c).Select(p => transform * p).ToArray()).Where(l => l.Length >= 3).ToList();
                    if (loops.Count == 0) break;
                    // The transform is applied to a clone, so the document's region is left
                    // unchanged.
                    var transformed = (Region)region.Clone();
                    transformed.TransformBy(transform);
                    Items.Add(new Fill { Style = style, Loops = loops, Region = transformed });
                    // Each loop is also emitted as a closed outline, so a consumer that ignores
                    // fills still draws the boundary.
                    foreach (var loop in loops) Items.Add(new Polyline { Style = style, Points = loop, Closed = true });
                    break;
                case Mesh mesh when mesh.Triangles != null:
                    foreach (IndexTriangle t in mesh.Triangles)
                        Items.Add(new Face { Style = style, Corners = new[] { t.V1, t.V2, t.V3 }.Select(v => transform * mesh.Vertices[v]).ToArray() });
                    foreach (IndexLine edge in mesh.Edges ?? new IndexLine[0])
                        AddPolyline(new[] { mesh.Vertices[edge.V1], mesh.Vertices[edge.V2] }, false, transform, style);
                    break;
                // Solids contribute only their edges, each tessellated to a polyline; faces are
                // not emitted.
                case Brep brep:
                    foreach (Brep.Edge edge in brep.Edges)
                        AddPolyline(Tessellate(edge.Curve), false, transform, style);
                    break;
                case FastPointCloud cloud:
                    foreach (Point3D p in cloud.Vertices)
                        Items.Add(new Dot { Style = style, Position = transform * p });
                    break;
                case Arc arc:
                    AddArc(arc.Center, arc.Radius, arc.Domain.Low, arc.Domain.High, arc.Plane, transform, style);
                    break;
                case Circle circle:
                    AddArc(circle.Center, circle.Radius, 0, 2 * Math.PI, circle.Plane, transform, style);
                    break;
                case CompositeCurve composite:
                    foreach (ICurve curve in composite.CurveList)
                        AddPolyline(Tessellate(curve), false, transform, style);
                    break;
                case ICurve curve:
                    AddPolyline(Tessellate(curve), curve.IsClosed, transform, style);
                    break;
                default:
                    // Any other entity with at least two vertices is drawn as an open polyline
                    // through them. Entities with one vertex or none yield nothing.
                    if (entity.Vertices != null && entity.Vertices.Length > 1) AddPolyline(entity.Vertices, false, transform, style);
                    break;
            }
        }

        private Point3D[] Tessellate(ICurve curve)
        {
            switch (curve)
            {
                case LinearPath path: return path.Vertices ?? new Point3D[0];
                case Line line: return new[] { line.StartPoint, line.EndPoint };
                default:
                    if (curve is Circle c)
                    {
                        // Uses segments of at most 5 degrees, and never fewer than 8. A full
                        // circle (2π) gives 72 segments and 73 points, first and last equal; a
                        // 10-degree arc gives 2, which is raised to 8.
                        int n = Math.Max(8, (int)Math.Ceiling(Math.Abs(c.Domain.Length) / (Math.PI / 36)));
                        return Enumerable.Range(0, n + 1).Select(i => c.PointAt(c.Domain.Low + c.Domain.Length * i / n)).ToArray();
                    }
                    // Other curve types use the chordal error passed to the constructor, 0.01 by
                    // default.
                    return curve.GetPointsByChordalError(_chordalError);
            }
        }

        private void AddPolyline(Point3D[] points, bool closed, Transformation transform, Style style)
        {
            // A single point or none is not a drawable line, so it is skipped.
            if (points == null || points.Length < 2) return;
            Items.Add(new Polyline { Style = style, Points = points.Select(p => transform * p).ToArray(), Closed = closed });
        }

        private void AddArc(Point3D center, double radius, double t0, double t1, Plane plane, Transformation transform, Style style)
        {
            // Angles are measured in the arc's plane; the drawing's planes are parallel to XY, so
            // the angle of the plane's X axis is added to bring them to the XY plane.
            double axisAngle = Math.Atan2(plane.AxisX.Y, plane.AxisX.X);
            // A plane whose normal points down sees angles mirrored. Negating and swapping the
            // ends keeps start before end counterclockwise in XY; with the X axis along +X, t0 = 0
            // and t1 = π/2 give a0 = −π/2 and a1 = 0.
            bool flipped = plane.AxisZ.Z < 0;
            double a0 = flipped ? axisAngle - t1 : axisAngle + t0;
            double a1 = flipped ? axisAngle - t0 : axisAngle + t1;
            Point3D start = transform * new Point3D(center.X + radius * Math.Cos(a0), center.Y + radius * Math.Sin(a0), center.Z);
            Point3D c = transform * center;
            // The scale is read from how far the transformed start point lies from the transformed
            // center; radius 2 under a 3× scale gives a distance of 6, so scale is 3. The floor of
            // 1e-12 avoids dividing by a zero radius.
            double scale = Math.Abs(new Vector3D(c, start).Length) / Math.Max(radius, 1e-12);
            // Rotation is how much the transform turned the start point about the center. Both
            // ends are shifted by it, so the sweep is kept.
            double rotation = Math.Atan2(start.Y - c.Y, start.X - c.X) - a0;
            Items.Add(new ArcPrimitive { Style = style, Center = c, Radius = radius * scale, StartAngle = a0 + rotation, EndAngle = a1 + rotation });
        }

        private void AddText(Point3D insertion, string text, double height, Plane plane, Text.alignmentType alignment, double width, Transformation transform, Style style)
        {
            // Null or empty strings produce no primitive.
            if (string.IsNullOrEmpty(text)) return;
            Point3D p = transform * insertion;
            // The angle is that of the plane's X axis after transforming, measured between two
            // transformed points, so block rotations carry into the text. The height is passed
            // through unscaled.
            Point3D ahead = transform * (insertion + plane.AxisX);
            Items.Add(new TextPrimitive
            {
                Style = style,
                InsertionPoint = p,
                Text = text,
                Height = height,
                Width = width,
                Angle = Math.Atan2(ahead.Y - p.Y, ahead.X - p.X),
                Alignment = alignment
            });
        }

        private void AddMultilineText(MultilineText text, Transformation transform, Style style)
        {
            IList<string> lines = text.GetLines();
            // Without a set line spacing, lines are 1.5 heights apart. With height 2 that is 3, so
            // the third line (i = 2) sits 6 units below the insertion point.
            double spacing = text.LineSpaceDistance > 0 ? text.LineSpaceDistance : text.Height * 1.5;
            // The insertion point is the first line's; the others follow below it.
            for (int i = 0; i < lines.Count; i++)
            {
                Point3D at = text.InsertionPoint - text.Plane.AxisY * (spacing * i);
                // Width is estimated from the character count, not measured from a font.
                AddText(at, lines[i], text.Height, text.Plane, text.Alignment, lines[i].Length * text.Height * Text.CharacterWidthRatio, transform, style);
            }
        }

        private void AddLinearDim(LinearDim dim, Transformation transform, Style style)
        {
            Plane plane = dim.Plane;
            Vector3D x = plane.AxisX, y = plane.AxisY;
            // lineY is the dimension line's offset from the plane origin along the plane's Y axis.
            // OnLine slides a point along Y to that offset and keeps its X, which gives the
            // dimension line's two ends.
            double lineY = Vector3D.Dot(new Vector3D(plane.Origin, dim.DimLinePosition), y);
            Point3D OnLine(Point3D p) => p + y * (lineY - Vector3D.Dot(new Vector3D(plane.Origin, p), y));
            Point3D a = OnLine(dim.ExtLine1), b = OnLine(dim.ExtLine2);
            AddPolyline(new[] { a, b }, false, transform, style);
            if (dim.ShowExtLine1) AddExtensionLine(dim.ExtLine1, a, dim.ExtLineOffset, transform, style);
            if (dim.ShowExtLine2) AddExtensionLine(dim.ExtLine2, b, dim.ExtLineOffset, transform, style);
            // Each arrowhead has its tip on one end and its back toward the other end.
            AddArrowhead(a, b, dim.ArrowheadSize, transform, style);
            AddArrowhead(b, a, dim.ArrowheadSize, transform, style);
            Point3D mid = Point3D.MidPoint(a, b) + y * (dim.Height * 0.25);
            // Line i is placed 1.5·height·i above the first, so the first line sits lowest.
            // Reverse only changes the order they are added, top line first. Text starts a quarter
            // height above the dimension line.
            foreach (var (line, index) in (dim.TextString ?? dim.GetDimensionText()).Split('\n').Select((l, i) => (l, i)).Reverse())
                AddText(mid + y * (dim.Height * 1.5 * index), line, dim.Height, plane, Text.alignmentType.BottomCenter, line.Length * dim.Height * Text.CharacterWidthRatio, transform, style);
        }

        private void AddExtensionLine(Point3D from, Point3D to, double offset, Transformation transform, Style style)
        {
            var v = new Vector3D(from, to);
            double length = v.Length;
            // When the feature point is within the offset of the dimension line, no extension line
            // is drawn.
            if (length <= offset) return;
            v.Normalize();
            // The line starts offset away from the feature point, moving toward the dimension
            // line.
            AddPolyline(new[] { from + v * offset, to + v * Math.Min(offset, 0.0) }, false, transform, style);
        }

        private void AddAngularDim(AngularDim dim, Transformation transform, Style style)
        {
            Point3D center = dim.Center;
            // The arc's radius is the text point's distance from the center, so the arc passes
            // through the text.
            double radius = new Vector3D(center, dim.TextPoint).Length;
            double a0 = dim.AngleOf(dim.StartPoint);
            double a1 = dim.AngleOf(dim.EndPoint);
            // Ensures a counterclockwise sweep. a0 = π/2 and a1 = −π/2 become a sweep from π/2 to
            // 3π/2, which is 180 degrees.
            if (a1 < a0) a1 += 2 * Math.PI;
            AddArc(center, radius, a0, a1, dim.Plane, transform, style);
            // A null text string gives width 0, and AddText then skips it.
            AddText(dim.TextPoint, dim.TextString, dim.Height, Plane.XY, Text.alignmentType.BottomCenter, (dim.TextString?.Length ?? 0) * dim.Height * Text.CharacterWidthRatio, transform, style);
        }

        private void AddArrowhead(Point3D tip, Point3D toward, double size, Transformation transform, Style style)
        {
            var v = new Vector3D(tip, toward);
            // A zero-length direction or a non-positive size gives no arrowhead, which avoids
            // normalizing a zero vector.
            if (v.Length < 1e-9 || size <= 0) return;
            v.Normalize();
            // The perpendicular is taken in the XY plane of the untransformed points.
            var n = new Vector3D(-v.Y, v.X, 0);
            Point3D back = tip + v * size;
            // The triangle is size long and size/3 wide at its back. The tip is repeated at the
            // end so the loop is explicitly closed.
            Point3D[] triangle = { tip, back + n * (size / 6), back - n * (size / 6), tip };
            var points = triangle.Select(p => transform * p).ToArray();
            Items.Add(new Fill { Style = style, Loops = new List<Point3D[]> { points }, Region = new Region(new LinearPath(points)) });
        }
    }
}
