// Stand-in for the DeepNestLib nesting library (not served by any registry): the data types that
// NestingPrototype reads and writes, written from its calls.
using System.Collections.Generic;
using System.Drawing;

namespace DeepNestLib
{
    public class SvgPoint
    {
        public double x;
        public double y;

        public SvgPoint(double x, double y)
        {
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>One closed contour of a part or sheet.</summary>
    public class LocalContour
    {
        public List<PointF> Points { get; set; } = new List<PointF>();
    }

    /// <summary>A part or sheet as read from a file: its outer contours and its holes.</summary>
    public class RawDetail
    {
        public string Name { get; set; }
        public List<LocalContour> Outers { get; set; } = new List<LocalContour>();
        public List<LocalContour> Holes { get; set; } = new List<LocalContour>();
    }

    /// <summary>
    /// A polygon of the nesting (part or sheet). Points and children (holes) are in the polygon's
    /// own frame; once placed, a point p lies at Rotate(p, rotation degrees) + (x, y).
    /// </summary>
    public class NFP
    {
        public int id;
        public int Id { get => id; set => id = value; }
        public string Name { get; set; }
        public int source;
        public SvgPoint[] Points { get; set; } = new SvgPoint[0];
        public List<NFP> children = new List<NFP>();
        public double x;
        public double y;
        public float rotation;
        public bool fitted;
        public Color? color;
        /// <summary>The sheet the part was placed on; null while it is not placed.</summary>
        public NFP sheet;
    }

    public enum PlacementTypeEnum
    {
        gravity,
    }

    public class SvgNestConfig
    {
        public PlacementTypeEnum placementType = PlacementTypeEnum.gravity;
        /// <summary>Gap between a part and the sheet's edge.</summary>
        public double sheetSpacing;
        /// <summary>Gap between two parts.</summary>
        public double spacing;
        /// <summary>Number of evenly spaced angles tried for each part.</summary>
        public int rotations = 4;
    }

    public static class SvgNest
    {
        public static SvgNestConfig Config = new SvgNestConfig();
    }

    public static class Background
    {
        /// <summary>When set, the angles of a part are tried in parallel.</summary>
        public static bool UseParallel;
    }

    public class NestResult
    {
        /// <summary>Lower is better: sheets used, plus the unused share of them, plus 2 per part left out.</summary>
        public double fitness;
    }
}
