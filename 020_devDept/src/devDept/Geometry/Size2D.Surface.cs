using System;

namespace devDept.Geometry
{
    public partial class Size2D
    {
        /// <summary>The size of the box with the given corners.</summary>
        public Size2D(Point2D min, Point2D max) : this(max.X - min.X, max.Y - min.Y)
        {
        }

        /// <summary>The larger side.</summary>
        public double Max => Math.Max(Width, Height);

        /// <summary>The smaller side.</summary>
        public double Min => Math.Min(Width, Height);
    }
}
