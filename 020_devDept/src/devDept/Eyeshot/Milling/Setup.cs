using devDept.Geometry;

namespace devDept.Eyeshot.Milling
{
    /// <summary>Where and how a part is machined: its stock, the units and the work coordinate system.</summary>
    public class Setup
    {
        public Stock Stock { get; set; }

        public linearUnitsType Units { get; set; } = linearUnitsType.Millimeters;

        /// <summary>The transformation that brings the model into the work coordinate system.</summary>
        public Transformation Transformation { get; set; } = new Transformation();
    }
}
