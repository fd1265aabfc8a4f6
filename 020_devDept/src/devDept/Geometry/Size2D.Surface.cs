using System;

namespace devDept.Geometry
{
    public partial class Size2D
    {
        /// <summary>The larger side.</summary>
        public double Max => Math.Max(Width, Height);

        /// <summary>The smaller side.</summary>
        public double Min => Math.Min(Width, Height);
    }
}
