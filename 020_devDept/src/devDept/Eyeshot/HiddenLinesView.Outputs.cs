using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using devDept.Eyeshot.Control;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    /// <summary>
    /// A workspace viewport's hidden-lines view: the document of the workspace in a viewport of the viewport's size, the
    /// layout asked (fitted or as the viewport shows it), and the pens its curves are drawn with, visible and hidden.
    /// </summary>
    public partial class HiddenLinesViewSettingsEx : HiddenLinesViewSettings
    {
        public HiddenLinesViewSettingsEx(Viewport viewport, IWorkspace workspace, hiddenLinesViewType viewType)
            : base(Eyeshot.viewType.Top, workspace.Document, viewport.Size)
        {
            HdlViewType = viewType;
            FillRegions = true;
            KeepEntityColor = true;
        }

        public hiddenLinesViewType HdlViewType { get; }

        public Pen PenSilhouette { get; set; } = new Pen(Color.Black, 3);
        public Pen PenEdge { get; set; } = new Pen(Color.Black, 1);
        public Pen PenWire { get; set; } = new Pen(Color.Black, 1);
        public Pen PenHiddenSilhouette { get; set; } = new Pen(Color.Gray, 1) { DashStyle = DashStyle.Dash };
        public Pen PenHiddenEdge { get; set; } = new Pen(Color.Gray, 1) { DashStyle = DashStyle.Dash };
        public Pen PenHiddenWire { get; set; } = new Pen(Color.Gray, 1) { DashStyle = DashStyle.Dash };
    }

    public partial class HiddenLinesView
    {
        /// <summary>The settings the view was made with.</summary>
        public HiddenLinesViewSettings HdlViewSettings => _settings;

        /// <summary>
        /// Draws the results (viewport pixels, Y up) into a rectangle of a drawing surface, scaled to fit it and centered:
        /// the filled regions, the edges, the silhouettes and the wires (each with the settings' pen, a pen of the curve's
        /// color and weight for plain settings) and the texts.
        /// </summary>
        internal void DrawResults(System.Drawing.Graphics graphics, RectangleF target)
        {
            Size size = _settings.ViewportSize;
            float scale = Math.Min(target.Width / Math.Max(1, size.Width), target.Height / Math.Max(1, size.Height));
            float left = target.Left + (target.Width - size.Width * scale) / 2;
            float top = target.Top + (target.Height - size.Height * scale) / 2;
            PointF ToTarget(Point3D p) => new PointF(left + (float)p.X * scale, top + (size.Height - (float)p.Y) * scale);
            var ex = _settings as HiddenLinesViewSettingsEx;

            foreach (HdlMesh region in Regions)
                using (var brush = new SolidBrush(ColorOf(region)))
                    foreach (IndexTriangle t in region.Mesh.Triangles)
                        graphics.FillPolygon(brush, new[] { ToTarget(region.Mesh.Vertices[t.V1]), ToTarget(region.Mesh.Vertices[t.V2]), ToTarget(region.Mesh.Vertices[t.V3]) });
            DrawCurves(graphics, Edges, ex?.PenEdge, ToTarget, scale);
            DrawCurves(graphics, Silhouettes, ex?.PenSilhouette, ToTarget, scale);
            DrawCurves(graphics, Wires, ex?.PenWire, ToTarget, scale);
            foreach (HdlText text in TextStrings)
            {
                float height = Math.Max(1, text.RectangleText.Height * scale);
                PointF origin = ToTarget(new Point3D(text.RectangleText.X, text.RectangleText.Y, 0));
                GraphicsState state = graphics.Save();
                graphics.TranslateTransform(origin.X, origin.Y);
                graphics.RotateTransform(-(float)text.GetAngle());
                using (var font = new Font(text.FontFamilyName, height, text.FontStyle, GraphicsUnit.Pixel))
                using (var brush = new SolidBrush(ColorOf(text)))
                    graphics.DrawString(text.Text, font, brush, 0, -height);
                graphics.Restore(state);
            }
        }

        private static void DrawCurves(System.Drawing.Graphics graphics, HdlCurve[] curves, Pen pen, Func<Point3D, PointF> toTarget, float scale)
        {
            foreach (HdlCurve curve in curves)
            {
                Pen own = pen == null ? new Pen(ColorOf(curve), ((curve.Attributes as GfxAttributes)?.LineWeight ?? 1) * Math.Max(1, scale)) : null;
                Pen used = own ?? pen;
                switch (curve)
                {
                    case HdlLinearPath path when path.Vertices.Length > 1:
                        graphics.DrawLines(used, Array.ConvertAll(path.Vertices, p => toTarget(p)));
                        break;
                    case HdlArc arc:
                        PointF center = toTarget(arc.Center);
                        float radius = (float)arc.Radius * scale;
                        if (radius > 0)
                        {
                            float start = -(float)(arc.Angle.t0 * 180 / Math.PI);
                            float sweep = -(float)((arc.Angle.t1 - arc.Angle.t0) * 180 / Math.PI);
                            graphics.DrawArc(used, center.X - radius, center.Y - radius, 2 * radius, 2 * radius, start, sweep);
                        }
                        break;
                }
                own?.Dispose();
            }
        }

        private static Color ColorOf(HdlResult result) => (result.Attributes as GfxAttributes)?.GetColor() ?? Color.Black;
    }

    /// <summary>A hidden-lines view written, once made, to a vector file (an enhanced metafile) of the viewport's size.</summary>
    public partial class HiddenLinesViewOnFile : HiddenLinesView
    {
        private readonly string _filePath;

        public HiddenLinesViewOnFile(HiddenLinesViewSettings settings, string filePath) : base(settings)
        {
            _filePath = filePath;
        }

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            base.DoWork(progress, cancellationToken);
            if (cancellationToken.IsCancellationRequested)
                return;
            Size size = HdlViewSettings.ViewportSize;
            using (var reference = new Bitmap(1, 1))
            using (System.Drawing.Graphics referenceGraphics = System.Drawing.Graphics.FromImage(reference))
            {
                IntPtr hdc = referenceGraphics.GetHdc();
                try
                {
                    using (var stream = new FileStream(_filePath, FileMode.Create))
                    using (var metafile = new Metafile(stream, hdc, new RectangleF(0, 0, size.Width, size.Height), MetafileFrameUnit.Pixel, EmfType.EmfPlusDual))
                    using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(metafile))
                        DrawResults(graphics, new RectangleF(0, 0, size.Width, size.Height));
                }
                finally
                {
                    referenceGraphics.ReleaseHdc(hdc);
                }
            }
        }
    }

    /// <summary>A hidden-lines view printed on a page: drawn, once made, into the page's print rectangle.</summary>
    public partial class HiddenLinesViewOnPaper : HiddenLinesView
    {
        public HiddenLinesViewOnPaper(HiddenLinesViewSettings settings) : base(settings) { }

        /// <summary>The part of the page the view is printed in (the page's units, hundredths of an inch).</summary>
        public RectangleF PrintRect { get; set; }

        /// <summary>Prints the view on the page the event gives.</summary>
        public void Print(PrintPageEventArgs e) => DrawResults(e.Graphics, PrintRect);
    }

    /// <summary>A hidden-lines view for a print preview, made for a paper of the size given (pixels).</summary>
    public partial class HiddenLinesViewOnPaperPreview : HiddenLinesViewOnPaper
    {
        public HiddenLinesViewOnPaperPreview(HiddenLinesViewSettings settings, Size paperSize) : base(settings)
        {
            PrintRect = new RectangleF(PointF.Empty, paperSize);
        }
    }
}
