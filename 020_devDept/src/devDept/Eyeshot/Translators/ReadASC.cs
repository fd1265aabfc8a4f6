/*
 * Turns a text stream into one point cloud. Each line is split on the separators, and up to six of
 * its leading tokens are parsed as invariant-culture numbers. The count parsed decides whether the
 * line is skipped or gives a plain or colored point. Result is set only after the whole stream is
 * read, and any exception is logged instead. The stream is closed in every case.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Reads an ASCII point cloud: one point a line, <c>x y z</c> and optionally its color
    /// <c>r g b</c> (0-255), the values separated by spaces, tabs, commas or semicolons. Lines
    /// that do not start with three numbers (headers, comments) are skipped.
    /// </summary>
    public partial class ReadASC : ReadFastPointCloudBase
    {
        private static readonly char[] Separators = { ' ', '\t', ',', ';' };

        public ReadASC(Stream stream) : base(stream) { }

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            try
            {
                var points = new List<Point3D>();
                int skipped = 0;
                var reader = new StreamReader(Stream);
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Progress follows the stream's byte position. A cancellation returns before
                    // Result is set; the finally block still closes the stream, but progress is
                    // not raised to 100.
                    if (!UpdateProgressAndCheckCancelled((int)Stream.Position, (int)Stream.Length, ParsingText, progress, cancellationToken))
                        return;
                    string[] tokens = line.Split(Separators, StringSplitOptions.RemoveEmptyEntries);
                    if (tokens.Length == 0) continue;
                    var values = new double[Math.Min(tokens.Length, 6)];
                    int count = 0;
                    // Parsing stops at the first non-number. "1 2 3 x" gives a plain point, and so
                    // does "1 2 3 255 0", because a color needs all three channels. Tokens after
                    // the sixth are never looked at.
                    while (count < values.Length && double.TryParse(tokens[count], NumberStyles.Float, CultureInfo.InvariantCulture, out values[count]))
                        count++;
                    if (count < 3)
                        skipped++;
                    else if (count < 6)
                        points.Add(new Point3D(values[0], values[1], values[2]));
                    else
                        points.Add(new PointRGB(values[0], values[1], values[2], Color.FromArgb(Channel(values[3]), Channel(values[4]), Channel(values[5]))));
                }
                if (skipped > 0)
                    log.AppendLine(skipped + " lines without a point were skipped.");
                AddPointCloud(points);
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
        /// Rounds and clamps a channel to 0-255: 12.6 gives 13, 300 gives 255 and -4 gives 0.
        /// </summary>
        private static int Channel(double value) => (int)Math.Max(0, Math.Min(255, Math.Round(value)));
    }
}
