using System.Collections.Generic;
using System.Linq;

namespace devDept.Geometry
{
    public partial class Polygon2D
    {
        /// <summary>A polygon of count points, all at the origin.</summary>
        public Polygon2D(int count)
            : this(Enumerable.Range(0, count).Select(i => new Point2D(0, 0)))
        {
        }

        /// <summary>The lower corner of the bounding rectangle.</summary>
        public Point2D Min => new Point2D(Points.Min(p => p.X), Points.Min(p => p.Y));

        /// <summary>The upper corner of the bounding rectangle.</summary>
        public Point2D Max => new Point2D(Points.Max(p => p.X), Points.Max(p => p.Y));

        /// <summary>The count of points.</summary>
        public int VertexCount => ((IList<Point2D>)Points).Count;

        /// <summary>
        /// The points where the segment meets the polygon's sides: crossings, and touches at a
        /// side's or the segment's end (T and L joints).
        /// </summary>
        public Point2D[] IntersecWithCrossAndTAndL(Segment2D segment)
        {
            var result = new List<Point2D>();
            IList<Point2D> points = Points;
            for (int i = 0; i + 1 < points.Count; i++)
            {
                if (Segment2D.IntersectionAndT(new Segment2D(points[i], points[i + 1]), segment, out Point2D hit))
                {
                    result.Add(hit);
                }
            }
            return result.ToArray();
        }
    }
}
