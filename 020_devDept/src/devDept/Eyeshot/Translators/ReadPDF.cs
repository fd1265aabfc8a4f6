/*
 * Turns each PDF page's drawn paths into LinearPath entities: DoWork walks the pages from PdfPig,
 * shifting each page down by its height, picks one color per path and hands every subpath to
 * AddSubpath. AddSubpath follows the subpath's commands and emits one polyline per run of
 * connected points. Any exception is logged and leaves Result unset.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Graphics;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Reads the vector drawing of a PDF file, through PdfPig: each subpath that a page strokes or
    /// fills becomes a <see cref="LinearPath"/> (curves drawn by points) in the stroke's, else the
    /// fill's, color, in PDF units (1/72 inch). The pages are laid one below the other. Texts and
    /// images are not read.
    /// </summary>
    public partial class ReadPDF : ReadFileAsync
    {
        public ReadPDF(Stream stream) : base(stream) { }

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            try
            {
                using (PdfDocument document = PdfDocument.Open(Stream))
                {
                    // Running y offset: before a page's paths, it drops by that page's height, so
                    // two 792-unit pages span -792 to 0 and -1584 to -792.
                    double top = 0;
                    foreach (Page page in document.GetPages())
                    {
                        // On cancel, the finally block still closes the stream, but Result stays
                        // unset and progress is not brought to 100.
                        if (!UpdateProgressAndCheckCancelled(page.Number, document.NumberOfPages, ParsingText, progress, cancellationToken))
                            return;
                        top -= page.Height;
                        foreach (PdfPath path in page.Paths)
                        {
                            if (path.IsClipping || !(path.IsStroked || path.IsFilled)) continue;
                            // Stroke color wins over fill; the 0-1 components are scaled to 0-255,
                            // and a missing color gives black.
                            var (r, g, b) = (path.IsStroked ? path.StrokeColor : path.FillColor)?.ToRGBValues() ?? (0, 0, 0);
                            foreach (PdfSubpath subpath in path)
                                AddSubpath(subpath, top, Color.FromArgb((int)(r * 255), (int)(g * 255), (int)(b * 255)));
                        }
                    }
                }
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

        /// <summary>
        /// Adds one LinearPath for every run of points that a Move starts, each in the given color.
        /// </summary>
        private void AddSubpath(PdfSubpath subpath, double top, Color color)
        {
            var points = new List<Point3D>();
            Point3D At(PdfPoint p) => new Point3D(p.X, p.Y + top, 0);
            // A run of a single point draws nothing, so it is dropped.
            void Flush()
            {
                if (points.Count > 1)
                    Entities.Add(new LinearPath(points.ToArray()) { Color = color, ColorMethod = colorMethodType.byEntity });
                points = new List<Point3D>();
            }
            foreach (var command in subpath.Commands)
            {
                switch (command)
                {
                    case PdfSubpath.Move move:
                        Flush();
                        points.Add(At(move.Location));
                        break;
                    case PdfSubpath.Line line:
                        // The segment's start is taken only when no Move has given a first point.
                        if (points.Count == 0) points.Add(At(line.From));
                        points.Add(At(line.To));
                        break;
                    case PdfSubpath.BezierCurve curve:
                        if (points.Count == 0) points.Add(At(curve.StartPoint));
                        // The Bezier is flattened to 16 chords, and each chord's end point is
                        // added.
                        foreach (var piece in curve.ToLines(16)) points.Add(At(piece.To));
                        break;
                    case PdfSubpath.Close _:
                        // Closing repeats the first point so the polyline ends where it began.
                        if (points.Count > 1) points.Add((Point3D)points[0].Clone());
                        break;
                }
            }
            Flush();
        }
    }
}
