using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Reads the tool path of a G-code (NC) program: straight moves (G0 rapid, G1 feed) joined
    /// into <see cref="LinearPath"/>s, arcs (G2 clockwise, G3 counter-clockwise, in the XY plane,
    /// centre given by I J or radius by R) as <see cref="Arc"/>s. Coordinates are absolute (G90)
    /// or incremental (G91); comments in parentheses or after a semicolon, line numbers and the
    /// other words are ignored. The path starts at the origin.
    /// </summary>
    public partial class ReadGCode : ReadFileAsync
    {
        private readonly bool readRapidMoves;

        /// <param name="stream">The program.</param>
        /// <param name="readRapidMoves">Whether the rapid moves (G0) are read too, or only the moves that cut.</param>
        public ReadGCode(Stream stream, bool readRapidMoves) : base(stream)
        {
            this.readRapidMoves = readRapidMoves;
        }

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            try
            {
                var position = new Point3D(0, 0, 0);
                var path = new List<Point3D>();
                int motion = 0;
                bool incremental = false;
                var reader = new StreamReader(Stream);
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (!UpdateProgressAndCheckCancelled((int)Stream.Position, (int)Stream.Length, ParsingText, progress, cancellationToken))
                        return;
                    var words = Words(line);
                    bool moves = false;
                    foreach (var (letter, value) in words)
                    {
                        if (letter == 'G' && value >= 0 && value <= 3 && value == Math.Floor(value)) motion = (int)value;
                        else if (letter == 'G' && value == 90) incremental = false;
                        else if (letter == 'G' && value == 91) incremental = true;
                        else if (letter == 'X' || letter == 'Y' || letter == 'Z') moves = true;
                    }
                    if (!moves) continue;

                    var target = new Point3D(Word(words, 'X', incremental ? 0 : position.X), Word(words, 'Y', incremental ? 0 : position.Y), Word(words, 'Z', incremental ? 0 : position.Z));
                    if (incremental) target = new Point3D(position.X + target.X, position.Y + target.Y, position.Z + target.Z);

                    if (motion >= 2)
                    {
                        Flush(path);
                        Entities.Add(ArcMove(position, target, motion == 2, words));
                    }
                    else if (motion == 1 || readRapidMoves)
                    {
                        if (path.Count == 0) path.Add(position);
                        path.Add(target);
                    }
                    else
                        Flush(path);
                    position = target;
                }
                Flush(path);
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

        /// <summary>The arc from <paramref name="start"/> to <paramref name="end"/> about the centre given by I J (offsets from the start) or by the radius R.</summary>
        private static Arc ArcMove(Point3D start, Point3D end, bool clockwise, List<(char Letter, double Value)> words)
        {
            Point3D center;
            if (Has(words, 'R'))
            {
                // The centre on the bisector of the chord; a negative radius takes the arc over 180 degrees.
                double r = Word(words, 'R', 0);
                double dx = end.X - start.X, dy = end.Y - start.Y, chord = Math.Sqrt(dx * dx + dy * dy);
                double h = Math.Sqrt(Math.Max(0, r * r - chord * chord / 4)) * ((clockwise ^ r < 0) ? -1 : 1);
                center = new Point3D((start.X + end.X) / 2 - h * dy / chord, (start.Y + end.Y) / 2 + h * dx / chord, start.Z);
            }
            else
                center = new Point3D(start.X + Word(words, 'I', 0), start.Y + Word(words, 'J', 0), start.Z);
            var endInPlane = new Point3D(end.X, end.Y, start.Z);
            // Arcs run counter-clockwise: a clockwise move is the arc from its end back to its start.
            return clockwise ? new Arc(center, endInPlane, start) : new Arc(center, start, endInPlane);
        }

        private void Flush(List<Point3D> path)
        {
            if (path.Count > 1) Entities.Add(new LinearPath(path.ToArray()));
            path.Clear();
        }

        /// <summary>The words of a line (a letter and its number), comments left out.</summary>
        private static List<(char Letter, double Value)> Words(string line)
        {
            var words = new List<(char, double)>();
            int i = 0;
            while (i < line.Length)
            {
                char c = char.ToUpperInvariant(line[i]);
                if (c == ';') break;
                if (c == '(')
                {
                    int close = line.IndexOf(')', i);
                    i = close < 0 ? line.Length : close + 1;
                    continue;
                }
                i++;
                if (c < 'A' || c > 'Z') continue;
                int start = i;
                while (i < line.Length && (char.IsDigit(line[i]) || line[i] == '.' || line[i] == '-' || line[i] == '+' || line[i] == ' ')) i++;
                if (double.TryParse(line.Substring(start, i - start).Replace(" ", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out double value))
                    words.Add((c, value));
            }
            return words;
        }

        private static bool Has(List<(char Letter, double Value)> words, char letter) => words.Exists(w => w.Letter == letter);

        private static double Word(List<(char Letter, double Value)> words, char letter, double otherwise)
        {
            int i = words.FindIndex(w => w.Letter == letter);
            return i < 0 ? otherwise : words[i].Value;
        }
    }
}
