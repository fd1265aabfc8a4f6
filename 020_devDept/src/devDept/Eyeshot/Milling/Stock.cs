using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Milling
{
    /// <summary>The raw material: a plane outline extruded over a range of heights.</summary>
    public class Stock : Region
    {
        public Stock(ICurve outline, Interval rangeZ) : base(outline)
        {
            RangeZ = rangeZ;
        }

        /// <summary>The heights of the stock's bottom (<see cref="Interval.Min"/>) and top (<see cref="Interval.Max"/>).</summary>
        public Interval RangeZ { get; }

        /// <summary>
        /// The material the machining simulation cuts: about <paramref name="resolution"/> square
        /// columns over the outline, from the stock's bottom to its top.
        /// </summary>
        public SimulationStock GetSimulationStock(int resolution) => new SimulationStock(this, resolution);
    }
}
