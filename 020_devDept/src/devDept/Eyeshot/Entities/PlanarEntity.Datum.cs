using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A plane shown as it is (the datum planes a STEP file's PMI defines): the square of the given
    /// side centred on the plane's origin, along its axes.
    /// </summary>
    public partial class PlanarEntity
    {
        public PlanarEntity(Plane plane, double size) : this(plane)
        {
            double half = size / 2.0;
            _vertices = new[]
            {
                Plane.PointAt(-half, -half),
                Plane.PointAt(half, -half),
                Plane.PointAt(half, half),
                Plane.PointAt(-half, half)
            };
        }

        public override object Clone() => new PlanarEntity(this);
    }
}
