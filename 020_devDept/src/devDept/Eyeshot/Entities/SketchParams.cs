using System.Drawing;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// How a sketch entity draws its curves, points and dimensions while it is edited, and whether
    /// it solves after each change.
    /// </summary>
    public class SketchParams
    {
        public Color CurvesColor { get; set; } = Color.DarkRed;

        public float CurvesThickness { get; set; } = 2.0f;

        public Color PointsColor { get; set; } = Color.DarkRed;

        public float PointsThickness { get; set; } = 6.0f;

        public Color DimensionsColor { get; set; } = Color.Black;

        /// <summary>The colour of reference dimensions, which show a measure and hold nothing.</summary>
        public Color DimensionsReferenceColor { get; set; } = Color.Gray;

        /// <summary>The colour of what is under the pointer (a curve, or what a constraint ties).</summary>
        public Color HoveringColor { get; set; } = Color.Orange;

        /// <summary>When set, the sketch solves and redraws after each change.</summary>
        public bool PerformAutoUpdate { get; set; } = true;
    }
}
