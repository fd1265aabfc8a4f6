using devDept.Geometry;

namespace devDept.Eyeshot.Milling
{
    /// <summary>Where and how a part is machined: its stock, the units and the work coordinate system.</summary>
    public class Setup
    {
        public Setup()
        {
        }

        /// <summary>A named setup whose work coordinate system is the plane (its origin and axes).</summary>
        public Setup(string name, linearUnitsType units, Plane workPlane)
        {
            Name = name;
            Units = units;
            var frame = new Transformation(workPlane.Origin, workPlane.AxisX, workPlane.AxisY, workPlane.AxisZ);
            frame.Invert();
            Transformation = frame;
        }

        public Setup(string name, linearUnitsType units, Plane workPlane, Stock stock) : this(name, units, workPlane)
        {
            Stock = stock;
        }

        public string Name { get; set; }

        public Stock Stock { get; set; }

        public linearUnitsType Units { get; set; } = linearUnitsType.Millimeters;

        /// <summary>The transformation that brings the model into the work coordinate system.</summary>
        public Transformation Transformation { get; set; } = new Transformation();
    }
}
