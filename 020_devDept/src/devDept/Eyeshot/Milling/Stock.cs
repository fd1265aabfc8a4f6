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
        /// The material the machining simulation cuts: the outline extruded over the heights, as a
        /// mesh whose chords are the outline's size over the square root of the resolution.
        /// </summary>
        public SimulationStock GetSimulationStock(int resolution)
        {
            var bottom = (Region)Clone();
            bottom.Translate(0, 0, RangeZ.Min);
            double size = System.Math.Max(BoxSize.X, BoxSize.Y);
            Mesh material = bottom.ExtrudeAsMesh(new Vector3D(0, 0, RangeZ.Max - RangeZ.Min), size / System.Math.Sqrt(System.Math.Max(1, resolution)), Mesh.natureType.Plain);
            return new SimulationStock(material);
        }
    }
}
