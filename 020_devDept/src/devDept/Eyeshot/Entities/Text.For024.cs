using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Text
    {
        /// <summary>A text on the XY plane in the text style of that name.</summary>
        public Text(Point3D insertionPoint, string text, double height, alignmentType alignment, string styleName) : this(Plane.XY, insertionPoint, text, height, alignment)
        {
            StyleName = styleName;
        }

        /// <summary>The name of the document's text style the text is written in (null: the default font).</summary>
        public string StyleName { get; set; }

        /// <summary>
        /// The outlines of the text's characters, in its text style's font (from
        /// <paramref name="workspace"/>'s document), each a closed polyline within
        /// <paramref name="tolerance"/> of the glyph's curves, at the text's height, alignment and
        /// place on its plane.
        /// </summary>
        public LinearPath[] ConvertToLinearPaths(double tolerance, IWorkspace workspace)
        {
            TextStyle style = null;
            var styles = workspace?.Document?.TextStyles;
            if (StyleName != null && styles != null && styles.Contains(StyleName))
                style = styles[StyleName];
            var result = new List<LinearPath>();
            if (string.IsNullOrEmpty(_text))
                return result.ToArray();
            using (var family = new FontFamily(style?.FontFamilyName ?? "Arial"))
            using (var path = new GraphicsPath())
            {
                var gdiStyle = (FontStyle)(int)(style?.Style ?? Eyeshot.fontStyle.Regular);
                // The em size that makes the capitals' height (a capital H's) the text's height.
                double emSize = _height * 1000 / CapitalBounds(family, gdiStyle, 1000).Height;
                path.AddString(_text, family, (int)gdiStyle, (float)emSize, new PointF(0, 0), StringFormat.GenericTypographic);
                path.Flatten(new System.Drawing.Drawing2D.Matrix(), (float)tolerance);
                PointF[] points = path.PathPoints;
                byte[] types = path.PathTypes;
                if (points.Length == 0)
                    return result.ToArray();
                // The baseline: the foot of a capital H at that size.
                double ascent = CapitalBounds(family, gdiStyle, emSize).Bottom;
                double widthFactor = WidthFactor * (style?.WidthFactor ?? 1);
                RectangleF bounds = path.GetBounds();
                double w = bounds.Right * widthFactor, h = _height;
                string a = _alignment.ToString();
                double x0 = a.EndsWith("Left") ? 0 : a.EndsWith("Center") ? -w / 2 : -w;
                double y0 = a.StartsWith("Top") ? -h : a.StartsWith("Middle") ? -h / 2 : 0;
                var contour = new List<Point3D>();
                for (int i = 0; i < points.Length; i++)
                {
                    if ((types[i] & (byte)PathPointType.PathTypeMask) == (byte)PathPointType.Start && contour.Count > 0)
                    {
                        result.Add(Close(contour));
                        contour = new List<Point3D>();
                    }
                    // The glyphs' Y grows downwards from the top of the cell; the baseline is at the ascent.
                    contour.Add(Plane.PointAt(x0 + points[i].X * widthFactor, y0 + ascent - points[i].Y));
                }
                if (contour.Count > 0)
                    result.Add(Close(contour));
            }
            foreach (var lp in result)
            {
                lp.LayerName = LayerName;
                lp.Color = Color;
                lp.ColorMethod = ColorMethod;
            }
            return result.ToArray();
        }

        /// <summary>The box of the font's capital H at an em size, in the glyphs' coordinates (Y down from the top of the cell).</summary>
        private static RectangleF CapitalBounds(FontFamily family, FontStyle style, double emSize)
        {
            using (var path = new GraphicsPath())
            {
                path.AddString("H", family, (int)style, (float)emSize, new PointF(0, 0), StringFormat.GenericTypographic);
                return path.GetBounds();
            }
        }

        private static LinearPath Close(List<Point3D> contour)
        {
            if (!contour[0].Equals(contour[contour.Count - 1]))
                contour.Add(contour[0]);
            return new LinearPath(contour.ToArray());
        }
    }
}
