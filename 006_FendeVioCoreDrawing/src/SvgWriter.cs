using System.Drawing;
using System.Globalization;
using System.Text;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using static devDept.Eyeshot.HiddenLinesView;
using DrawingPoint3D = devDept.Geometry.Point3D;

namespace FendeVio.Core.Drawing;

/// <summary>
/// Converts hidden-lines views into SVG. This writer operates in view-local
/// model coordinates (x = view-right, y = view-up): the negated Y axis maps
/// model-up onto SVG's downward-increasing Y, and one view inch becomes one SVG
/// unit, so <c>width/height</c> stays in inches and downstream plotters keep
/// deterministic paper sizing. Stroke widths are paper-pixel authored but carry
/// <c>vector-effect="non-scaling-stroke"</c> so renderers match AutoCAD LAYOUT
/// <c>.plt</c> pixel semantics at any displayed paper size; hatch regions are
/// filled polygons in triangle order. Text is emitted as native <c>&lt;text&gt;</c>
/// so PDF/EMF/HPGL backends rasterize it consistently with the other linework.
/// </summary>
public sealed class SvgWriter(SvgColorMode colorMode, double viewToWorld, linearUnitsType units, Func<string, float[]?> lineTypePattern)
{
    /// <summary>One full turn in radians.</summary>
    private const double FullTurn = 2.0 * Math.PI;
    /// <summary>Numerical tolerance below a full turn, above which an arc is a complete circle; also the threshold for a non-zero text angle.</summary>
    private const double FullTurnTolerance = 1e-6;
    /// <summary>Radius, in paper pixels, of SVG circles standing in for degenerate points.</summary>
    private const double PointRadiusPixels = 1.5;
    /// <summary>Polyline facets per NURBS control point — enough for CAD-screen cleanliness.</summary>
    private const int SplineSegmentsPerControlPoint = 8;
    /// <summary>Minimum facets for any spline, so deformation and shape curves stay visibly carved.</summary>
    private const int SplineMinimumSegments = 16;
    /// <summary>Width, in paper pixels, of the matched overdraw stroke on filled hatch triangles. A 0.3 px fill-colored overdraw closes hairline seams between adjacent triangles below one screen pixel without bloating the artwork.</summary>
    private const double TriangleSeamStrokePixels = 0.3;
    /// <summary>
    /// How much em the caps-height consumes: SVG <c>font-size</c> is the em
    /// square while reviewers measure the cap height, so the reproduction size
    /// is <c>capHeight * (1 / 0.72)</c>.
    /// </summary>
    private const double EmPerCapHeight = 1.0 / 0.72;
    /// <summary>Dot share of a linetype pattern, also used as the page margin fraction.</summary>
    private const double DotFractionOfPattern = 0.02;
    /// <summary>Nominal long-edge size given unitless artwork, so bare SVGs stay legible at any DPI.</summary>
    private const double UnitlessPagePixels = 2000.0;
    /// <summary>Floor for the paper-pixel stroke width, so faint hairlines never vanish on rasterizers that ignore the attribute.</summary>
    private const double MinimumStrokePixels = 1.0;

    private readonly Func<string, float[]?> _lineTypePattern = lineTypePattern;
    private readonly SvgColorMode _colorMode = colorMode;
    /// <summary>
    /// A zero, negative, NaN or infinite scale falls back to 1.0, so coordinates never collapse or
    /// overflow.
    /// </summary>
    private readonly double _scale = viewToWorld > 0.0 && double.IsFinite(viewToWorld) ? viewToWorld : 1.0;
    private readonly linearUnitsType _units = units;
    private readonly StringBuilder _body = new StringBuilder();

    private double _minX = double.PositiveInfinity;
    private double _minY = double.PositiveInfinity;
    private double _maxX = double.NegativeInfinity;
    private double _maxY = double.NegativeInfinity;

    public string Write(HiddenLinesView view)
    {
        // Order is paint order. Silhouettes, edges and wires come first, then filled regions and
        // text meshes, and native text strings last, so later groups cover earlier ones.
        WriteCurves(view.Silhouettes);
        WriteCurves(view.Edges);
        WriteCurves(view.Wires);
        WriteMeshes(view.Regions);
        WriteMeshes(view.Texts);
        WriteTexts(view.TextStrings);

        // No finite geometry written leaves min > max. The page then becomes a 1 x 1 box at the
        // origin plus margin: viewBox 0 0 1.04 1.04.
        var hasBounds = _minX <= _maxX && _minY <= _maxY;
        var width = hasBounds ? _maxX - _minX : 1.0;
        var height = hasBounds ? _maxY - _minY : 1.0;
        // Example: bounds 0..100 by 0..50 give margin 2 and viewBox -2 -2 104 54.
        var margin = Math.Max(width, height) * DotFractionOfPattern;
        var minX = hasBounds ? _minX - margin : 0.0;
        var minY = hasBounds ? _minY - margin : 0.0;
        width += 2.0 * margin;
        height += 2.0 * margin;
        // Must run after the margin is added, so the physical size includes it.
        var (pageWidth, pageHeight) = PageSize(width, height);

        var document = new StringBuilder();
        document.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"no\"?>\r\n");
        document.Append("<svg xmlns=\"http://www.w3.org/2000/svg\" version=\"1.1\" ");
        // Both strings already carry their unit suffix from PageSize.
        document.Append("width=\"").Append(pageWidth).Append("\" height=\"").Append(pageHeight).Append("\" ");
        document.Append("viewBox=\"").Append(F(minX)).Append(' ').Append(F(minY)).Append(' ')
            .Append(F(width)).Append(' ').Append(F(height)).Append("\">\r\n");
        // The group default of fill none keeps curves unfilled; filled mesh paths override it per
        // element.
        document.Append("<g fill=\"none\" stroke-linecap=\"round\" stroke-linejoin=\"round\">\r\n");
        document.Append(_body);
        document.Append("</g>\r\n</svg>\r\n");
        return document.ToString();
    }

    /// <summary>
    /// Physical page dimensions: the artwork's view units expressed in the drawing
    /// unit's real-world size, so the PDF MediaBox, the HPGL IW window, and the
    /// EMF bounds all carry truthful measurements. Unitless output falls back to
    /// a fixed long edge — a bare SVG has no physical meaning to preserve.
    /// </summary>
    private (string Width, string Height) PageSize(double width, double height)
    {
        (string Unit, double PagePerView) physical = _units switch
        {
            linearUnitsType.Millimeters => ("mm", 1.0),
            linearUnitsType.Centimeters => ("cm", 1.0),
            linearUnitsType.Decimeters => ("cm", 10.0),
            linearUnitsType.Meters => ("mm", 1000.0),
            linearUnitsType.Inches => ("in", 1.0),
            linearUnitsType.Feet => ("in", 12.0),
            linearUnitsType.Yards => ("in", 36.0),
            linearUnitsType.Microns => ("mm", 0.001),
            linearUnitsType.Mils => ("in", 0.001),
            // No engineering unit: scale to a nominal 2000-pixel long edge so the
            // plotter backends never choke on a zero- or degenerate-size page.
            _ => ("px", UnitlessPagePixels / Math.Max(Math.Max(width, height), double.Epsilon)),
        };
        // Example: Feet with a view width of 104 gives "1248in". Unitless with long edge 104 gives
        // factor 2000/104, so the long edge reads "2000px". double.Epsilon keeps an empty extent
        // from dividing by zero.
        return (F(width * physical.PagePerView) + physical.Unit, F(height * physical.PagePerView) + physical.Unit);
    }

    private void WriteCurves(HiddenLinesView.HdlCurve[]? curves)
    {
        if (curves is null) return;
        foreach (var curve in curves)
        {
            // Curve kinds other than these five are skipped without output.
            if (curve is HdlLinearPath path) WriteLinearPath(path);
            else if (curve is HdlArc arc) WriteArc(arc);
            else if (curve is HdlEllipticalArc ellipse) WriteEllipticalArc(ellipse);
            else if (curve is HdlSpline spline) WriteSpline(spline);
            else if (curve is HdlPoint point) WritePoint(point);
        }
    }

    private void WriteLinearPath(HdlLinearPath path)
    {
        if (path.Vertices is null || path.Vertices.Length == 0) return;
        if (path.Vertices.Length == 1)
        {
            // A single vertex is drawn as a dot. The radius is multiplied by _scale, so it is in
            // view units while the stroke stays in device pixels.
            WriteCircle(Map(path.Vertices[0].X, path.Vertices[0].Y), PointRadiusPixels * _scale, path);
            return;
        }

        var data = new StringBuilder();
        for (var i = 0; i < path.Vertices.Length; i++)
        {
            var point = Map(path.Vertices[i].X, path.Vertices[i].Y);
            data.Append(i == 0 ? 'M' : 'L').Append(F(point.X)).Append(' ').Append(F(point.Y));
        }
        WritePath(data.ToString(), path, filled: false);
    }

    private void WriteArc(HdlArc arc)
    {
        var radius = arc.Radius * _scale;
        if (radius <= 0.0) return;
        var center = Map(arc.Center.X, arc.Center.Y);
        var t0 = arc.Angle.t0;
        var t1 = arc.Angle.t1;
        // A span within 1e-6 of 2π is written as a circle, because an SVG arc whose start and end
        // coincide draws nothing.
        if (Math.Abs(t1 - t0) >= FullTurn - FullTurnTolerance)
        {
            WriteCircle(center, radius, arc);
            return;
        }

        // Points are built from the unscaled model radius because Map applies _scale itself.
        var start = Map(arc.Center.X + (arc.Radius * Math.Cos(t0)), arc.Center.Y + (arc.Radius * Math.Sin(t0)));
        var mid = Map(
            arc.Center.X + (arc.Radius * Math.Cos((t0 + t1) / 2.0)),
            arc.Center.Y + (arc.Radius * Math.Sin((t0 + t1) / 2.0)));
        var end = Map(arc.Center.X + (arc.Radius * Math.Cos(t1)), arc.Center.Y + (arc.Radius * Math.Sin(t1)));
        WriteArcPath(start, mid, end, center, radius, radius, 0.0, Math.Abs(t1 - t0), arc);
    }

    private void WriteEllipticalArc(HdlEllipticalArc ellipse)
    {
        var radiusX = ellipse.RadiusX * _scale;
        var radiusY = ellipse.RadiusY * _scale;
        var plane = ellipse.Plane;
        if (radiusX <= 0.0 || radiusY <= 0.0 || plane is null) return;

        var center = Map(plane.Origin.X, plane.Origin.Y);
        // Negated because Map flips Y, so a counter-clockwise model axis angle becomes a clockwise
        // SVG rotation.
        var rotationDegrees = -Math.Atan2(plane.AxisX.Y, plane.AxisX.X) * 180.0 / Math.PI;
        var t0 = ellipse.Angle.t0;
        var t1 = ellipse.Angle.t1;
        if (Math.Abs(t1 - t0) >= FullTurn - FullTurnTolerance)
        {
            _body.Append("<ellipse cx=\"").Append(F(center.X)).Append("\" cy=\"").Append(F(center.Y))
                .Append("\" rx=\"").Append(F(radiusX)).Append("\" ry=\"").Append(F(radiusY)).Append('"');
            // A rotation under 1e-9 degrees is omitted to keep the output minimal.
            if (Math.Abs(rotationDegrees) > 1e-9)
                _body.Append(" transform=\"rotate(").Append(F(rotationDegrees)).Append(' ')
                    .Append(F(center.X)).Append(' ').Append(F(center.Y)).Append(")\"");
            AppendStrokeAttributes(ellipse);
            _body.Append(" />\r\n");
            // A square of the larger radius encloses the ellipse at any rotation, at the cost of a
            // looser page.
            ExpandBounds(center.X - Math.Max(radiusX, radiusY), center.Y - Math.Max(radiusX, radiusY));
            ExpandBounds(center.X + Math.Max(radiusX, radiusY), center.Y + Math.Max(radiusX, radiusY));
            return;
        }

        (double X, double Y) EllipsePoint(double theta)
        {
            double localX = ellipse.RadiusX * Math.Cos(theta);
            double localY = ellipse.RadiusY * Math.Sin(theta);
            return Map(
                plane.Origin.X + (localX * plane.AxisX.X) + (localY * plane.AxisY.X),
                plane.Origin.Y + (localX * plane.AxisX.Y) + (localY * plane.AxisY.Y));
        }
        var start = EllipsePoint(t0);
        var mid = EllipsePoint((t0 + t1) / 2.0);
        var end = EllipsePoint(t1);
        WriteArcPath(start, mid, end, center, radiusX, radiusY, rotationDegrees, Math.Abs(t1 - t0), ellipse);
    }

    private void WriteArcPath(
        (double X, double Y) start,
        (double X, double Y) mid,
        (double X, double Y) end,
        (double X, double Y) center,
        double rx,
        double ry,
        double rotationDegrees,
        double sweepRadians,
        HdlResult source)
    {
        // The sweep flag follows the orientation of start -> mid around the
        // center; the large-arc flag is set when the arc spans more than a half turn.
        var sweep = (start.X - center.X) * (mid.Y - center.Y) - (start.Y - center.Y) * (mid.X - center.X) > 0 ? 1 : 0;
        // Uses the absolute parameter span, so a reversed angle interval still picks the correct
        // large-arc flag.
        var largeArc = sweepRadians > Math.PI ? 1 : 0;

        var data = new StringBuilder();
        data.Append('M').Append(F(start.X)).Append(' ').Append(F(start.Y));
        data.Append('A').Append(F(rx)).Append(' ').Append(F(ry)).Append(' ').Append(F(rotationDegrees))
            .Append(' ').Append(largeArc).Append(' ').Append(sweep)
            .Append(' ').Append(F(end.X)).Append(' ').Append(F(end.Y));
        WritePath(data.ToString(), source, filled: false);

        var maxRadius = Math.Max(rx, ry);
        ExpandBounds(center.X - maxRadius, center.Y - maxRadius);
        ExpandBounds(center.X + maxRadius, center.Y + maxRadius);
    }

    private void WriteSpline(HdlSpline spline)
    {
        // At least two control points and a knot vector are required; otherwise the spline is
        // dropped.
        if (spline.ControlPoints is null || spline.ControlPoints.Length < 2 || spline.KnotVector is null) return;

        // Facet the NURBS curve into a polyline instead of emitting SVG cubics:
        // rasterizers that ignore vector-effect keep correct geometry, and many
        // spline arcs stay cheap to render.
        Curve nurbs;
        try
        {
            nurbs = new Curve(spline.Degree, spline.KnotVector, spline.ControlPoints, false);
        }
        catch (Exception)
        {
            // A degenerate knot vector must never drop the spline from the drawing.
            var fallback = new StringBuilder();
            for (var i = 0; i < spline.ControlPoints.Length; i++)
            {
                var point = Map(spline.ControlPoints[i].X, spline.ControlPoints[i].Y);
                fallback.Append(i == 0 ? 'M' : 'L').Append(F(point.X)).Append(' ').Append(F(point.Y));
            }
            WritePath(fallback.ToString(), spline, filled: false);
            return;
        }

        // Example: 5 control points give max(16, 40) = 40 segments, that is 41 samples.
        var segments = Math.Max(SplineMinimumSegments, spline.ControlPoints.Length * SplineSegmentsPerControlPoint);
        var domain = nurbs.Domain;
        var data = new StringBuilder();
        // The <= includes i == segments, so the last sample lands exactly on domain.High and the
        // curve ends at its true end point.
        for (var i = 0; i <= segments; i++)
        {
            var t = domain.Low + ((domain.High - domain.Low) * i / segments);
            DrawingPoint3D point = nurbs.PointAt(t);
            var sample = Map(point.X, point.Y);
            data.Append(i == 0 ? 'M' : 'L').Append(F(sample.X)).Append(' ').Append(F(sample.Y));
        }
        WritePath(data.ToString(), spline, filled: false);
    }

    private void WritePoint(HdlPoint point)
    {
        if (point.Vertex is null) return;
        WriteCircle(Map(point.Vertex.X, point.Vertex.Y), PointRadiusPixels * _scale, point);
    }

    private void WriteCircle((double X, double Y) center, double radius, HdlResult source)
    {
        _body.Append("<circle cx=\"").Append(F(center.X)).Append("\" cy=\"").Append(F(center.Y))
            .Append("\" r=\"").Append(F(radius)).Append('"');
        AppendStrokeAttributes(source);
        _body.Append(" />\r\n");
        ExpandBounds(center.X - radius, center.Y - radius);
        ExpandBounds(center.X + radius, center.Y + radius);
    }

    private void WriteMeshes(HiddenLinesView.HdlMesh[]? meshes)
    {
        if (meshes is null) return;
        foreach (var item in meshes)
        {
            var mesh = item.Mesh;
            if (mesh?.Vertices is null || mesh.Triangles is null || mesh.Triangles.Length == 0) continue;

            // Regions arrive as filled triangles; hair strokes in the fill color
            // close the seams between adjacent triangles.
            var data = new StringBuilder();
            foreach (var triangle in mesh.Triangles)
            {
                // Triangle indices are used directly, so they must be valid indices into
                // mesh.Vertices.
                var a = Map(mesh.Vertices[triangle.V1].X, mesh.Vertices[triangle.V1].Y);
                var b = Map(mesh.Vertices[triangle.V2].X, mesh.Vertices[triangle.V2].Y);
                var c = Map(mesh.Vertices[triangle.V3].X, mesh.Vertices[triangle.V3].Y);
                data.Append('M').Append(F(a.X)).Append(' ').Append(F(a.Y))
                    .Append('L').Append(F(b.X)).Append(' ').Append(F(b.Y))
                    .Append('L').Append(F(c.X)).Append(' ').Append(F(c.Y))
                    .Append('Z');
            }
            // All triangles share one path with the nonzero rule, so overlapping triangles of the
            // same mesh never cancel each other out.
            WritePath(data.ToString(), item, filled: true);
        }
    }

    private void WriteTexts(HiddenLinesView.HdlText[]? texts)
    {
        if (texts is null) return;
        foreach (var text in texts)
        {
            if (string.IsNullOrEmpty(text.Text)) continue;
            var rectangle = text.RectangleText;
            var angle = text.GetAngle();
            var fill = Html(ColorFor(text));
            var origin = Map(rectangle.X, rectangle.Y);
            var widthWorld = rectangle.Width * _scale;
            var heightWorld = rectangle.Height * _scale;
            // The caps height (RectangleText.Height) reproduces the typeface size;
            // see EmPerCapHeight for why SVG font-size carries the em conversion.
            var emSize = heightWorld * EmPerCapHeight;

            _body.Append("<text x=\"").Append(F(origin.X)).Append("\" y=\"").Append(F(origin.Y)).Append('"');
            _body.Append(" font-size=\"").Append(F(emSize)).Append('"');
            if (!string.IsNullOrWhiteSpace(text.FontFamilyName))
                _body.Append(" font-family=\"").Append(Escape(text.FontFamilyName)).Append('"');
            var style = text.FontStyle.ToString();
            if (style.Contains("Bold", StringComparison.OrdinalIgnoreCase)) _body.Append(" font-weight=\"bold\"");
            if (style.Contains("Italic", StringComparison.OrdinalIgnoreCase)) _body.Append(" font-style=\"italic\"");
            // textLength with spacingAndGlyphs stretches or squeezes the glyphs to the captured
            // rectangle width, so font substitution cannot change the extent. A zero width leaves
            // natural spacing.
            if (widthWorld > 0.0)
                _body.Append(" textLength=\"").Append(F(widthWorld))
                    .Append("\" lengthAdjust=\"spacingAndGlyphs\"");
            _body.Append(" fill=\"").Append(fill).Append("\" stroke=\"none\"");

            var transform = new StringBuilder();
            // The angle is negated for the same Y flip as the coordinates.
            if (Math.Abs(angle) > FullTurnTolerance)
                transform.Append("rotate(").Append(F(-angle)).Append(' ').Append(F(origin.X)).Append(' ').Append(F(origin.Y)).Append(')');
            if (text.IsFlipped)
                transform.Append(" rotate(180 ").Append(F(origin.X + (widthWorld / 2.0))).Append(' ').Append(F(origin.Y - (heightWorld / 2.0))).Append(')');
            if (transform.Length > 0)
                _body.Append(" transform=\"").Append(transform.ToString().Trim()).Append('"');
            _body.Append('>').Append(Escape(text.Text)).Append("</text>\r\n");

            // Grow each side by the text rectangle's diagonal so rotated and
            // flipped strings stay inside the bounds.
            var diagonal = Math.Sqrt((widthWorld * widthWorld) + (heightWorld * heightWorld));
            ExpandBounds(origin.X - diagonal, origin.Y - diagonal);
            ExpandBounds(origin.X + diagonal, origin.Y + diagonal);
        }
    }

    private void WritePath(string d, HdlResult source, bool filled)
    {
        _body.Append("<path d=\"").Append(d).Append('"');
        if (filled)
        {
            // Filled only (HdlMesh regions): a thin stroke in the fill color
            // closes the seams between triangles.
            var hatchColor = Html(ColorFor(source));
            _body.Append(" fill=\"").Append(hatchColor).Append("\" fill-rule=\"nonzero\"");
            _body.Append(" stroke=\"").Append(hatchColor)
                .Append("\" stroke-width=\"").Append(F(TriangleSeamStrokePixels))
                .Append("\" vector-effect=\"non-scaling-stroke\"");
        }
        else
        {
            AppendStrokeAttributes(source);
        }
        _body.Append(" />\r\n");
        ExpandBoundsFromPath(d);
    }

    private void AppendStrokeAttributes(HdlResult source)
    {
        var attributes = (GfxAttributes)source.Attributes;
        // Paper-pixel stroke authoring: the attribute's line weight is written as
        // the stroke width, and the non-scaling-stroke effect makes renderers
        // interpret it as device pixels at any displayed paper size — no
        // view-scale multiplication in the vector space.
        var strokeWidth = Math.Max((double)(attributes?.LineWeight ?? 0), MinimumStrokePixels);
        _body.Append(" stroke=\"").Append(Html(ColorFor(source))).Append('"');
        _body.Append(" stroke-width=\"").Append(F(strokeWidth)).Append("\" vector-effect=\"non-scaling-stroke\"");
        var dash = DashArrayFor(source);
        if (dash is not null) _body.Append(" stroke-dasharray=\"").Append(dash).Append('"');
    }

    private string? DashArrayFor(HdlResult source)
    {
        var lineTypeName = ((GfxAttributes)source.Attributes)?.LineTypeName;
        // A missing name or "Continuous" means a solid line, so no dasharray is written.
        if (string.IsNullOrWhiteSpace(lineTypeName) || lineTypeName.Equals("Continuous", StringComparison.OrdinalIgnoreCase)) return null;
        var pattern = _lineTypePattern(lineTypeName);
        // A pattern with fewer than two entries cannot form a dash/gap pair and is drawn solid.
        if (pattern is null || pattern.Length < 2) return null;

        // The linetype scale is taken from the owning entity when there is one.
        var scale = source.Entity?.LineTypeScale ?? 1.0;
        if (scale <= 0.0 || !double.IsFinite(scale)) scale = 1.0;
        var total = 0.0;
        foreach (var value in pattern) total += Math.Abs(value);
        // An all-zero pattern would give an all-zero dasharray, so the line is drawn solid
        // instead.
        if (total <= 0.0) return null;

        // Dash and gap lengths are written as absolute values in pattern order.
        // Zero-length dot entries are floored to 2% of the pattern so the dot
        // stays visible under round caps.
        var dotLength = total * DotFractionOfPattern * scale;
        var values = new List<string>(pattern.Length);
        foreach (var gap in pattern)
        {
            var value = Math.Abs(gap) * scale;
            values.Add(F(value > 0.0 ? value : dotLength));
        }
        return string.Join(' ', values);
    }

    private Color ColorFor(HdlResult source)
    {
        // A missing or empty color falls back to black before the color mode is applied, so
        // PaperInk never receives an empty color.
        var color = ((GfxAttributes)source.Attributes)?.GetColor() ?? Color.Black;
        if (color.IsEmpty) color = Color.Black;
        return _colorMode switch
        {
            SvgColorMode.PaperInk => PaperInk.ForWhitePaper(color),
            SvgColorMode.Monochrome => Color.Black,
            _ => color,
        };
    }

    private (double X, double Y) Map(double x, double y) => (x * _scale, -y * _scale);

    private void ExpandBounds(double x, double y)
    {
        if (!double.IsFinite(x) || !double.IsFinite(y)) return;
        if (x < _minX) _minX = x;
        if (x > _maxX) _maxX = x;
        if (y < _minY) _minY = y;
        if (y > _maxY) _maxY = y;
    }

    /// <summary>SVG-path-driven bounds growth so page sizing covers every path end point.</summary>
    private void ExpandBoundsFromPath(string d)
    {
        var index = 0;
        while (index < d.Length)
        {
            var command = d[index++];
            if (command == 'Z') continue;
            // Relies on this class emitting only M, L, A and Z. After A come rx, ry, rotation and
            // the two flags, then one end point. Every other command is followed by exactly one x
            // y pair.
            if (command == 'A') SkipNumbers(d, ref index, 5); // rx ry rotation flags
            var x = ReadNumber(d, ref index);
            var y = ReadNumber(d, ref index);
            ExpandBounds(x, y);
        }
    }

    private static void SkipNumbers(string d, ref int i, int count)
    {
        for (var skip = 0; skip < count; skip++) ReadNumber(d, ref i);
    }

    private static double ReadNumber(string d, ref int i)
    {
        while (i < d.Length && d[i] == ' ') i++;
        var start = i;
        while (i < d.Length && (char.IsDigit(d[i]) || d[i] == '-' || d[i] == '.' || d[i] == 'E' || d[i] == 'e' || (d[i] == '+' && i > start))) i++;
        var value = d.AsSpan(start, i - start);
        while (i < d.Length && d[i] == ' ') i++;
        return double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out var number) ? number : double.NaN;
    }

    private static string F(double value)
    {
        if (!double.IsFinite(value)) return "0";
        // Example: -0.00001 rounds to zero and is written "0" rather than "-0". Non-finite values
        // are also written "0" so the markup stays parseable.
        var rounded = Math.Round(value, 4);
        // Four decimals are well below one paper pixel even on large sheets;
        // trimming round-off noise keeps the SVG byte-deterministic across runs.
        return rounded == 0.0 ? "0" : rounded.ToString("0.####", CultureInfo.InvariantCulture);
    }

    private static string Html(Color color) =>
        "#" + color.R.ToString("x2", CultureInfo.InvariantCulture)
        + color.G.ToString("x2", CultureInfo.InvariantCulture)
        + color.B.ToString("x2", CultureInfo.InvariantCulture);

    private static string Escape(string value) =>
        value.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
}
