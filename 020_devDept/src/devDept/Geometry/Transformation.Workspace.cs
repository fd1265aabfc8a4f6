using System;

namespace devDept.Geometry
{
    public partial class Transformation
    {
        /// <summary>The largest of the scale factors along the three axes (the line weights and picks of nested entities scale by it).</summary>
        public double MaxAbsScaleFactor => Math.Max(ScaleFactorX, Math.Max(ScaleFactorY, ScaleFactorZ));
    }
}
