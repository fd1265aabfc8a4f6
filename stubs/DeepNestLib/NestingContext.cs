// Stand-in for the DeepNestLib nesting library (not served by any registry). Not the library's
// engine: each part, largest first, goes to the lowest, then leftmost free spot of its rotated
// bounding box on the first sheet where it fits, keeping the configured gaps.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;

namespace DeepNestLib
{
    /// <summary>
    /// Polygons holds the parts and Sheets the sheets. StartNest clears every placement, and each
    /// NestIterate then redoes the whole placement from scratch with the same steps, so repeated
    /// iterations on unchanged input give the same layout. Parts go in order of outline area less
    /// hole area, ties by Id. For each sheet in turn, FindSpot tries every one of the configured
    /// evenly spaced angles. Candidate spots are the sheet's inset corner and the positions right
    /// of and above each box already placed, and only the part's rotated bounding box is tested
    /// against the sheet contour and the other boxes. The first sheet with any fit takes the part,
    /// at the lowest, then leftmost, of its angle results. Afterwards PlacedPartsCount,
    /// MaterialUtilization and Current are set. For example, 2 sheets used at 0.75 utilization with
    /// one part left out give a fitness of 2 + 0.25 + 2 = 4.25.
    /// </summary>
    public class NestingContext
    {
        public List<NFP> Polygons { get; } = new List<NFP>();
        public List<NFP> Sheets { get; } = new List<NFP>();
        public int Iterations { get; private set; }
        public NestResult Current { get; private set; }
        /// <summary>Area of the placed parts over the area of the sheets that hold them.</summary>
        public double MaterialUtilization { get; private set; }
        public int PlacedPartsCount { get; private set; }

        private struct Box
        {
            public double Left, Bottom, Right, Top;
        }

        public int GetNextSource()
        {
            return Polygons.Count == 0 ? 0 : Polygons.Max(p => p.source) + 1;
        }

        /// <summary>Adds one copy of a part: its largest contour is the outline, the other contours are holes.</summary>
        public void ImportFromRawDetail(RawDetail raw, int source, Color color)
        {
            var contours = raw.Outers.Concat(raw.Holes).Select(ToPoints).Where(c => c.Length > 2).ToList();
            var outer = contours.OrderByDescending(c => Math.Abs(Area(c))).First();
            Polygons.Add(new NFP
            {
                Id = Polygons.Count,
                Name = raw.Name,
                source = source,
                color = color,
                Points = outer,
                children = contours.Where(c => c != outer).Select(c => new NFP { Points = c }).ToList(),
            });
        }

        public void AddRectangularSheet(float width, float height, int source)
        {
            AddSheet(new[] { new SvgPoint(0, 0), new SvgPoint(width, 0), new SvgPoint(width, height), new SvgPoint(0, height) }, width, source);
        }

        public void AddContourSheet(RawDetail raw, float width, float height, int source)
        {
            AddSheet(ToPoints(raw.Outers[0]), width, source);
        }

        private void AddSheet(SvgPoint[] points, double width, int source)
        {
            // Sheets lie side by side along X with a tenth of a sheet between them.
            double x = Sheets.Count == 0 ? 0 : Sheets.Max(s => s.x + s.Points.Max(p => p.x)) + width * 0.1 - points.Min(p => p.x);
            Sheets.Add(new NFP { Id = Sheets.Count, source = source, Points = points, x = x });
        }

        /// <summary>Clears every placement; NestIterate then places the parts again.</summary>
        public void StartNest()
        {
            Iterations = 0;
            Current = null;
            foreach (var part in Polygons)
            {
                part.fitted = false;
                part.sheet = null;
                part.x = part.y = 0;
                part.rotation = 0;
            }
        }

        public void NestIterate()
        {
            Iterations++;
            var config = SvgNest.Config;
            int rotations = Math.Max(1, config.rotations);
            var placed = Sheets.ToDictionary(s => s, s => new List<Box>());

            foreach (var part in Polygons.OrderByDescending(p => PartArea(p)).ThenBy(p => p.Id))
            {
                part.fitted = false;
                part.sheet = null;
                foreach (var sheet in Sheets)
                {
                    var options = new (Box box, double dx, double dy)?[rotations];
                    Action<int> tryAngle = k => options[k] = FindSpot(part.Points, k * 360f / rotations, sheet, placed[sheet], config);
                    if (Background.UseParallel)
                        Parallel.For(0, rotations, tryAngle);
                    else
                        for (int k = 0; k < rotations; k++) tryAngle(k);

                    int best = -1;
                    for (int k = 0; k < rotations; k++)
                        if (options[k] != null && (best < 0 || Lower(options[k].Value.box, options[best].Value.box)))
                            best = k;
                    if (best < 0)
                        continue;

                    var spot = options[best].Value;
                    placed[sheet].Add(spot.box);
                    part.rotation = best * 360f / rotations;
                    part.x = sheet.x + spot.dx;
                    part.y = sheet.y + spot.dy;
                    part.sheet = sheet;
                    part.fitted = true;
                    break;
                }
            }

            var used = Sheets.Where(s => placed[s].Count > 0).ToList();
            var fitted = Polygons.Where(p => p.fitted).ToList();
            PlacedPartsCount = fitted.Count;
            double sheetArea = used.Sum(s => Math.Abs(Area(s.Points)));
            MaterialUtilization = sheetArea > 0 ? fitted.Sum(p => PartArea(p)) / sheetArea : 0;
            Current = new NestResult { fitness = used.Count + (1 - MaterialUtilization) + 2 * (Polygons.Count - fitted.Count) };
        }

        /// <summary>
        /// The lowest, then leftmost, position of the part's bounding box turned by angle degrees
        /// on the sheet, or null. dx, dy is the part's translation in the sheet's frame.
        /// </summary>
        private static (Box box, double dx, double dy)? FindSpot(SvgPoint[] points, float angle, NFP sheet, List<Box> taken, SvgNestConfig config)
        {
            double a = angle * Math.PI / 180, cos = Math.Cos(a), sin = Math.Sin(a);
            var turned = points.Select(p => new SvgPoint(p.x * cos - p.y * sin, p.x * sin + p.y * cos)).ToArray();
            double minX = turned.Min(p => p.x), minY = turned.Min(p => p.y);
            double width = turned.Max(p => p.x) - minX, height = turned.Max(p => p.y) - minY;
            double edge = config.sheetSpacing, gap = config.spacing;
            double left = sheet.Points.Min(p => p.x) + edge, bottom = sheet.Points.Min(p => p.y) + edge;

            var candidates = new List<(double x, double y)> { (left, bottom) };
            foreach (var b in taken)
            {
                candidates.Add((b.Right + gap, b.Bottom));
                candidates.Add((b.Left, b.Top + gap));
                candidates.Add((b.Right + gap, bottom));
                candidates.Add((left, b.Top + gap));
            }

            Box? best = null;
            foreach (var (x, y) in candidates)
            {
                var box = new Box { Left = x, Bottom = y, Right = x + width, Top = y + height };
                if (taken.Any(t => box.Left < t.Right + gap && t.Left < box.Right + gap && box.Bottom < t.Top + gap && t.Bottom < box.Top + gap))
                    continue;
                if (!Inside(sheet.Points, new Box { Left = x - edge, Bottom = y - edge, Right = box.Right + edge, Top = box.Top + edge }))
                    continue;
                if (best == null || Lower(box, best.Value))
                    best = box;
            }
            if (best == null)
                return null;
            return (best.Value, best.Value.Left - minX, best.Value.Bottom - minY);
        }

        private static bool Lower(Box a, Box b)
        {
            return a.Bottom < b.Bottom - 1e-9 || (Math.Abs(a.Bottom - b.Bottom) <= 1e-9 && a.Left < b.Left);
        }

        /// <summary>True when the box lies inside the contour: its corners are inside and no contour edge crosses it.</summary>
        private static bool Inside(SvgPoint[] contour, Box box)
        {
            var corners = new[] { new SvgPoint(box.Left, box.Bottom), new SvgPoint(box.Right, box.Bottom), new SvgPoint(box.Right, box.Top), new SvgPoint(box.Left, box.Top) };
            const double tol = 1e-6;
            foreach (var c in corners)
                if (!Contains(contour, c, tol))
                    return false;
            for (int i = 0; i < contour.Length; i++)
            {
                var p = contour[i];
                var q = contour[(i + 1) % contour.Length];
                if (p.x > box.Left + tol && p.x < box.Right - tol && p.y > box.Bottom + tol && p.y < box.Top - tol)
                    return false;
                for (int j = 0; j < 4; j++)
                    if (Cross(p, q, corners[j], corners[(j + 1) % 4], tol))
                        return false;
            }
            return true;
        }

        /// <summary>Point in polygon by ray casting; points on the contour (within tol) count as inside.</summary>
        private static bool Contains(SvgPoint[] contour, SvgPoint pt, double tol)
        {
            bool inside = false;
            for (int i = 0, j = contour.Length - 1; i < contour.Length; j = i++)
            {
                var a = contour[i];
                var b = contour[j];
                if (DistanceToSegment(pt, a, b) <= tol)
                    return true;
                if ((a.y > pt.y) != (b.y > pt.y) && pt.x < (b.x - a.x) * (pt.y - a.y) / (b.y - a.y) + a.x)
                    inside = !inside;
            }
            return inside;
        }

        private static double DistanceToSegment(SvgPoint p, SvgPoint a, SvgPoint b)
        {
            double dx = b.x - a.x, dy = b.y - a.y, len = dx * dx + dy * dy;
            double t = len == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.x - a.x) * dx + (p.y - a.y) * dy) / len));
            double ex = a.x + t * dx - p.x, ey = a.y + t * dy - p.y;
            return Math.Sqrt(ex * ex + ey * ey);
        }

        /// <summary>True when the segments cross at a point inside both (touching ends do not count).</summary>
        private static bool Cross(SvgPoint p1, SvgPoint p2, SvgPoint q1, SvgPoint q2, double tol)
        {
            double d1 = Side(q1, q2, p1), d2 = Side(q1, q2, p2), d3 = Side(p1, p2, q1), d4 = Side(p1, p2, q2);
            return ((d1 > tol && d2 < -tol) || (d1 < -tol && d2 > tol)) && ((d3 > tol && d4 < -tol) || (d3 < -tol && d4 > tol));
        }

        private static double Side(SvgPoint a, SvgPoint b, SvgPoint p)
        {
            return (b.x - a.x) * (p.y - a.y) - (b.y - a.y) * (p.x - a.x);
        }

        private static double PartArea(NFP part)
        {
            return Math.Abs(Area(part.Points)) - part.children.Sum(c => Math.Abs(Area(c.Points)));
        }

        private static double Area(SvgPoint[] points)
        {
            double area = 0;
            for (int i = 0, j = points.Length - 1; i < points.Length; j = i++)
                area += (points[j].x + points[i].x) * (points[j].y - points[i].y);
            return area / 2;
        }

        private static SvgPoint[] ToPoints(LocalContour contour)
        {
            return contour.Points.Select(p => new SvgPoint(p.X, p.Y)).ToArray();
        }
    }
}
