using System;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    /// <summary>
    /// A rectangle of the XY plane, from <c>min</c> with a width and a height in the entity's own
    /// coordinates, placed in the world by the transformations it has accumulated (the insertions
    /// the entity is seen through). Two rectangles overlap when no edge direction of either
    /// separates them.
    /// </summary>
    internal class OrientedBoundingRect : ICloneable
    {
        protected readonly Point3D min;

        protected readonly double[] sizes;

        public OrientedBoundingRect(Point2D min, double width, double height)
            : this(new Point3D(min.X, min.Y, 0.0), new[] { width, height, 0.0 })
        {
        }

        protected OrientedBoundingRect(Point3D min, double[] sizes)
        {
            this.min = min;
            this.sizes = sizes;
            AccumulatedTransformation = new Identity();
        }

        /// <summary>The transformation that places the box in the world.</summary>
        public Transformation AccumulatedTransformation { get; private set; }

        /// <summary>True while the box is still the entity's own, with no transformation accumulated.</summary>
        public bool IsObjectAligned { get; private set; } = true;

        /// <summary>Places the box by <paramref name="transformation"/> after the ones it already has.</summary>
        public void AccumulateTransformation(Transformation transformation)
        {
            AccumulatedTransformation = transformation * AccumulatedTransformation;
            if (!(transformation is Identity))
                IsObjectAligned = false;
        }

        public object Clone()
        {
            OrientedBoundingRect copy = (OrientedBoundingRect)MemberwiseClone();
            copy.AccumulatedTransformation = (Transformation)AccumulatedTransformation.Clone();
            return copy;
        }

        /// <summary>The corners in the world.</summary>
        protected Point3D[] Corners()
        {
            int dimensions = this is OrientedBoundingBox ? 3 : 2;
            Point3D[] corners = new Point3D[1 << dimensions];
            for (int i = 0; i < corners.Length; i++)
            {
                Point3D local = new Point3D(
                    min.X + ((i & 1) != 0 ? sizes[0] : 0.0),
                    min.Y + ((i & 2) != 0 ? sizes[1] : 0.0),
                    min.Z + ((i & 4) != 0 ? sizes[2] : 0.0));
                corners[i] = AccumulatedTransformation * local;
            }
            return corners;
        }

        /// <summary>The directions of the box's edges in the world.</summary>
        protected Vector3D[] Axes(int count)
        {
            Vector3D[] axes = { Vector3D.AxisX, Vector3D.AxisY, Vector3D.AxisZ };
            Vector3D[] result = new Vector3D[count];
            for (int i = 0; i < count; i++)
                result[i] = AccumulatedTransformation * axes[i];
            return result;
        }

        /// <summary>True when the rectangles share some area.</summary>
        public static bool DoOverlap(OrientedBoundingRect first, OrientedBoundingRect second)
        {
            return Overlap(first, second, false);
        }

        /// <summary>True when the rectangles share some area or touch.</summary>
        public static bool DoOverlapOrTouch(OrientedBoundingRect first, OrientedBoundingRect second)
        {
            return Overlap(first, second, true);
        }

        private static bool Overlap(OrientedBoundingRect first, OrientedBoundingRect second, bool touching)
        {
            Point3D[] a = first.Corners();
            Point3D[] b = second.Corners();
            foreach (OrientedBoundingRect rect in new[] { first, second })
            {
                foreach (Vector3D edge in rect.Axes(2))
                {
                    // The normal of the edge within the XY plane.
                    if (Separates(new Vector3D(-edge.Y, edge.X, 0.0), a, b, touching))
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// True when the corners' projections on <paramref name="axis"/> are apart (or, unless
        /// <paramref name="touching"/> counts, only touch). A zero axis separates nothing.
        /// </summary>
        protected static bool Separates(Vector3D axis, Point3D[] a, Point3D[] b, bool touching)
        {
            double length = Math.Sqrt(Vector3D.Dot(axis, axis));
            if (length < 1e-12)
                return false;
            Project(axis, a, out double minA, out double maxA);
            Project(axis, b, out double minB, out double maxB);
            double tolerance = 1e-9 * Math.Max(1.0, Math.Max(Math.Abs(maxA - minA), Math.Abs(maxB - minB))) * length;
            if (touching)
                return maxA < minB - tolerance || maxB < minA - tolerance;
            return maxA <= minB + tolerance || maxB <= minA + tolerance;
        }

        private static void Project(Vector3D axis, Point3D[] points, out double low, out double high)
        {
            low = double.PositiveInfinity;
            high = double.NegativeInfinity;
            foreach (Point3D point in points)
            {
                double value = axis.X * point.X + axis.Y * point.Y + axis.Z * point.Z;
                low = Math.Min(low, value);
                high = Math.Max(high, value);
            }
        }
    }
}
