using devDept.Geometry;

namespace devDept.Eyeshot.Milling
{
    /// <summary>A machining of a solid geometry: it also leaves material on the floors.</summary>
    public abstract class Machining3D : Machining
    {
        protected Machining3D(Setup setup, EndMill cutter, Interval zRange, double stepDown) : base(setup, cutter, zRange, stepDown)
        {
        }

        /// <summary>The material left on the floors.</summary>
        public double AxialStockToLeave { get; set; }
    }
}
