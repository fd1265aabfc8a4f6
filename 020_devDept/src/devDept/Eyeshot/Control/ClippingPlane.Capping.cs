using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Control
{
    public partial class ClippingPlane
    {
        /// <summary>How the sections the plane cuts are closed: not at all, or by their contour.</summary>
        public enum cappingType
        {
            None,
            Contour
        }

        public cappingType CappingMode { get; set; } = cappingType.None;

        /// <summary>The mesh the plane's cap is drawn with (null until the renderer builds it).</summary>
        internal Entity clippingPlaneMesh;
    }
}
